// Stand-in for the maker's framework: the search criteria of meta object contexts (name, field and object class patterns, order, rows).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class MetaObjectContextSearchQueryParametersModel : Generated.MetaObjectContextSearchQueryParametersModelGenerated
    {
    }
}
