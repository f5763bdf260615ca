// Part of the service host stand-in: the service object behind a contract that no class implements.
namespace ServiceHost
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Castle.DynamicProxy;

    /// <summary>
    /// Builds an object implementing a contract. Each operation goes to the same-named public method
    /// of the implementation when there is one; otherwise (the stand-in of a missing backend) it
    /// answers an empty response of the operation's declared type.
    /// </summary>
    public static class Services
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        static Services()
        {
            // The proxy class must not itself be marked a contract (WCF on Mono then describes it endlessly).
            Castle.DynamicProxy.Generators.AttributesToAvoidReplicating.Add<System.ServiceModel.ServiceContractAttribute>();
        }

        public static object Proxy(Type contract, object implementation)
        {
            return Generator.CreateInterfaceProxyWithoutTarget(contract, new Operation(implementation));
        }

        // The implementation's public method with the operation's name and parameters.
        public static MethodInfo Find(Type implementation, MethodInfo operation)
        {
            Type[] parameters = operation.GetParameters().Select(p => p.ParameterType).ToArray();
            MethodInfo method = implementation.GetMethod(operation.Name, BindingFlags.Public | BindingFlags.Instance, null, parameters, null);
            return method != null && operation.ReturnType.IsAssignableFrom(method.ReturnType) ? method : null;
        }

        /// <summary>An empty response of the type: a new message or data contract, a default value, or nothing for void.</summary>
        public static object Empty(Type type)
        {
            if (type == typeof(void) || type == typeof(string) || type.IsInterface || type.IsAbstract || type.IsArray)
                return null;
            if (type.IsValueType)
                return Activator.CreateInstance(type);
            return Activator.CreateInstance(type, true);
        }

        private class Operation : IInterceptor
        {
            private readonly object implementation;

            public Operation(object implementation)
            {
                this.implementation = implementation;
            }

            public void Intercept(IInvocation invocation)
            {
                MethodInfo method = this.implementation == null ? null : Find(this.implementation.GetType(), invocation.Method);
                if (method == null)
                {
                    invocation.ReturnValue = Empty(invocation.Method.ReturnType);
                    return;
                }
                try
                {
                    invocation.ReturnValue = method.Invoke(this.implementation, invocation.Arguments);
                }
                catch (TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }
}
