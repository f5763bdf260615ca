/*
 * Builds the option entries for the portal and marketplace choice lists of the membership edit
 * form, marking an entry as selected when its id already appears in the edited membership's
 * matching id list. Small static helpers supply a default flag and a wrapped folder label, and a
 * protected enum names the three toolbar actions.
 */
using System;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Localization;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
    {
        private MVCViewOption CreatePortalOption(PortalModelValueNode item)
        {
            return new MVCViewOption(null)
            {
                Text = item.Value.Name,
                Value = item.Value.Id,
                Selected = base.Model.Membership.Value.PortalsIds.HasValue && base.Model.Membership.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))
            };
        }
        /// <summary>
        /// Exposes the marketplace id list through the general INode interface.
        /// </summary>
        private INode GetMarketplacesIdsNode()
        {
            return base.Model.Membership.Value.MarketplacesIds;
        }
        private MVCViewOption CreateMarketplaceOption(MarketplaceConfigurationModelValueNode item)
        {
            return new MVCViewOption(null)
            {
                Text = item.Value.Name,
                Value = item.Value.Id,
                Selected = base.Model.Membership.Value.MarketplacesIds.HasValue && base.Model.Membership.Value.MarketplacesIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value))
            };
        }
        /// <summary>
        /// Always returns false.
        /// </summary>
        private static Boolean GetDefaultFlag()
        {
            return default(Boolean);
        }
        /// <summary>
        /// The result depends only on folderLabel.
        /// </summary>
        private static IValueWrapper<String> GetFolderLabel(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        /// <summary>
        /// Names the toolbar actions: going back, saving and closing a pop-up.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Save,
            ClosePopUp,
        }
    }
}
