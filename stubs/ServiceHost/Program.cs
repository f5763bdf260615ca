// Stand-in for IIS hosting of the product's WCF services: hosts on 127.0.0.1, with basicHttpBinding,
// every service contract found in the assemblies beside it (the parts it references). A contract is
// answered by its implementation when a part holds one (a class implementing it, or a class named
// after it with its operations; an operation such a class lacks is answered empty), else by a plain stand-in of the missing backend that answers each
// operation with an empty response of its declared type.
// Usage: mono ServiceHost.exe [port]   (port 18090 by default, from App.config's BaseAddress)
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;
    using System.Threading;

    public class Program
    {
        public static void Main(string[] args)
        {
            // It runs in its folder, as IIS runs a service in its own: the settings' relative paths (part 021's ArchiveResources.xml) are its folder's.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            string baseAddress = ConfigurationManager.AppSettings["BaseAddress"] ?? "http://127.0.0.1:18090/";
            if (args.Length > 0)
                baseAddress = new UriBuilder(baseAddress) { Port = int.Parse(args[0]) }.Uri.ToString();
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");

            // Each open host keeps pool threads waiting for its requests: with few ready, the first calls wait
            // for the pool to grow, one thread at a time, past WCF's timeout.
            ThreadPool.SetMinThreads(256, 200);
            // The host's working folder (MagicBucket), where the hosted services leave files for the archive, is the host's to make.
            if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MagicBucket"]))
                Directory.CreateDirectory(ConfigurationManager.AppSettings["MagicBucket"]);
            List<Type> types = LoadTypes(AppDomain.CurrentDomain.BaseDirectory);
            var hosts = new List<System.ServiceModel.ServiceHost>();
            var addresses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int standIns = 0;
            foreach (Type contract in types.Where(t => Safe(() => IsContract(t))).OrderBy(t => t.FullName))
            {
                string address = AddressOf(contract, client, baseAddress);
                if (!addresses.Add(address))
                {
                    Console.WriteLine("skipped (address taken): " + contract.AssemblyQualifiedName);
                    continue;
                }
                Type implementation = types.FirstOrDefault(t => Safe(() => Implements(t, contract)));
                // Of the classes of that name (ServiceHost.Marketplace.TenderingService, ServiceHost.BLTemplate.TenderingService ...), the one whose
                // folder the contract's namespace names first: two backends' contracts share message types.
                Type named = implementation == null ? types.Where(t => Safe(() => IsNamedImplementation(t, contract)))
                    .OrderByDescending(t => contract.Namespace.Split('.').Contains(t.Namespace.Split('.').Last())).FirstOrDefault() : null;
                string kind = implementation != null ? implementation.FullName : named != null ? named.FullName + " (by name)" : "stand-in";
                try
                {
                    object service = implementation != null ? Activator.CreateInstance(implementation)
                        : Services.Proxy(contract, named == null ? null : Activator.CreateInstance(named));
                    hosts.Add(Open(service, contract, address));
                    Console.WriteLine(address + " <- " + kind);
                    if (named == null && implementation == null)
                        standIns++;
                }
                catch (Exception e)
                {
                    Console.WriteLine("not hosted: " + contract.FullName + ": " + e.Message);
                }
            }
            TimeStampAuthorityStandIn.StartFromConfiguration();
            Console.WriteLine("ServiceHost ready: {0} services on {1} ({2} stand-ins)", hosts.Count, baseAddress, standIns);

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (var host in hosts)
                host.Abort();
        }

        // Every type of the assemblies in the folder that use WCF (the referenced parts); an assembly that does not load is passed over.
        private static List<Type> LoadTypes(string folder)
        {
            // The host's own stand-ins of missing backends (LoggingServiceStandIn) first.
            var types = new List<Type>(Assembly.GetExecutingAssembly().GetTypes());
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                Assembly assembly;
                try { assembly = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }
                catch (FileLoadException) { continue; }
                if (!assembly.GetReferencedAssemblies().Any(a => a.Name == "System.ServiceModel"))
                    continue;
                try { types.AddRange(assembly.GetTypes()); }
                catch (ReflectionTypeLoadException e) { types.AddRange(e.Types.Where(t => t != null)); }
            }
            return types;
        }

        // A test on a type whose dependencies do not load is false.
        private static bool Safe(Func<bool> test)
        {
            try { return test(); }
            catch (TypeLoadException) { return false; }
            catch (FileNotFoundException) { return false; }
            catch (FileLoadException) { return false; }
        }

        // A service contract of the product's (not the framework's own base contract, not WCF's).
        private static bool IsContract(Type type)
        {
            return type.IsInterface && !type.IsGenericTypeDefinition && type.IsPublic
                && type.IsDefined(typeof(ServiceContractAttribute), false)
                && !type.FullName.StartsWith("System.", StringComparison.Ordinal)
                && type != typeof(Fenlalio.CommonLibrary.SOA.IService);
        }

        private static bool Implements(Type type, Type contract)
        {
            return type.IsClass && !type.IsAbstract && contract.IsAssignableFrom(type)
                && !IsClient(type) && type.GetConstructor(Type.EmptyTypes) != null;
        }

        // A class named after the contract (CategoriesService for ICategoriesService) with a public method for its operations
        // (an operation that the first commit implements nowhere is answered empty, as by a stand-in).
        private static bool IsNamedImplementation(Type type, Type contract)
        {
            return type.IsClass && !type.IsAbstract && !IsClient(type) && type.Name == contract.Name.Substring(1)
                && type.GetConstructor(Type.EmptyTypes) != null
                && contract.GetMethods().Any(m => Services.Find(type, m) != null);
        }

        private static bool IsClient(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ClientBase<>))
                    return true;
            return false;
        }

        // The address of an endpoint of the config's client section for the contract, else the base address + the contract's full name.
        private static string AddressOf(Type contract, ClientSection client, string baseAddress)
        {
            string name = contract.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName ?? contract.FullName;
            if (client != null)
                foreach (ChannelEndpointElement endpoint in client.Endpoints)
                    if (endpoint.Contract == name && endpoint.Address != null)
                        return endpoint.Address.ToString();
            return baseAddress + contract.FullName;
        }

        private static System.ServiceModel.ServiceHost Open(object service, Type contract, string address)
        {
            var host = new System.ServiceModel.ServiceHost(service);
            var behavior = host.Description.Behaviors.Find<ServiceBehaviorAttribute>();
            behavior.InstanceContextMode = InstanceContextMode.Single;
            behavior.ConcurrencyMode = ConcurrencyMode.Multiple;
            behavior.IncludeExceptionDetailInFaults = true;
            var binding = new BasicHttpBinding("AlneDex");
            ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, binding, address);
            // Mono's WCF gives a synchronous operation's known types to no serializer: the framework's behavior gives them, as the clients do.
            Fenlalio.CommonLibrary.SOA.OperationKnownTypesSerializerBehavior.ApplyTo(endpoint.Contract);
            host.Open();
            return host;
        }
    }
}
