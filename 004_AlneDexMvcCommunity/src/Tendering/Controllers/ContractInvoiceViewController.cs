/*
 * Overrides two hooks of the generated base controller: closing the modal calls back into the
 * opener, and a download writes a no-cache redirect to the archive retrieval URL for the given
 * file id.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class ContractInvoiceViewController : ContractInvoiceViewControllerGenerated
    {
        /// <summary>
        /// Close modal form callback
        /// </summary>
        protected override ActionResult CloseModalInternal()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// DownloadFile controller method handling
        /// </summary>
        protected override ActionResult DownloadFileInternal()
        {
            // Without a file id nothing is written, and only the empty result is returned.
            if (DownloadFileFileId.HasValue)
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadFileFileId.Value), addNoCacheParameter: true);
                }
            }
            // Returned whether or not a redirect was written.
            return new EmptyResult();
        }
    }
}
