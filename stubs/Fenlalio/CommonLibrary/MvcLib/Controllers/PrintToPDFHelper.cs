// Stand-in for the maker's framework: prints a screen's elements to a PDF that the archive keeps and answers its address (part 024's
// award edit prints its qualification lists so). A plain stand-in: no PDF renderer and no archive upload are rebuilt; the address is
// the archive's retrieve address of the file's name.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public static class PrintToPDFHelper
    {
        public static string PrintToPDFArchiveURL(Controller controller, string fileName, CustomList<MVCViewElement> elements, string ownerType)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(fileName);
        }
    }
}
