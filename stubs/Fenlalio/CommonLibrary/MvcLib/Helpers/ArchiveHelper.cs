// Stand-in for the maker's framework: the address of a document of the archive in the web application (its Archive route;
// the archive's screens, Fenlalio.CommonLibrary.MvcBase.Archive.Controllers, are not rebuilt, so the address answers 404).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Web;

    public static class ArchiveHelper
    {
        // The document's address: fromCommunity when it is kept by the community, inline when the browser shows it
        // rather than saving it.
        public static string GetRetrieveFileURL(long documentId, bool fromCommunity, bool inline)
        {
            // Under the application's path (the site's root outside a web request).
            string path = HttpContext.Current == null ? "/Archive/Home/RetrieveFile/" + documentId : VirtualPathUtility.ToAbsolute("~/Archive/Home/RetrieveFile/" + documentId);
            return path + "?fromCommunity=" + fromCommunity + "&inline=" + inline;
        }

        // ... of a document kept for its owner (a company's code, a procedure's unique identifier), which the address names when given.
        public static string GetRetrieveFileURL(long documentId, bool fromCommunity, bool inline, string ownerIdentifier)
        {
            string url = GetRetrieveFileURL(documentId, fromCommunity, inline);
            return ownerIdentifier == null ? url : url + "&ownerIdentifier=" + HttpUtility.UrlEncode(ownerIdentifier);
        }

        // ... saved rather than shown (the browser downloads it).
        public static string GetRetrieveFileURL(long documentId, bool fromCommunity)
        {
            return GetRetrieveFileURL(documentId, fromCommunity, false);
        }

        // ... in the form the public operations rides management names its arguments (another generator version): a document the
        // browser may show (forceDownload false) or must save, its thumbnail when asked. The optional formOfTheCall, which no call
        // passes, keeps it apart from the form of the same three arguments above (C# can't overload on names alone).
        public static string GetRetrieveFileURL(long documentId, bool thumbnail, bool forceDownload, byte formOfTheCall = 0)
        {
            string url = GetRetrieveFileURL(documentId, false, !forceDownload);
            return thumbnail ? url + "&thumbnail=true" : url;
        }

        // ... in the form part 024's procedure edit names its arguments (its documents' zip): a temporary file or a kept document
        // (isTemp), saved under the name given (specifyFilename), which replaces the stored file's whole name when replaceFilename; the
        // retrieving action reads them from the address. The optional formOfTheCall, which no call passes, keeps it apart from the form
        // of the same four arguments above (C# can't overload on names alone).
        public static string GetRetrieveFileURL(long documentId, bool isTemp, bool replaceFilename, string specifyFilename, sbyte formOfTheCall = 0)
        {
            string url = GetRetrieveFileURL(documentId, false, false) + "&isTemp=" + isTemp + "&replaceFilename=" + replaceFilename;
            return specifyFilename == null ? url : url + "&filename=" + HttpUtility.UrlEncode(specifyFilename);
        }

        public static string GetRetrieveFileURL(long documentId)
        {
            return GetRetrieveFileURL(documentId, false, false);
        }

        // ... of a file by the archive's id of it (part 024's contract notice view probes a reply's confidential files so).
        public static string GetRetrieveFileURL(string fileId)
        {
            string path = HttpContext.Current == null ? "/Archive/Home/RetrieveFile/" + HttpUtility.UrlPathEncode(fileId) : VirtualPathUtility.ToAbsolute("~/Archive/Home/RetrieveFile/" + HttpUtility.UrlPathEncode(fileId));
            return path + "?fromCommunity=" + false + "&inline=" + false;
        }

        // ... of a document the archive answered with (its identifier as the archive's answer holds it; callers check it is there).
        public static string GetRetrieveFileURL(long? documentId)
        {
            return GetRetrieveFileURL(documentId.Value);
        }

        // The address that shows a file of the archive, from the parameters the archive gave for it (ShowFileURIParameters).
        public static string GetShowFileURL(string parameters)
        {
            return VirtualPathUtility.ToAbsolute("~/Archive/Home/ShowFile") + "?" + parameters;
        }
    }
}
