namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Base of the content builders, with the conversions of attribute text they share. The
    /// parse methods give an empty Optional (or the default) for text that is null or not a
    /// number.
    /// </summary>
    public abstract class ContentBuilder : global::java.lang.Object
    {
        protected ContentBuilder()
        {
        }

        public static global::java.util.Optional parseBoolean(string value)
        {
            if (value == null)
                return global::java.util.Optional.empty();
            // Surrounding whitespace and the case of true/false are ignored, and "1" and "0" count
            // as well. Anything else, such as "yes", gives empty.
            string text = value.Trim();
            if (text.Equals("true", System.StringComparison.OrdinalIgnoreCase) || text == "1")
                return global::java.util.Optional.of(global::java.lang.Boolean.TRUE);
            if (text.Equals("false", System.StringComparison.OrdinalIgnoreCase) || text == "0")
                return global::java.util.Optional.of(global::java.lang.Boolean.FALSE);
            return global::java.util.Optional.empty();
        }

        public static global::java.util.Optional parseFloat(string value)
        {
            float result;
            // The invariant culture reads "1.5" the same under any locale. Thousands separators
            // are not allowed, so "1,5" gives empty.
            if (value != null && float.TryParse(value.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
                return global::java.util.Optional.of(global::java.lang.Float.valueOf(result));
            return global::java.util.Optional.empty();
        }

        public static float parseFloat(string value, float defaultValue)
        {
            global::java.util.Optional result = parseFloat(value);
            // The default applies to null text as well as to text that does not parse.
            return result.isPresent() ? ((global::java.lang.Float)result.get()).floatValue() : defaultValue;
        }

        public static global::java.util.Optional parseDouble(string value)
        {
            double result;
            if (value != null && double.TryParse(value.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result))
                return global::java.util.Optional.of(global::java.lang.Double.valueOf(result));
            return global::java.util.Optional.empty();
        }

        public static global::java.util.Optional parseInteger(string value)
        {
            int result;
            // Text out of range, such as "3000000000", gives empty rather than wrapping, and so
            // does "2.0".
            if (value != null && int.TryParse(value.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result))
                return global::java.util.Optional.of(global::java.lang.Integer.valueOf(result));
            return global::java.util.Optional.empty();
        }

        public static int parseInt(string value, int defaultValue)
        {
            global::java.util.Optional result = parseInteger(value);
            return result.isPresent() ? ((global::java.lang.Integer)result.get()).intValue() : defaultValue;
        }

        /// <summary>
        /// IllegalStateException with the message unless the condition holds.
        /// </summary>
        public static void checkLegalState(bool condition, string message)
        {
            if (!condition)
                throw new global::java.lang.IllegalStateException(message);
        }

        /// <summary>
        /// Calls the method of the given name that the target's own class declares for these
        /// arguments, looking from the most derived class up: the builders narrow build,
        /// supplyAttributes and the registration of their element to their own types.
        /// </summary>
        internal static object invokeMostSpecific(object target, string name, params object[] args)
        {
            // The search walks from the runtime type toward its bases. The first type that
            // declares a fitting method wins, even when a base type has a closer parameter match.
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                System.Reflection.MethodInfo best = null;
                foreach (System.Reflection.MethodInfo method in type.GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // Abstract declarations are skipped so that the call reaches a body.
                    if (method.Name != name || method.IsAbstract)
                        continue;
                    System.Reflection.ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length != args.Length)
                        continue;
                    bool fits = true;
                    for (int i = 0; i < args.Length && fits; i++)
                        fits = args[i] == null ? !parameters[i].ParameterType.IsValueType : parameters[i].ParameterType.IsInstanceOfType(args[i]);
                    // Within one type, an overload with narrower parameter types replaces the
                    // current best.
                    if (fits && (best == null || isMoreSpecific(parameters, best.GetParameters())))
                        best = method;
                }
                if (best != null)
                {
                    try
                    {
                        return best.Invoke(target, args);
                    }
                    catch (System.Reflection.TargetInvocationException e)
                    {
                        // Rethrows the method's own exception with its stack instead of the
                        // reflection wrapper.
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            // Reached only when no type in the chain declares a fitting method.
            throw new global::java.lang.IllegalStateException("No method " + name + " on " + target.GetType().Name);
        }

        private static bool isMoreSpecific(System.Reflection.ParameterInfo[] candidate, System.Reflection.ParameterInfo[] current)
        {
            for (int i = 0; i < candidate.Length; i++)
            {
                // The candidate counts as more specific as soon as one parameter is a proper
                // subtype of the current one's. The parameters after it are not compared.
                if (candidate[i].ParameterType != current[i].ParameterType && current[i].ParameterType.IsAssignableFrom(candidate[i].ParameterType))
                    return true;
            }
            return false;
        }
    }
}
