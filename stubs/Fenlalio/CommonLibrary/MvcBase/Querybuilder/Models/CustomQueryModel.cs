// Stand-in for the maker's framework: a query built with the query builder, as a folder holds it (its members are in its
// generated base).
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

    [Serializable]
    public class CustomQueryModel : CustomQueryModelGenerated
    {
    }
}
