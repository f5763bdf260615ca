// Stand-in for the maker's framework: how an entity property is stored (type, length, key roles).
namespace Fenlalio.CommonLibrary.Entities
{
    using System;
    using System.Data;

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class BaseEntityPropertyMetaDataAttribute : Attribute
    {
        public DbType DbType { get; set; }

        public int Length { get; set; }

        public bool IsSourceNameOrCode { get; set; }

        public bool IsNaturalKey { get; set; }

        public bool IsBase { get; set; }

        public bool HasSetter { get; set; }

        public string ReflectionProviderMethodName { get; set; }

        public bool IsCompositeName { get; set; }

        public bool IsCompositeCode { get; set; }
    }
}
