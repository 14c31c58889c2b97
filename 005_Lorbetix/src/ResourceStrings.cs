/*
 * Resolves 185 strings through StringTable.dlq, making one call per field with a fixed integer
 * key, and keeps each result in a static readonly field that other code reads by name. C# runs
 * these field initializers in the order they are written, all within one type initialization that
 * finishes no later than the first read of any field. After that the values stay fixed for the
 * rest of the application domain. Strings are immutable, so callers can hold and pass the
 * references without copying them.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
using System;


/// <summary>
/// The class is sealed and has no instance members, so an instance would hold nothing, and all
/// access goes through the static fields.
/// </summary>
internal  sealed class ResourceStrings
{
  /// <summary>
  /// This call runs first and starts the initialization. If dlq throws here or for any later field,
  /// the runtime raises TypeInitializationException on that access and on every later access to the
  /// class, so one failing key makes all 185 strings unreadable.
  /// </summary>
  internal static readonly String ResolvedString001  =  StringTable.dlq(-693134650);
  /// <summary>
  /// A static readonly field accepts assignment only in its initializer or in a static constructor.
  /// Code that needs a different text in this slot must change the key here rather than assign the
  /// field elsewhere.
  /// </summary>
  internal static readonly String ResolvedString002   =  StringTable.dlq(-693126800);
  internal static readonly String ResolvedString003  =  StringTable.dlq(-693126755);
  internal static readonly String ResolvedString004  =  StringTable.dlq(-693132563);
  internal static readonly String ResolvedString005  =  StringTable.dlq(-693126778);
  internal static readonly String ResolvedString006  =  StringTable.dlq(-693132576);
  internal static readonly String ResolvedString007  =  StringTable.dlq(-693126146);
  /// <summary>
  /// Only the integer argument decides which text a field receives. The name ResolvedString008 is a
  /// slot number with no tie to its key, so renaming or moving a line keeps its text and only moves
  /// its call earlier or later in the sequence.
  /// </summary>
  internal static readonly String ResolvedString008  =  StringTable.dlq(-693126153);
  internal static readonly String ResolvedString009  =  StringTable.dlq(-693126198);
  internal static readonly String ResolvedString010  =  StringTable.dlq(-693126207);
  internal static readonly String ResolvedString011  =  StringTable.dlq(-693126188);
  internal static readonly String ResolvedString012  =  StringTable.dlq(-693126229);
  internal static readonly String ResolvedString013  =  StringTable.dlq(-693126210);
  internal static readonly String ResolvedString014  =  StringTable.dlq(-693126219);
  internal static readonly String ResolvedString015  =  StringTable.dlq(-693134625);
  internal static readonly String ResolvedString016  =  StringTable.dlq(-693126945);
  internal static readonly String ResolvedString017  =  StringTable.dlq(-693126986);
  internal static readonly String ResolvedString018  =  StringTable.dlq(-693127013);
  internal static readonly String ResolvedString019  =  StringTable.dlq(-693127065);
  internal static readonly String ResolvedString020  =  StringTable.dlq(-693126264);
  internal static readonly String ResolvedString021  =  StringTable.dlq(-693126271);
  internal static readonly String ResolvedString022  =  StringTable.dlq(-693126250);
  internal static readonly String ResolvedString023  =  StringTable.dlq(-693126289);
  internal static readonly String ResolvedString024  =  StringTable.dlq(-693126300);
  internal static readonly String ResolvedString025  =  StringTable.dlq(-693126275);
  internal static readonly String ResolvedString026  =  StringTable.dlq(-693126286);
  internal static readonly String ResolvedString027  =  StringTable.dlq(-693126325);
  internal static readonly String ResolvedString028  =  StringTable.dlq(-693126336);
  internal static readonly String ResolvedString029  =  StringTable.dlq(-693126311);
  internal static readonly String ResolvedString030  =  StringTable.dlq(-693126354);
  internal static readonly String ResolvedString031  =  StringTable.dlq(-693126361);
  internal static readonly String ResolvedString032  =  StringTable.dlq(-693126340);
  internal static readonly String ResolvedString033  =  StringTable.dlq(-693126347);
  internal static readonly String ResolvedString034  =  StringTable.dlq(-693126392);
  internal static readonly String ResolvedString035  =  StringTable.dlq(-693126369);
  internal static readonly String ResolvedString036  =  StringTable.dlq(-693125282);
  internal static readonly String ResolvedString037  =  StringTable.dlq(-693126382);
  internal static readonly String ResolvedString038  =  StringTable.dlq(-693156631);
  internal static readonly String ResolvedString039  =  StringTable.dlq(-693156612);
  internal static readonly String ResolvedString040  =  StringTable.dlq(-693156621);
  internal static readonly String ResolvedString041  =  StringTable.dlq(-693156666);
  internal static readonly String ResolvedString042  =  StringTable.dlq(-693156643);
  /// <summary>
  /// Keys are plain integers, so a key that is off by one still compiles. For example, this field
  /// passes -693127024 and ResolvedString086 passes -693127025, and the two are different lookups.
  /// Only the value read at run time shows which entry a key selects.
  /// </summary>
  internal static readonly String ResolvedString043 =  StringTable.dlq(-693127024);
  internal static readonly String ResolvedString044  =  StringTable.dlq(-693156656);
  internal static readonly String ResolvedString045  =  StringTable.dlq(-693156697);
  internal static readonly String ResolvedString046  =  StringTable.dlq(-693156678);
  internal static readonly String ResolvedString047  =  StringTable.dlq(-693156687);
  internal static readonly String ResolvedString048  =  StringTable.dlq(-693156732);
  internal static readonly String ResolvedString049  =  StringTable.dlq(-693156709);
  internal static readonly String ResolvedString050  =  StringTable.dlq(-693156754);
  internal static readonly String ResolvedString051  =  StringTable.dlq(-693156763);
  internal static readonly String ResolvedString052  =  StringTable.dlq(-693156744);
  internal static readonly String ResolvedString053  =  StringTable.dlq(-693156785);
  internal static readonly String ResolvedString054  =  StringTable.dlq(-693156798);
  internal static readonly String ResolvedString055  =  StringTable.dlq(-693156775);
  internal static readonly String ResolvedString056  =  StringTable.dlq(-693156820);
  internal static readonly String ResolvedString057  =  StringTable.dlq(-693156829);
  internal static readonly String ResolvedString058  =  StringTable.dlq(-693156810);
  internal static readonly String ResolvedString059  =  StringTable.dlq(-693156851);
  internal static readonly String ResolvedString060  =  StringTable.dlq(-693156864);
  internal static readonly String ResolvedString061  =  StringTable.dlq(-693156841);
  internal static readonly String ResolvedString062  =  StringTable.dlq(-693156374);
  /// <summary>
  /// When several threads touch the class at the same moment, the runtime lets one of them run the
  /// initializers while the others wait. As a result, dlq is called once per field and not once per
  /// thread.
  /// </summary>
  internal static readonly String ResolvedString063  =  StringTable.dlq(-693156383);
  internal static readonly String ResolvedString064  =  StringTable.dlq(-693156364);
  internal static readonly String ResolvedString065  =  StringTable.dlq(-693156405);
  internal static readonly String ResolvedString066  =  StringTable.dlq(-693156386);
  internal static readonly String ResolvedString067  =  StringTable.dlq(-693156395);
  internal static readonly String ResolvedString068  =  StringTable.dlq(-693156440);
  internal static readonly String ResolvedString069  =  StringTable.dlq(-693156417);
  internal static readonly String ResolvedString070  =  StringTable.dlq(-693156430);
  internal static readonly String ResolvedString071  =  StringTable.dlq(-693156471);
  internal static readonly String ResolvedString072  =  StringTable.dlq(-693156452);
  internal static readonly String ResolvedString073  =  StringTable.dlq(-693156461);
  internal static readonly String ResolvedString074  =  StringTable.dlq(-693156506);
  internal static readonly String ResolvedString075  =  StringTable.dlq(-693156483);
  internal static readonly String ResolvedString076  =  StringTable.dlq(-693156496);
  internal static readonly String ResolvedString077  =  StringTable.dlq(-693156537);
  internal static readonly String ResolvedString078  =  StringTable.dlq(-693156518);
  internal static readonly String ResolvedString079  =  StringTable.dlq(-693156527);
  internal static readonly String ResolvedString080  =  StringTable.dlq(-693156572);
  internal static readonly String ResolvedString081  =  StringTable.dlq(-693156549);
  internal static readonly String ResolvedString082  =  StringTable.dlq(-693156594);
  internal static readonly String ResolvedString083  =  StringTable.dlq(-693156603);
  internal static readonly String ResolvedString084  =  StringTable.dlq(-693156584);
  internal static readonly String ResolvedString085  =  StringTable.dlq(-693156113);
  internal static readonly String ResolvedString086  =  StringTable.dlq(-693127025);
  internal static readonly String ResolvedString087  =  StringTable.dlq(-693156126);
  internal static readonly String ResolvedString088  =  StringTable.dlq(-693156103);
  internal static readonly String ResolvedString089  =  StringTable.dlq(-693156148);
  internal static readonly String ResolvedString090  =  StringTable.dlq(-693156157);
  internal static readonly String ResolvedString091  =  StringTable.dlq(-693156138);
  internal static readonly String ResolvedString092  =  StringTable.dlq(-693156179);
  internal static readonly String ResolvedString093  =  StringTable.dlq(-693156192);
  internal static readonly String ResolvedString094  =  StringTable.dlq(-693156169);
  internal static readonly String ResolvedString095  =  StringTable.dlq(-693156214);
  internal static readonly String ResolvedString096  =  StringTable.dlq(-693156223);
  internal static readonly String ResolvedString097  =  StringTable.dlq(-693156204);
  internal static readonly String ResolvedString098  =  StringTable.dlq(-693156245);
  internal static readonly String ResolvedString099  =  StringTable.dlq(-693156226);
  internal static readonly String ResolvedString100  =  StringTable.dlq(-693156235);
  internal static readonly String ResolvedString101  =  StringTable.dlq(-693156280);
  internal static readonly String ResolvedString102  =  StringTable.dlq(-693156257);
  internal static readonly String ResolvedString103  =  StringTable.dlq(-693156270);
  internal static readonly String ResolvedString104  =  StringTable.dlq(-693156311);
  internal static readonly String ResolvedString105  =  StringTable.dlq(-693156292);
  internal static readonly String ResolvedString106  =  StringTable.dlq(-693156301);
  internal static readonly String ResolvedString107  =  StringTable.dlq(-693156346);
  /// <summary>
  /// Reading a single field, such as ResolvedString108, still pays for all 185 dlq calls. The class
  /// declares no static constructor, so the runtime is also free to run those calls before that
  /// first read.
  /// </summary>
  internal static readonly String ResolvedString108  =  StringTable.dlq(-693156323);
  internal static readonly String ResolvedString109  =  StringTable.dlq(-693156336);
  internal static readonly String ResolvedString110  =  StringTable.dlq(-693155865);
  internal static readonly String ResolvedString111  =  StringTable.dlq(-693155846);
  internal static readonly String ResolvedString112  =  StringTable.dlq(-693155855);
  internal static readonly String ResolvedString113  =  StringTable.dlq(-693155900);
  internal static readonly String ResolvedString114  =  StringTable.dlq(-693155877);
  internal static readonly String ResolvedString115  =  StringTable.dlq(-693155922);
  internal static readonly String ResolvedString116  =  StringTable.dlq(-693155933);
  internal static readonly String ResolvedString117  =  StringTable.dlq(-693155916);
  internal static readonly String ResolvedString118  =  StringTable.dlq(-693155959);
  internal static readonly String ResolvedString119  =  StringTable.dlq(-693155942);
  internal static readonly String ResolvedString120  =  StringTable.dlq(-693155985);
  internal static readonly String ResolvedString121  =  StringTable.dlq(-693156000);
  internal static readonly String ResolvedString122  =  StringTable.dlq(-693155979);
  internal static readonly String ResolvedString123  =  StringTable.dlq(-693156026);
  internal static readonly String ResolvedString124  =  StringTable.dlq(-693156005);
  internal static readonly String ResolvedString125  =  StringTable.dlq(-693156052);
  internal static readonly String ResolvedString126  =  StringTable.dlq(-693156063);
  internal static readonly String ResolvedString127  =  StringTable.dlq(-693156046);
  internal static readonly String ResolvedString128  =  StringTable.dlq(-693156089);
  internal static readonly String ResolvedString129  =  StringTable.dlq(-693156072);
  internal static readonly String ResolvedString130  =  StringTable.dlq(-693157651);
  internal static readonly String ResolvedString131  =  StringTable.dlq(-693157634);
  internal static readonly String ResolvedString132  =  StringTable.dlq(-693157645);
  internal static readonly String ResolvedString133  =  StringTable.dlq(-693157692);
  internal static readonly String ResolvedString134  =  StringTable.dlq(-693157671);
  internal static readonly String ResolvedString135  =  StringTable.dlq(-693157718);
  internal static readonly String ResolvedString136  =  StringTable.dlq(-693157697);
  internal static readonly String ResolvedString137  =  StringTable.dlq(-693157712);
  internal static readonly String ResolvedString138  =  StringTable.dlq(-693157755);
  internal static readonly String ResolvedString139  =  StringTable.dlq(-693157738);
  internal static readonly String ResolvedString140 =  StringTable.dlq(-693132688);
  internal static readonly String ResolvedString141 = StringTable.dlq(-693132714);
  internal static readonly String ResolvedString142 = StringTable.dlq(-693132757);
  internal static readonly String ResolvedString143  =  StringTable.dlq(-693157781);
  internal static readonly String ResolvedString144  =  StringTable.dlq(-693157764);
  internal static readonly String ResolvedString145  =  StringTable.dlq(-693157775);
  internal static readonly String ResolvedString146  =  StringTable.dlq(-693157822);
  internal static readonly String ResolvedString147  =  StringTable.dlq(-693157801);
  internal static readonly String ResolvedString148  =  StringTable.dlq(-693157848);
  internal static readonly String ResolvedString149  =  StringTable.dlq(-693157827);
  internal static readonly String ResolvedString150  =  StringTable.dlq(-693157874);
  internal static readonly String ResolvedString151  =  StringTable.dlq(-693157885);
  internal static readonly String ResolvedString152  =  StringTable.dlq(-693157868);
  internal static readonly String ResolvedString153  =  StringTable.dlq(-693157399);
  internal static readonly String ResolvedString154  =  StringTable.dlq(-693157382);
  internal static readonly String ResolvedString155  =  StringTable.dlq(-693157425);
  internal static readonly String ResolvedString156  =  StringTable.dlq(-693157440);
  internal static readonly String ResolvedString157  =  StringTable.dlq(-693157419);
  /// <summary>
  /// ResolvedString158 passes -693157874, the same key as ResolvedString150, so both fields get the
  /// result of the same lookup. Changing the key on one line leaves the other untouched, so a
  /// correction meant for both must be made in both places.
  /// </summary>
  internal static readonly String ResolvedString158  =  StringTable.dlq(-693157874);
  internal static readonly String ResolvedString159  =  StringTable.dlq(-693157466);
  internal static readonly String ResolvedString160  =  StringTable.dlq(-693157492);
  internal static readonly String ResolvedString161  =  StringTable.dlq(-693157503);
  internal static readonly String ResolvedString162  =  StringTable.dlq(-693157486);
  internal static readonly String ResolvedString163  =  StringTable.dlq(-693157529);
  internal static readonly String ResolvedString164  =  StringTable.dlq(-693157512);
  internal static readonly String ResolvedString165  =  StringTable.dlq(-693157555);
  internal static readonly String ResolvedString166 = StringTable.dlq(-693127135);
  internal static readonly String ResolvedString167  =  StringTable.dlq(-693157538);
  internal static readonly String ResolvedString168  =  StringTable.dlq(-693149082);
  internal static readonly String ResolvedString169 = StringTable.dlq(-693127124);
  internal static readonly String ResolvedString170  =  StringTable.dlq(-693157549);
  internal static readonly String ResolvedString171  =  StringTable.dlq(-693157592);
  internal static readonly String ResolvedString172 = StringTable.dlq(-693127118);
  internal static readonly String ResolvedString173  =  StringTable.dlq(-693157599);
  internal static readonly String ResolvedString174  =  StringTable.dlq(-693157582);
  internal static readonly String ResolvedString175  =  StringTable.dlq(-693157623);
  internal static readonly String ResolvedString176  =  StringTable.dlq(-693157606);
  internal static readonly String ResolvedString177  =  StringTable.dlq(-693157137);
  internal static readonly String ResolvedString178  =  StringTable.dlq(-693157152);
  internal static readonly String ResolvedString179  =  StringTable.dlq(-693157131);
  internal static readonly String ResolvedString180  =  StringTable.dlq(-693157178);
  internal static readonly String ResolvedString181 = StringTable.dlq(-693127161);
  internal static readonly String ResolvedString182  =  StringTable.dlq(-693156959);
  internal static readonly String ResolvedString183  =  StringTable.dlq(-693156942);
  internal static readonly String ResolvedString184  =  StringTable.dlq(-693156985);
  /// <summary>
  /// This is the last initializer, and its call ends the type initialization. A field added below
  /// it is resolved after every existing one, and the order in which the others are filled stays
  /// the same.
  /// </summary>
  internal static readonly String ResolvedString185  =  StringTable.dlq(-693156968);
}
