// Stand-in for the maker's framework: the search parameters of the meta object contexts (the entity twin of the
// contract's MetaObjectContextSearchQueryParametersDataContract), read by MetaObjectContextRepository.Search.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaObjectContextSearchQueryParameters : BaseEntity
    {
        // The words of the quick search: each must stand in the name, the field or the object class.
        public string AllWords2Search { get; set; }

        // Patterns ("%text%") of the context's name, field and object class.
        public string Name { get; set; }

        public string FieldName { get; set; }

        public string ObjectClassName { get; set; }

        public BaseStateEnum? State { get; set; }

        public string CompanyCode { get; set; }

        // The name of the order (MetaObjectContextSearchOrderParamDataContract); none: the last modified first.
        public string OrderParam { get; set; }

        // The rows asked for, counted from 1; none: from the first, to the last.
        public long? StartIdx { get; set; }

        public long? EndIdx { get; set; }
    }
}
