// Stand-in for the maker's framework: the context in which a meta object is shown (its name, class, field, value, option and pages).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class MetaObjectContextModel : MetaObjectContextModelGenerated
    {
    }
}
