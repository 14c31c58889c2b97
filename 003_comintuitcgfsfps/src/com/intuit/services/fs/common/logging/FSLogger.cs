/*
 * Builds structured log lines of "Key=value; " pairs and writes them through an ILogger that is
 * created for a class name. Each logging call builds a fresh Message, through createGeneral or
 * createSecurity, which copies context values from a per-thread default Message. That default
 * Message is built lazily by DefaultMessageSupplier through createDefault. A Message keeps its
 * tokens in a LinkedHashMap whose insertion order fixes the output order, and put only updates
 * keys that already exist, so each factory decides which fields can appear at all. getMessage
 * joins the non-empty values when the Message is written, and the static minimal flag trims what
 * general messages copy.
 */
using System;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.services.fs.common.logging
{
	/**
	 * Defines a facade that shields users from the complexity of the underlying logging framework. Provides centralized
	 * helper messages and exception handling.
	 */
	public class FSLogger : java.lang.Object
	{
		/// <summary>
		/// Message.info checks isInfoEnabled first, so when info is off the text is never built.
		/// </summary>
		public virtual void info(string message) {
			generalMessage(message).info();
		}

		public virtual void error(string message) {
			generalMessage(message).error();
		}

		public virtual void error(string message, Exception exception) {
			generalMessage(message).exception(exception).error();
		}

		/// <summary>
		/// remove followed by get makes the ThreadLocal build a new default, so every value this
		/// thread set on its old default is dropped.
		/// </summary>
		public static Message resetDefaultMessage() {
			clearDefaultMessage();
			return defaultMessage();
		}

		/// <summary>
		/// The message text starts as null, so exception() fills the Message token from the
		/// exception's own message.
		/// </summary>
		public virtual void error(Exception exception) {
			generalMessage(null).exception(exception).error();
		}

		public virtual void warn(string message) {
			generalMessage(message).warn();
		}

		/// <summary>
		/// Each token name is both the map key inside a Message and the label written to the log.
		/// </summary>
		private const string MESSAGE_TOKEN = "Message";
		private const string OBJECT_ID_TOKEN = "ObjectId";
		private const string CLIENT_TOKEN = "Client";
		private const string LOG_TOKEN = "Log";
		private const string NOTES_TOKEN = "Notes";
		private const string FORMS_TOKEN = "Forms";
		private const string STATISTICS_TOKEN = "Statistics";
		private const string RESULT_CODE_TOKEN = "ResultCode";
		private const string RESULT_TOKEN = "Result";
		private const string ACTION_TOKEN = "Action";
		private const string FILING_ID_TOKEN = "FilingId";
		private const string FILING_TYPE_TOKEN = "FilingType";
		private const string ENTITY_KEY_TOKEN = "EntityKey";
		private const string ENTITY_VERSION_TOKEN = "EntityVersion";
		private const string APP_ID_TOKEN = "AppId";
		private const string AUTH_ID_TOKEN = "AuthId";
		private const string REQUEST_ID_TOKEN = "RequestId";
		private const string TRANSACTION_ID_TOKEN = "TransactionId";
		private const string OFFERING_ID_TOKEN = "OfferingId";
		private const string TEST_FLAG_TOKEN = "TestFlag";
		private const string SERVER_NAME_TOKEN = "ServerName";
		private const string SERVICE_TOKEN = "Service";
		private const string CUSTOM_TOKEN = "Custom";
		private const string CLASS_NAME_TOKEN = "ClassName";

		/// <summary>
		/// Each written pair has the form key, EQ, value, TERM, for example "AppId=abc; ".
		/// </summary>
		private const string TERM = "; ";
		private const string EQ = "=";

		/// <summary>
		/// LOG is written as the Log token, and only security messages carry that token; SERVICE
		/// and DEFAULT_ACTION seed the per-thread default.
		/// </summary>
		protected internal const string LOG = "LPAUDIT";
		protected internal const string SERVICE = "FS";
		protected internal const string DEFAULT_ACTION = "Filing";

		/// <summary>
		/// Computed once when the class initializes; if the host lookup throws, the value is empty
		/// and ServerName is then left out of every line.
		/// </summary>
		private static readonly string SERVER_NAME = determineServerName();

		/// <summary>
		/// Static and shared by all threads and loggers. When it is true, general messages carry
		/// only ClassName, Message, Statistics, Forms and Notes. Security messages ignore it.
		/// </summary>
		private static bool minimal = false;

		private readonly ILogger logger;

		/// <summary>
		/// Each thread gets its own default Message, built on first get and built again after
		/// remove.
		/// </summary>
		private static readonly java.lang.ThreadLocal defaultMessageHolder = java.lang.ThreadLocal.withInitial(new DefaultMessageSupplier());

		public virtual Message generalMessage(string messageText) {
			return Message.createGeneral(logger, messageText);
		}

		/// <summary>
		/// These getters read this thread's default Message, and they return null unless a caller
		/// set the value on it, for example defaultMessage().appId(x).
		/// </summary>
		public static string getAppId() {
			return defaultMessage().get(APP_ID_TOKEN);
		}

		public static void clearDefaultMessage() {
			defaultMessageHolder.remove();
		}

		/// <summary>
		/// Returns the live per-thread instance, not a copy. Setters called on it change every
		/// message that is built later on this thread.
		/// </summary>
		public static Message defaultMessage() {
			return (Message)defaultMessageHolder.get();
		}

		/// <summary>
		/// The host name lookup may throw, and an exception here would break static initialization,
		/// so every failure maps to an empty name.
		/// </summary>
		private static string determineServerName() {
			try {
				return getLocalHostName();
			} catch (Exception) {
				return "";
			}
		}

		private static string getLocalHostName() {
			return java.net.InetAddress.getLocalHost().getHostName();
		}

		/**
		 * Returns an FSLogger for the given class.
		 * 
		 * @param className Class name in the string format.
		 * @return FSLogger for the given class
		 */
		public static FSLogger getLogger(string className) {
			return new FSLogger(className);
		}

		/**
		 * Returns an FSLogger for the given class.
		 * 
		 * @param clazz Class object
		 * @return FSLogger for the given class.
		 */
		public static FSLogger getLogger(java.lang.Class clazz) {
			return new FSLogger(clazz.getName());
		}

		/// <summary>
		/// The class name names the ILogger, and shortClassName later reads that name back to fill
		/// the ClassName token.
		/// </summary>
		protected internal FSLogger(string className) {
			logger = LoggerFactory.createLogger(className);
		}

		protected internal FSLogger(java.lang.Class clazz) : this(clazz.getName()) {
		}

		public virtual Message securityMessage(string messageText) {
			return Message.createSecurity(logger, messageText);
		}

		/// <summary>
		/// Values that StringUtil.isEmpty reports as empty are skipped entirely. A Custom value is
		/// appended as it stands, without key, EQ or TERM, so the caller must supply the
		/// separators. For example, key "AppId" with value "abc" appends "AppId=abc; ".
		/// </summary>
		internal static java.lang.StringBuilder appendKeyValuePair(java.lang.StringBuilder sb, string key, string value) {

			if (!StringUtil.isEmpty(value)) {

				if (CUSTOM_TOKEN.Equals(key)) {
					sb.append(value);
				} else {
					sb.append(key);
					sb.append(EQ);
					sb.append(value);
					sb.append(TERM);
				}
			}
			return sb;
		}

		public static void setMinimal(bool min) {
			minimal = min;
		}

		public static string getRequestId() {
			return defaultMessage().get(REQUEST_ID_TOKEN);
		}

		public static string getTransactionId() {
			return defaultMessage().get(TRANSACTION_ID_TOKEN);
		}

		public static string getOfferingId() {
			return defaultMessage().get(OFFERING_ID_TOKEN);
		}

		public static string getTestFlag() {
			return defaultMessage().get(TEST_FLAG_TOKEN);
		}

		/// <summary>
		/// Callers can check these flags before doing costly work to build message text.
		/// </summary>
		public virtual bool isInfoEnabled() {
			return logger.isInfoEnabled();
		}

		public virtual bool isDebugEnabled() {
			return logger.isDebugEnabled();
		}

		public virtual void fatal(string message) {
			generalMessage(message).fatal();
		}

		public virtual void fatal(string message, Exception exception) {
			generalMessage(message).exception(exception).fatal();
		}

		public virtual void fatal(Exception exception) {
			generalMessage(null).exception(exception).fatal();
		}

		public virtual void info(string message, Exception exception) {
			generalMessage(message).exception(exception).info();
		}

		public virtual void warn(string message, Exception exception) {
			generalMessage(message).exception(exception).warn();
		}

		public virtual void debug(string message) {
			generalMessage(message).debug();
		}

		public virtual void debug(string message, Exception exception) {
			generalMessage(message).exception(exception).debug();
		}

		/// <summary>
		/// A hand-written enum. Its toString yields "Success" or "Failure", which is the text
		/// stored in the Result token.
		/// </summary>
		public sealed class Result : java.lang.Enum
		{
			public static readonly Result SUCCESS = new Result("SUCCESS", 0, "Success");
			public static readonly Result FAILURE = new Result("FAILURE", 1, "Failure");

			private static readonly Result[] VALUES = new Result[] { SUCCESS, FAILURE };

			private readonly string value;

			private Result(string name, int ordinal, string value) : base(name, ordinal) {
				this.value = value;
			}

			/// <summary>
			/// Returns a clone so callers cannot change the shared VALUES array.
			/// </summary>
			public static Result[] values() {
				return (Result[])VALUES.Clone();
			}

			/// <summary>
			/// Matches the constant name, such as "SUCCESS", and not the display value "Success".
			/// </summary>
			public static Result valueOf(string name) {
				if (name == null) {
					throw new java.lang.NullPointerException("Name is null");
				}
				foreach (Result candidate in VALUES) {
					if (candidate.name() == name) {
						return candidate;
					}
				}
				throw new java.lang.IllegalArgumentException("No enum constant FSLogger.Result." + name);
			}

			public override string toString() {
				return value;
			}
		}

		/**
		 * Defines convenience methods for encoding status messages.
		 */
		public sealed class Message : java.lang.Object
		{
			public Message appId(string value) {
				put(APP_ID_TOKEN, value);
				return this;
			}

			public Message forms(string value) {
				put(FORMS_TOKEN, value);
				return this;
			}

			public void info() {
				if (logger.isInfoEnabled()) {
					logger.info(getMessage(), cause);
				}
			}

			public Message action(string value) {
				put(ACTION_TOKEN, value);
				return this;
			}

			/// <summary>
			/// Unlike info and debug, warn, error and fatal call the logger without first checking
			/// whether the level is enabled.
			/// </summary>
			public void warn() {
				logger.warn(getMessage(), cause);
			}

			public void error() {
				logger.error(getMessage(), cause);
			}

			/// <summary>
			/// Set by exception() and passed along with the text on every level call, so it stays
			/// null unless exception() is called.
			/// </summary>
			private Exception cause = null;

			/// <summary>
			/// Keys are fixed when the Message is created. Their order is the output order, and put
			/// never adds new keys.
			/// </summary>
			private readonly java.util.Map tokens;

			private readonly ILogger logger;

			/**
			 * Copies the key/value pairs (and default headers) from the current Message to the given new Message.
			 */
			internal static Message createGeneral(ILogger logger, string messageText) {
				// Reads the default on the calling thread, so context set on other threads never
				// shows up here.
				Message original = (Message)defaultMessageHolder.get();

				java.util.LinkedHashMap tokens = new java.util.LinkedHashMap();

				// ClassName comes first, so it leads every general line.
				tokens.put(CLASS_NAME_TOKEN, shortClassName(logger));

				if (!minimal) {
					tokens.put(SERVICE_TOKEN, original.get(SERVICE_TOKEN));
					tokens.put(SERVER_NAME_TOKEN, original.get(SERVER_NAME_TOKEN));
					tokens.put(AUTH_ID_TOKEN, original.get(AUTH_ID_TOKEN));
					tokens.put(APP_ID_TOKEN, original.get(APP_ID_TOKEN));
					tokens.put(REQUEST_ID_TOKEN, original.get(REQUEST_ID_TOKEN));
					tokens.put(TRANSACTION_ID_TOKEN, original.get(TRANSACTION_ID_TOKEN));
					tokens.put(OFFERING_ID_TOKEN, original.get(OFFERING_ID_TOKEN));
					tokens.put(TEST_FLAG_TOKEN, original.get(TEST_FLAG_TOKEN));
					tokens.put(FILING_ID_TOKEN, original.get(FILING_ID_TOKEN));
					tokens.put(FILING_TYPE_TOKEN, original.get(FILING_TYPE_TOKEN));
					// Custom, Result and ResultCode are placed as null so that custom() and
					// result() can fill them at this position. In minimal mode these keys are
					// absent, so those setters have no effect.
					tokens.put(CUSTOM_TOKEN, null);
					tokens.put(ACTION_TOKEN, original.get(ACTION_TOKEN));
					tokens.put(RESULT_TOKEN, null);
					tokens.put(RESULT_CODE_TOKEN, null);
					tokens.put(ENTITY_KEY_TOKEN, original.get(ENTITY_KEY_TOKEN));
					tokens.put(ENTITY_VERSION_TOKEN, original.get(ENTITY_VERSION_TOKEN));
				}

				// These four keys are added even in minimal mode, so the message text, statistics,
				// forms and notes can always be set.
				tokens.put(MESSAGE_TOKEN, messageText);
				tokens.put(STATISTICS_TOKEN, null);
				tokens.put(FORMS_TOKEN, null);
				tokens.put(NOTES_TOKEN, null);

				return new Message(tokens, logger);
			}

			/// <summary>
			/// Ignores minimal and starts with Log=LPAUDIT. It also copies Client and ObjectId,
			/// which general messages do not. It has no Result, ResultCode, Statistics or Forms
			/// keys, so result(), statistics() and forms() do nothing here.
			/// </summary>
			internal static Message createSecurity(ILogger logger, string messageText) {
				Message original = (Message)defaultMessageHolder.get();

				java.util.LinkedHashMap tokens = new java.util.LinkedHashMap();

				tokens.put(LOG_TOKEN, LOG);
				tokens.put(CLASS_NAME_TOKEN, shortClassName(logger));
				tokens.put(CLIENT_TOKEN, original.get(CLIENT_TOKEN));
				tokens.put(SERVICE_TOKEN, original.get(SERVICE_TOKEN));
				tokens.put(SERVER_NAME_TOKEN, original.get(SERVER_NAME_TOKEN));
				tokens.put(AUTH_ID_TOKEN, original.get(AUTH_ID_TOKEN));
				tokens.put(APP_ID_TOKEN, original.get(APP_ID_TOKEN));
				tokens.put(REQUEST_ID_TOKEN, original.get(REQUEST_ID_TOKEN));
				tokens.put(TRANSACTION_ID_TOKEN, original.get(TRANSACTION_ID_TOKEN));
				tokens.put(OFFERING_ID_TOKEN, original.get(OFFERING_ID_TOKEN));
				tokens.put(TEST_FLAG_TOKEN, original.get(TEST_FLAG_TOKEN));
				tokens.put(FILING_ID_TOKEN, original.get(FILING_ID_TOKEN));
				tokens.put(FILING_TYPE_TOKEN, original.get(FILING_TYPE_TOKEN));
				tokens.put(CUSTOM_TOKEN, null);
				tokens.put(OBJECT_ID_TOKEN, original.get(OBJECT_ID_TOKEN));
				tokens.put(ACTION_TOKEN, original.get(ACTION_TOKEN));
				tokens.put(MESSAGE_TOKEN, messageText);
				tokens.put(NOTES_TOKEN, null);
				tokens.put(ENTITY_KEY_TOKEN, original.get(ENTITY_KEY_TOKEN));
				tokens.put(ENTITY_VERSION_TOKEN, original.get(ENTITY_VERSION_TOKEN));

				return new Message(tokens, logger);
			}

			/**
			 * Returns the value for the given key.
			 * @return value for the given key
			 */
			internal string get(string key) {
				return (string)tokens.get(key);
			}

			/// <summary>
			/// The exception's message fills the Message token only when no text is present, so
			/// text that was passed to generalMessage is kept.
			/// </summary>
			public Message exception(Exception exception) {
				cause = exception;

				string currMessage = (string)tokens.get(MESSAGE_TOKEN);
				if (StringUtil.isEmpty(currMessage)) {
					put(MESSAGE_TOKEN, java.lang.Throwable.instancehelper_getMessage(exception));
				}

				return this;
			}

			public void fatal() {
				logger.fatal(getMessage(), cause);
			}

			public void debug() {
				if (logger.isDebugEnabled()) {
					logger.debug(getMessage(), cause);
				}
			}

			/**
			 * Creates Message with default payload set to Service=FS; ServerName=HOSTNAME; Action=Filing
			 */
			internal static Message createDefault() {
				// The general and security factories copy these values. ClassName is null here,
				// because each message sets its own, and Client and ObjectId are read only by
				// security messages.
				java.util.LinkedHashMap tokens = new java.util.LinkedHashMap();
				tokens.put(CLASS_NAME_TOKEN, null);
				tokens.put(SERVICE_TOKEN, SERVICE);
				tokens.put(SERVER_NAME_TOKEN, SERVER_NAME);
				tokens.put(CLIENT_TOKEN, null);
				tokens.put(AUTH_ID_TOKEN, null);
				tokens.put(APP_ID_TOKEN, null);
				tokens.put(FILING_ID_TOKEN, null);
				tokens.put(REQUEST_ID_TOKEN, null);
				tokens.put(TRANSACTION_ID_TOKEN, null);
				tokens.put(OFFERING_ID_TOKEN, null);
				tokens.put(TEST_FLAG_TOKEN, null);
				tokens.put(ENTITY_KEY_TOKEN, null);
				tokens.put(ENTITY_VERSION_TOKEN, null);
				tokens.put(FILING_TYPE_TOKEN, null);
				tokens.put(OBJECT_ID_TOKEN, null);
				tokens.put(ACTION_TOKEN, DEFAULT_ACTION);
				// The default is only a source of values for the factories and is built with no
				// logger.
				return new Message(tokens, null);
			}

			/**
			 * @param tokens Map of the tokens for each message that will be written to the log.
			 * @param logger
			 */
			private Message(java.util.LinkedHashMap tokens, ILogger logger) {
				this.logger = logger;
				this.tokens = tokens;
				this.cause = null;
			}

			/**
			 * Return just the class name (last part of the fully qualified name).
			 * 
			 * @param logger
			 * @return the class name.
			 */
			private static string shortClassName(ILogger logger) {

				// For example, "a.b.Foo" becomes "Foo". A name with no period is returned whole.
				string className = logger.getName();

				// class names will be the full class name with package, so chop off the
				// package prefix
				int last_period_idx = className.LastIndexOf('.');
				if (last_period_idx > -1) {
					className = className.Substring(last_period_idx + 1);
				}
				return className;
			}

			/// <summary>
			/// A key that is not in this message's map is dropped silently, and null is returned.
			/// Otherwise the previous value is returned.
			/// </summary>
			internal string put(string key, string value) {
				if (!tokens.containsKey(key)) {
					return null;
				}

				return (string)tokens.put(key, value);
			}

			public Message result(Result result, string resultCode) {
				// A null Result clears the token, which is then left out of the output.
				put(RESULT_TOKEN, result == null ? null : result.toString());
				put(RESULT_CODE_TOKEN, resultCode);
				return this;
			}

			/// <summary>
			/// Walks the keys in insertion order. In minimal mode, with only ClassName "Foo" and
			/// Message "done" set, this yields "ClassName=Foo; Message=done; ".
			/// </summary>
			internal string getMessage() {
				java.lang.StringBuilder sb = new java.lang.StringBuilder();
				java.util.Iterator keys = tokens.keySet().iterator();
				while (keys.hasNext()) {
					string key = (string)keys.next();
					appendKeyValuePair(sb, key, (string)tokens.get(key));
				}
				return sb.toString();
			}

			/**
			 * @param value authId
			 * @return the same message for chained calls
			 */
			public Message authId(string value) {
				put(AUTH_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value requestId
			 * @return the same message for chained calls
			 */
			public Message requestId(string value) {
				put(REQUEST_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value transactionId
			 * @return the same message for chained calls
			 */
			public Message transactionId(string value) {
				put(TRANSACTION_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value offeringId
			 * @return the same message for chained calls
			 */
			public Message offeringId(string value) {
				put(OFFERING_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value testFlag
			 * @return the same message for chained calls
			 */
			public Message testFlag(string value) {
				put(TEST_FLAG_TOKEN, value);
				return this;
			}

			/**
			 * @param value filingId
			 * @return the same message for chained calls
			 */
			public Message filingId(string value) {
				put(FILING_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value filingType
			 * @return the same message for chained calls
			 */
			public Message filingType(string value) {
				put(FILING_TYPE_TOKEN, value);
				return this;
			}

			/**
			 * @param value entityKey
			 * @return the same message for chained calls
			 */
			public Message entityKey(string value) {
				put(ENTITY_KEY_TOKEN, value);
				return this;
			}

			/**
			 * @param value entityVersion
			 * @return the same message for chained calls
			 */
			public Message entityVersion(string value) {
				put(ENTITY_VERSION_TOKEN, value);
				return this;
			}

			/**
			 * @param value objectId
			 * @return the same message for chained calls
			 */
			public Message objectId(string value) {
				put(OBJECT_ID_TOKEN, value);
				return this;
			}

			/**
			 * @param value client
			 * @return the same message for chained calls
			 */
			public Message client(string value) {
				put(CLIENT_TOKEN, value);
				return this;
			}

			/**
			 * @param formattedKeyValuePairs
			 * @return the same message for chained calls
			 */
			public Message custom(string formattedKeyValuePairs) {
				// The text is written raw, so it should already be in "Key=value; " form to match
				// the pairs around it.
				put(CUSTOM_TOKEN, formattedKeyValuePairs);
				return this;
			}

			/**
			 * @param value notes
			 * @return the same message for chained calls
			 */
			public Message notes(string value) {
				put(NOTES_TOKEN, value);
				return this;
			}

			/**
			 * @param value statistics
			 * @return the same message for chained calls
			 */
			public Message statistics(string value) {
				put(STATISTICS_TOKEN, value);
				return this;
			}

			/// <summary>
			/// The code is turned into text, so 404 becomes "404".
			/// </summary>
			public Message result(Result result, int resultCode) {
				return this.result(result, "" + resultCode);
			}
		}

		/// <summary>
		/// The ThreadLocal calls this the first time a thread reads its default, and again after
		/// clearDefaultMessage.
		/// </summary>
		private sealed class DefaultMessageSupplier : java.util.function.Supplier
		{
			public object get() {
				return Message.createDefault();
			}
		}
	}
}
