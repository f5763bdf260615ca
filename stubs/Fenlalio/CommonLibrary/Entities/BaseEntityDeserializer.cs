// Stand-in for the maker's framework: the registry of entity types that entities read back are
// deserialized to, filled per assembly before any job runs.
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Collections.Concurrent;
    using System.Reflection;

    public static class BaseEntityDeserializer
    {
        private static readonly ConcurrentDictionary<string, Type> types = new ConcurrentDictionary<string, Type>();

        public static void AddAssemblyTypes(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
                if (typeof(BaseEntity).IsAssignableFrom(type) && !type.IsAbstract)
                    types[type.FullName] = type;
        }
    }
}
