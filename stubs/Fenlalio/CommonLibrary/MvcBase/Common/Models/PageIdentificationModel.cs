// Stand-in for the maker's framework: a page an object context applies to (its id, name, description and whether the context holds it).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class PageIdentificationModel : PageIdentificationModelGenerated
    {
    }
}
