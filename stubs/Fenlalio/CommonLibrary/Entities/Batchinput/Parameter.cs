// Stand-in for the maker's framework: a batch input parameter (name and value of a data source parameter); its contract twin carries no members yet, so neither does it.
namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    using System;

    [Serializable]
    public class Parameter : BaseEntity
    {
    }
}
