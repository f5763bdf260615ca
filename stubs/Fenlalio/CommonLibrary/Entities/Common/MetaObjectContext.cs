// Stand-in for the maker's framework: a meta object context (a screen's object type and its fields); its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaObjectContext : BaseEntity
    {
    }
}
