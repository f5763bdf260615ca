// Stand-in for the maker's framework: a user attribute of the meta model; its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaUserAttribute : BaseEntity
    {
    }
}
