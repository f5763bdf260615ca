// Stand-in for the maker's framework: a meta object context (a rule on a field of an object type: which pages it
// applies on, the value and option of the field, the user attributes the company adds to the type), with the members
// the object context screens read; kept by MetaObjectContextRepository.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    public class MetaObjectContext : BaseEntity
    {
        private static readonly MetaObjectContextRepository repository = new MetaObjectContextRepository();

        public static MetaObjectContextRepository Repository
        {
            get { return repository; }
        }

        public string Name { get; set; }

        public string ObjectClassName { get; set; }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public MetaObjectContextOptionEnum? MetaObjectContextOption { get; set; }

        public string CompanyCode { get; set; }

        // Whether the context is in force (the bulk action activates and deactivates it).
        public BaseStateEnum ActivationState { get; set; }

        public CustomList<PageIdentification> PageIdentification { get; set; }

        public CustomList<MetaUserAttribute> MetaUserAttribute { get; set; }
    }
}
