/*
 * Serves as the base exception for security failures and turns a failure into a SecurityEvent for
 * the journal. Each toEvent overload builds one line of text: a prefix, a space, then this
 * exception's message. It passes that text to the supplied generator's message call and returns
 * the result of generate, cast to SecurityEvent. The prefix is a caller string, an Identifiable's
 * toString, or empty. The constructors only forward message and cause to ServiceException.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.identity;


namespace com.intuit.cg.fs.fps.security
{
	[Serializable]
	public class SecurityException : com.intuit.services.fs.common.exception.ServiceException
	{
		[LineNumberTable(55)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/common/journal/GenericEventGenerator<Lcom/intuit/cg/fs/common/journal/SecurityEvent;>;)Lcom/intuit/cg/fs/common/journal/SecurityEvent;")]
		public virtual SecurityEvent toEvent(string prependedMessage, GenericEventGenerator gen)
		{
			// Java string building is used, so a null prefix or message appears as the text null;
			// for example, prefix "login" and message "denied" give "login denied".
			return (SecurityEvent)(object)gen.message(new java.lang.StringBuilder().append(prependedMessage).append(" ").append(java.lang.Throwable.instancehelper_getMessage((Exception)this)).toString()).generate();
		}
		
		[LineNumberTable(new byte[] { 159, 172, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SecurityException(string message) : base(message)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 180, 103 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SecurityException(Exception cause) : base(cause)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 189, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SecurityException(string message, Exception cause) : base(message, cause)
		{
		}
		
		[Signature("(Lcom/intuit/cg/fs/fps/identity/Identifiable;Lcom/intuit/cg/fs/common/journal/GenericEventGenerator<Lcom/intuit/cg/fs/common/journal/SecurityEvent;>;)Lcom/intuit/cg/fs/common/journal/SecurityEvent;")]
		[LineNumberTable(63)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SecurityEvent toEvent(Identifiable identifiable, GenericEventGenerator gen)
		{
			// The Identifiable's toString becomes the prefix, so the event text starts with
			// however that object prints itself.
			return (SecurityEvent)(object)gen.message(new java.lang.StringBuilder().append(java.lang.Object.instancehelper_toString((object)identifiable)).append(" ").append(java.lang.Throwable.instancehelper_getMessage((Exception)this)).toString()).generate();
		}
		
		[LineNumberTable(71)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/common/journal/GenericEventGenerator<Lcom/intuit/cg/fs/common/journal/SecurityEvent;>;)Lcom/intuit/cg/fs/common/journal/SecurityEvent;")]
		public virtual SecurityEvent toEvent(GenericEventGenerator gen)
		{
			// The separating space is still added, so a message "denied" yields the text " denied"
			// with a leading space.
			return toEvent("", gen);
		}

		[HideFromJava]
		protected SecurityException(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b)
			: base(a, b)
		{
		}

        private const long serialVersionUID = 2636188875119645082L;
    }
}
