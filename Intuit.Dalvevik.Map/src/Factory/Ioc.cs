using System;
using System.Collections.Generic;

namespace Intuit.Dalvevik.Map.Factory
{
    /// <summary>
    /// The service container: interfaces are registered with a factory, an instance or an
    /// implementation type, and resolved by interface.
    /// </summary>
    public static class Ioc
    {
        private static readonly Dictionary<Type, Func<object>> myFactories = new Dictionary<Type, Func<object>>();

        public static void Register<T>(Func<T> factory)
        {
            lock (myFactories)
                myFactories[typeof(T)] = () => factory();
        }

        public static void Register<T>(T instance)
        {
            lock (myFactories)
                myFactories[typeof(T)] = () => instance;
        }

        /// <summary>
        /// Registers TImpl as a single instance made on first resolve. An existing registration is
        /// kept unless forceOverwrite is set.
        /// </summary>
        public static void Register<TInterface, TImpl>(bool forceOverwrite = false) where TImpl : TInterface, new()
        {
            lock (myFactories)
            {
                if (myFactories.ContainsKey(typeof(TInterface)) && !forceOverwrite)
                    return;
                Lazy<TImpl> lazy = new Lazy<TImpl>(() => new TImpl());
                myFactories[typeof(TInterface)] = () => lazy.Value;
            }
        }

        public static T Resolve<T>()
        {
            Func<object> factory;
            lock (myFactories)
            {
                if (!myFactories.TryGetValue(typeof(T), out factory))
                    throw new InvalidOperationException("Ioc: nothing registered for " + typeof(T).FullName);
            }
            return (T)factory();
        }

        /// <summary>
        /// Resolves T, or returns its default (null) when nothing is registered.
        /// </summary>
        public static T TryResolve<T>()
        {
            Func<object> factory;
            lock (myFactories)
            {
                if (!myFactories.TryGetValue(typeof(T), out factory))
                    return default(T);
            }
            return (T)factory();
        }
    }
}
