// Stand-in for the maker's framework: a key and a whole number (a choice of a list), as part 024's award edit model holds it.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class KeyValueIntPairModel : MVCModelBase
    {
    }
}
