// Stand-in for the maker's framework: the service locator that hands out the framework's services by their interface.
namespace Fenlalio.CommonLibrary.AOP
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Threading;

    public static class ServiceLocator
    {
        // The framework's services, each under its interface.
        private static readonly Dictionary<Type, object> Services = new Dictionary<Type, object>
        {
            { typeof(IThreadManager), new ThreadManager() },
            { typeof(IStaticContentHelper), new StaticContentHelper() },
        };

        /// <summary>The service registered under T; an unknown one is an error of the caller.</summary>
        public static T GetService<T>()
        {
            object service;
            if (!Services.TryGetValue(typeof(T), out service))
                throw new InvalidOperationException("No service is registered for " + typeof(T).FullName + ".");
            return (T)service;
        }
    }
}
