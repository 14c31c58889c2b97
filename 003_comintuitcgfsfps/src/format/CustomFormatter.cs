/*
 * Formats a field's raw value through a formatter sequence and reports the numeric precision that
 * sequence carries. format reads the value without the security check, runs the sequence with
 * empty input and output contexts, and stores the text as the field's formatted value.
 * getPrecision walks the sequence with the nested visitor, which resolves named references through
 * the shared context and keeps the first numeric precision it meets.
 */
namespace com.intuit.cg.fs.fps.format
{
#nullable disable
		public class CustomFormatter : java.lang.Object, Formatter
  {
    private com.intuit.cg.fs.fps.ml.formatter.FmtSequenceBase sequence;
    /// <summary>
    /// Used both for formatting and for resolving references while the precision is being found.
    /// </summary>
    private com.intuit.cg.fs.fps.ml.formatter.FmtContext context;

    public CustomFormatter(com.intuit.cg.fs.fps.ml.formatter.FmtSequenceBase format, com.intuit.cg.fs.fps.ml.formatter.FmtContext context)
    {
      sequence = format;
      this.context = context;
    }

    /// <summary>
    /// Lets the nested visitor reach the owner's context when resolving a reference.
    /// </summary>
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtContext getContext(CustomFormatter formatter)
    {
      return formatter.context;
    }

    public virtual Field format(Field field)
    {
      string str = field.getValueIgnoreSecurity();
      java.lang.StringBuilder builder = new java.lang.StringBuilder();
      try
      {
				// The sequence's text is appended into builder; on an input error the field keeps its
				// earlier formatted value.
				builder.append(this.sequence.format(str, com.intuit.cg.fs.fps.context.InputContext.none(), com.intuit.cg.fs.fps.context.OutputContext.none()).getOrThrow());
      }
      catch (com.intuit.cg.fs.fps.ml.formatter.FmtInputException ex)
      {
        string message = java.lang.Throwable.instancehelper_getMessage(ex);
        // Only the message is carried into the new exception; the original exception is not
        // attached.
        throw new InvalidInputException(message);
      }
      field.setFormattedValue(builder.toString());
      return field;
    }

    public virtual string getBaseName()
    {
      return "Custom";
    }

    public virtual string getPrecision()
    {
      CustomFormatter.GetPrecision getPrecision = new CustomFormatter.GetPrecision(this);
      this.sequence.accept((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor) getPrecision);
      com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision result = getPrecision.getResult();
      // Null when no numeric node gave a precision, "*.*" for the age constant, otherwise the
      // precision's own text.
      return !object.ReferenceEquals((object) result, (object) null) ? (!object.ReferenceEquals((object) com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision.age, (object) result) ? result.toString() : "*.*") : (string) null;
    }

    internal class GetPrecision : com.intuit.cg.fs.fps.ml.formatter.FmtVisitor
    {
      private com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision precision;
      internal CustomFormatter owner;

      internal GetPrecision(CustomFormatter owner)
      {
        this.owner = owner;
      }

      public virtual com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision getResult()
      {
        return this.precision;
      }

      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtReference reference)
      {
        // The referenced formatter is looked up by name and visited with this same visitor, so any
        // precision it holds lands in this instance.
        com.intuit.cg.fs.fps.ml.formatter.FmtNamed named = CustomFormatter.getContext(this.owner).getFormatter(reference.getRef());
        named.accept((com.intuit.cg.fs.fps.ml.formatter.FmtVisitor) this);
        return false;
      }

      public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtReference reference)
      {
        // Returns true only while no precision has been recorded.
        return (object) this.precision == null;
      }

      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric numeric)
      {
        // An empty precision is stored as null.
        this.precision = (com.intuit.cg.fs.fps.ml.formatter.FmtNumericPrecision) numeric.getPrecision().orElse(null);
        return (object) this.precision == null;
      }

      public virtual bool exit(com.intuit.cg.fs.fps.ml.formatter.FmtNumeric numeric)
      {
        return (object) this.precision == null;
      }

      /// <summary>
      /// Text, boolean, cascade and test nodes return false and add no precision.
      /// </summary>
      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtText text)
      {
        return false;
      }

      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtBoolean _boolean)
      {
        return false;
      }

      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtCascade cascade)
      {
        return false;
      }

      public virtual bool enter(com.intuit.cg.fs.fps.ml.formatter.FmtTest test)
      {
        return false;
      }
    }
	}
}
