/*
 * Authorizes the reply-document download action of the contract notice view by reading a flag that
 * is already set on that controller's view model. The override called by the base attribute only
 * forwards to a public virtual method, so a subclass can replace the rule. That rule casts the
 * filter context's controller to ContractNoticeViewController and returns its
 * CanDownloadReplyDocuments value. The model and the flag therefore need values by the time the
 * filter runs, because they are read directly.
 */
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Common.Session;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Client;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.Controls;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using SkiaSharp;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Presentation;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Common.Exceptions;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Class that represents an Authorization Attribute to determine if the user has permissions to execute an action.
    /// </summary>
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute {
        /// <summary>
        /// The rule lives in the virtual method, so changes belong there rather than in this
        /// forwarding override.
        /// </summary>
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext) {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        #region Permissions
        /// <summary>
        /// Validates the authorization rules, specifically for this attribute.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
            // The cast ties this attribute to actions of ContractNoticeViewController; on any
            // other controller it throws InvalidCastException.
            AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel Model = ((ContractNoticeViewController)(filterContext.Controller)).Model;
            // A true flag grants access and false denies it; no default is applied when the flag
            // is unset.
            return Model.CanDownloadReplyDocuments.Value.Value;
        }
        #endregion
    }
}
