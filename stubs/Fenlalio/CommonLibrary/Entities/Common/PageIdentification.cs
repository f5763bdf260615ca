// Stand-in for the maker's framework: the identification of a screen page; its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class PageIdentification : BaseEntity
    {
    }
}
