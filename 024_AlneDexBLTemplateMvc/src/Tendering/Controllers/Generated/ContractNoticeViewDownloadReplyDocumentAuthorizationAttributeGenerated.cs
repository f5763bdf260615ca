using AlneDex.Mvc.Common.Providers.EntityTypes;
using AlneDex.Mvc.Common.Managers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Search.Facets;
using Fenlalio.CommonLibrary.Common.Session;
using AlneDex.BLTemplate.Mvc.Tendering.Manager;
using AlneDex.Mvc.Common.Controls;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.RegisteredEntities.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.ItemBrowser.Common.Helpers;
using AlneDex.Services.Community.Contracts.ItemBrowser;
using AlneDex.Mvc.Community.ItemBrowser.Common.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Basket;
using AlneDex.Web.Common;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Client;
using AlneDex.Mvc.Community.ItemBrowser.Controls;
using AlneDex.BLTemplate.Mvc.Tendering.Helpers;
using AlneDex.Mvc.Community.Controls.Search;
using AlneDex.Mvc.Common.GtmEvent;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Common.Controls;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.ReferenceData.Services.Contracts.Resources;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Assets.Controls.Catalogue;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.EntityFramework.Entity;
using Fenlalio.CommonLibrary.Common;
using SkiaSharp;
using AlneDex.Mvc.Community.RegisteredEntities.Controls;
using AlneDex.Mvc.Community.Common.Models.Entities;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controls.Views;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Descriptions.Validators;
using Fenlalio.CommonLibrary.MvcLib.Controls.Files;
using Fenlalio.CommonLibrary.MvcLib.Controls.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Controls.Buttons.Generated;
using AlneDex.Mvc.Common.Managers.Generated;
using AlneDex.Mvc.Community.Search.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controls.Dialogs;
using AlneDex.Mvc.Community.Common.Models.Entities.Generated;
using AlneDex.Mvc.Community.Tendering.Controls;
using AlneDex.Mvc.Community.RegisteredEntities.Controls.Generated;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.Mvc.Community.RegisteredEntities.Models.Generated;
using AlneDex.Mvc.Community.RegisteredEntities.Helper;
using Fenlalio.CommonLibrary.Common.Dynamics.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Presentation;
using Fenlalio.CommonLibrary.MvcLib.Presentation.DataTransfer;
using Fenlalio.CommonLibrary.MvcLib.Views.Helpers;
using AlneDex.Mvc.Community.ItemBrowser.Common.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Providers.EntityTypes;
using AlneDex.Mvc.Community.Tendering.Providers.z_EntityTypes;
using AlneDex.Mvc.Community.Tendering.Helpers.Generated;
using AlneDex.Mvc.Community.Common.Managers2_;
using AlneDex.Mvc.Community.Basket.Generated;
using AlneDex.Mvc.Community.Basket.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Common.Exceptions;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.BLTemplate.Mvc.Assets.Models;
using AlneDex.Mvc.Community.Tendering.Controls.Generated;
using AlneDex.Services.Community.Contracts.Evaluation.Generated;
using AlneDex.Services.Common.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Fulfillment.Generated;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.RegisteredEntities.Generated;
using AlneDex.Services.Marketplace.Contracts.Client.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controls.BackgroundStyles.ScatterPlot;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services.Search.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Services.Search;
using AlneDex.Services.Marketplace.Contracts.Generated;
using Fenlalio.CommonLibrary.Controls.Charts.IndicatorCards;
using Fenlalio.CommonLibrary.Controls.Charts.IndicatorCards.Generated;
using AlneDex.Mvc.Common.Managers.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common.Dynamics.Descriptors.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Class that represents an Authorization Attribute to determine if the user has permissions to execute an action.
    /// </summary>
    public class ContractNoticeViewDownloadReplyDocumentAuthorizationAttributeGenerated : Fenlalio.CommonLibrary.MvcLib.Authorization.AlneDexAuthorizationAttribute {
        /// <summary>
        /// The decision is delegated to the public virtual ValidateAuthorizationRulesInternal. The
        /// empty subclass ContractNoticeViewDownloadReplyDocumentAuthorizationAttribute can
        /// override that method to change the rule without touching this generated file.
        /// </summary>
        protected override bool ValidateAuthorizationRules(System.Web.Mvc.AuthorizationContext filterContext) {
            return ValidateAuthorizationRulesInternal(filterContext);
        }

        #region Permissions
        /// <summary>
        /// Validates the authorization rules, specifically for this attribute.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(System.Web.Mvc.AuthorizationContext filterContext) {
            // The attribute must only decorate actions of ContractNoticeViewController. On any
            // other controller this cast throws InvalidCastException instead of denying access.
            // The controller's Model must also be populated by the time authorization runs,
            // because the rule reads it directly.
            ContractNoticeViewModel Model = ((ContractNoticeViewController)(filterContext.Controller)).Model;
            // Access is granted exactly when the notice model's CanDownloadReplyDocuments flag is
            // true, and no other user or role check is made here. If the flag holds no value,
            // Value.Value throws instead of returning false, so the flag must be set before this
            // filter runs.
            return Model.CanDownloadReplyDocuments.Value.Value;
        }
        #endregion
    }
}
