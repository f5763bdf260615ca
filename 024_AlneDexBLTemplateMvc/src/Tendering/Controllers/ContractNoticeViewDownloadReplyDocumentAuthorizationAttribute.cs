using AlneDex.Mvc.Common.Providers.EntityTypes;
using AlneDex.Mvc.Common.Managers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Search.Facets;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Common.Providers.User;
using Fenlalio.CommonLibrary.Providers.User;
using AlneDex.Services.Marketplace.Contracts.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Manager;
using AlneDex.BLTemplate.Mvc.Assets.Controls.Catalogue;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLResources.Community;
using AlneDex.Mvc.Community.Common.Managers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Common.Controls;
using Fenlalio.CommonLibrary.SOA.Services;
using AlneDex.Mvc.Community.Tendering.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controls.Dialogs;
using AlneDex.Mvc.Community.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controls.Files;
using AlneDex.Mvc.Community.Tendering.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Class that represents an Authorization Attribute to determine if the user has permissions to execute an action.
    /// </summary>
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttribute : ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated {
    }
}
