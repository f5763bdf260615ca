/*
 * Declares the attribute with no members of its own, so all of its authorization behaviour comes
 * unchanged from the generated base class.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttribute : ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated
    {
    }
}
