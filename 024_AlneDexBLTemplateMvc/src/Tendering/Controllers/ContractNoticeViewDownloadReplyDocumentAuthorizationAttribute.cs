using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common.Session;
using AlneDex.Services.Marketplace.Contracts.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.SOA.Services;
using AlneDex.Mvc.Community.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Class that represents an Authorization Attribute to determine if the user has permissions to execute an action.
    /// </summary>
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttribute : ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated {
    }
}
