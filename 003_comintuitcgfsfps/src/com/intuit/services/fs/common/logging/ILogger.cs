/*
 * Logging contract with info and debug level checks, a name, and debug, info, warn, error and
 * fatal messages with or without an exception; error and fatal also accept a Serializable.
 */
using System;
using Serializable = java.io.Serializable;
namespace com.intuit.services.fs.common.logging
{
	public interface ILogger
	{
		bool isInfoEnabled();

		bool isDebugEnabled();

		string getName();

		void debug(string str, Exception t);

		void info(string str, Exception t);

		void warn(string str, Exception t);

		void error(string str, Exception t);

		void fatal(string str, Exception t);

		void error(Serializable s);

		void fatal(Serializable s);

		void info(string str);

		void warn(string str);

		void debug(string str);
	}
}
