// Stand-in for the maker's framework: a user-defined attribute of a meta object (its name, type and whether it is required).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class MetaUserAttributeModel : MetaUserAttributeModelGenerated
    {
    }
}
