// Stand-in for the maker's framework: the parameters of an MVC URL by name.
namespace Fenlalio.CommonLibrary.MvcLib.Services.Helpers
{
    using System.Collections.Generic;

    public class MVCDictionary : Dictionary<string, object>
    {
    }
}
