// Stand-in for the maker's framework: an option of a selection, as the screens' models hold it .
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SelectOptionModelModel : MVCEntityModelBase
    {
    }
}
