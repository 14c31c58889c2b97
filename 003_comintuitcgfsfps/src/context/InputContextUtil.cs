/*
 * Resolves an evaluation context's absolute path against a root input context, one step at a time,
 * to reach the input context that path names. marshallIntoInputContext checks its inputs and turns
 * the absolute path string into a Path. It hands that Path to processPath, which walks the steps
 * with createContext and narrows to a single item where a step carries a position, read by
 * extractPosition. InputContext.NULL stands for every failure, so callers test for it rather than
 * for null. The class holds no state and cannot be instantiated.
 */
using System;

namespace com.intuit.cg.fs.fps.context
{
	[global::IKVM.Attributes.SourceFile("InputContextUtil.java")]
	public class InputContextUtil : global::java.lang.Object
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/xpath/context/SingleEvaluationContext;Lco" +
			"m/intuit/cg/fs/fps/context/InputContext;Ljava/util/Optional<Lcom/intuit/cg/fs" +
			"/fps/ml/xpath/Path;>;)Lcom/intuit/cg/fs/fps/context/InputContext;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 167, 182, 198, 103, 163, 127, 1, 
				108, 113, 102, 166, 103
			})]
		public static InputContext marshallIntoInputContext(com.intuit.cg.fs.fps.ml.xpath.context.SingleEvaluationContext evaluationContext, InputContext rootContext, global::java.util.Optional locationPredicatePath)
		{
			// Null references and the NULL sentinels are treated alike: either kind of missing
			// input yields InputContext.NULL without recording anything.
			if ((object)evaluationContext == null || (object)evaluationContext == (object)com.intuit.cg.fs.fps.ml.xpath.context.EvaluationContext.NULL || rootContext == null || (object)rootContext == (object)InputContext.NULL)
				return InputContext.NULL;
			string path = evaluationContext.getAbsolutePath();
			string msg;
			com.intuit.cg.fs.fps.journal.DomainEvent evt;
			// A context that cannot report an absolute path is the only failure here that leaves a
			// trace. An ERROR event, marked loggable and in-response, goes to the EventJournal
			// before NULL is returned.
			if (path == null)
			{
				msg = new global::java.lang.StringBuilder().append("Could not produce a valid path from evaluation context: ").append(global::java.lang.Object.instancehelper_toString((object)evaluationContext)).toString();
				evt = new global::com.intuit.cg.fs.fps.journal.DomainEvent.Generator(com.intuit.cg.fs.fps.journal.Event.Severity.ERROR, msg).loggable(true).inResponse(true).generate();
				com.intuit.cg.fs.fps.journal.EventJournal.addEvent(evt);
				return InputContext.NULL;
			}
			// The path string is parsed into steps once. locationPredicatePath is passed through
			// untouched, so each step's createContext receives it.
			com.intuit.cg.fs.fps.ml.xpath.Path xpath = new com.intuit.cg.fs.fps.ml.xpath.Path(path);
			return processPath(xpath, rootContext, locationPredicatePath);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/xpath/Path;Lcom/intuit/cg/fs/fps/context" +
			"/InputContext;Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/xpath/Path;>;)Lcom" +
			"/intuit/cg/fs/fps/context/InputContext;")]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				1, 162, 158, 162, 99, 99, 136, 99, 
				104, 199, 188, 136, 194, 142, 137, 133
			})]
		private static InputContext processPath(com.intuit.cg.fs.fps.ml.xpath.Path xpath, InputContext rootContext, global::java.util.Optional locationPredicatePath)
		{
			// Each iteration replaces currentContext with the context one step deeper, so after
			// the last step it holds the context the whole path names. A path with no steps
			// returns rootContext itself.
			InputContext currentContext = rootContext;
			global::java.util.Iterator iter = ((global::java.lang.Iterable)xpath).iterator();
			while (true)
			{
				if (!iter.hasNext())
					break;
				com.intuit.cg.fs.fps.ml.xpath.Step step = (com.intuit.cg.fs.fps.ml.xpath.Step)iter.next();
				com.intuit.cg.fs.fps.ml.xpath.Step toEvaluate = step;
				bool bHasPosition = false;
				int position = 0;
				// For a step such as item[2], position becomes 2 and the step is evaluated as its
				// static form. A predicate that is not positional still sets bHasPosition, with
				// position left at extractPosition's default of 1.
				if (toEvaluate.hasPredicate())
				{
					bHasPosition = true;
					position = extractPosition(toEvaluate);
					toEvaluate = toEvaluate.staticStep();
				}
				InputContext inputContext = currentContext;
				com.intuit.cg.fs.fps.ml.xpath.Path.ensureInitialized();
				// Each step is wrapped in a one-step Path, so createContext resolves exactly one
				// level relative to the current context.
				currentContext = inputContext.createContext(new com.intuit.cg.fs.fps.ml.xpath.Path(new com.intuit.cg.fs.fps.ml.xpath.Step[1]
					{
						toEvaluate
					}), locationPredicatePath);
				// Breaking here still returns NULL, because currentContext holds it; steps after a
				// failed one are not tried.
				if ((object)currentContext == (object)InputContext.NULL)
					break;
				// A position beyond the count resolves to nothing. For "item[5]"
				// with 3 items, NULL is returned.
				if (bHasPosition && position > currentContext.getCount())
					return InputContext.NULL;
				// Worked case: item[2] with a count of 3 passes the check above and narrows to the
				// second item, so later steps resolve beneath that item only.
				if (bHasPosition && position <= currentContext.getCount())
					currentContext = currentContext.getPositionContext(position);
			}
			return currentContext;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				39, 162, 159, 1, 136, 103, 103, 130, 
				130
			})]
		private static int extractPosition(com.intuit.cg.fs.fps.ml.xpath.Step toEvaluate)
		{
			// Starts at 1, so a step whose predicates hold no PositionPredicate resolves to its
			// first item.
			int position = 1;
			global::java.util.Iterator iterf = toEvaluate.getPredicates().iterator();
			while (iterf.hasNext())
			{
				com.intuit.cg.fs.fps.ml.xpath.Predicate pred = (com.intuit.cg.fs.fps.ml.xpath.Predicate)iterf.next();
				if (pred is com.intuit.cg.fs.fps.ml.xpath.PositionPredicate)
				{
					com.intuit.cg.fs.fps.ml.xpath.PositionPredicate posPred = (com.intuit.cg.fs.fps.ml.xpath.PositionPredicate)(object)pred;
					position = posPred.getPosition();
					// Only the first PositionPredicate counts; any later ones in the same step are
					// ignored.
					break;
				}
			}
			return position;
		}
		/// <summary>
		/// Private, so the class is used only through its static method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159, 160, 136
			})]
		private InputContextUtil() : base()
		{
		}
	}
}
