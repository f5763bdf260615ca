using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Members;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Smarty Tip Management Bulk Action Controller Generated
    /// </summary>
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        #region Delegates
        /// <summary>
        /// Has the same signature as ActivateSmartyTips, DeactivateSmartyTips and DeleteSmartyTips,
        /// so a caller can pick one of them by action and run it against a single client and id
        /// list.
        /// </summary>
        protected delegate void ServiceInvoker(AdvertisingServiceClient client, CustomList<long> selectedIds);
        #endregion

        #region Enums
        /// <summary>
        /// The Enumeration which represents the top toolbar folders.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// Back and ClosePopUp sit beside the three action folders. Only the action folders
            /// have visibility tied to the perspective, and the popup folder always starts hidden.
            /// </summary>
            Back = 0,
            TopActivate = 1,
            TopDeactivate = 2,
            TopDelete = 3,
            ClosePopUp = 4
        }
        #endregion

        #region Methods

        #region ActivateOrDelete

        #region Control Properties

        #region PerpectiveFolders


        /// <summary>
        /// Returns the selected top toolbar item on Postback.
        /// </summary>
        private PerpectiveFoldersEnum? PerpectiveFoldersSelectedItem()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Returns the label of the folder by the specified folder name.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <param name="folderLabel">Label of the folder.</param>
        private static IValueWrapper<string> PerpectiveFoldersFolderLabel(string folderName, string folderLabel)
        {
            // folderName is ignored, and the label passed in is returned unchanged for every
            // folder.
            return new StringValueWrapper(folderLabel);
        }

        #endregion

        #region TopActivateFolder

        /// <summary>
        /// Returns true if the current perspective is the activate perspective.
        /// </summary>
        private bool? TopActivateFolderVisible()
        {
            // object.Equals returns false when CurrentPerspective is null, so no top folder is
            // shown without a perspective. The nullable return type never actually carries null
            // here.
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Activate);
        }

        #endregion

        #region TopDeactivateFolder

        /// <summary>
        /// Returns true if the current perspective is the deactivate perspective.
        /// </summary>
        private bool? TopDeactivateFolderVisible()
        {
            // Only one of the activate, deactivate and delete folders can be visible at a time,
            // because each compares against a different perspective value.
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Deactivate);
        }

        #endregion

        #region TopDeleteFolder

        /// <summary>
        /// Returns true if the current perspective is the delete perspective.
        /// </summary>
        private bool? TopDeleteFolderVisible()
        {
            // Shows the delete folder only in the delete perspective, mirroring the activate and
            // deactivate checks.
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Delete);
        }

        #endregion

        #region PopUpFolder

        /// <summary>
        /// returns false hide on default
        /// </summary>
        private static bool PopUpFolderVisible()
        {
            // The popup folder is always hidden when the page is first rendered.
            return false;
        }

        #endregion

        #region NavigationLink

        /// <summary>
        /// Returns the PreviousContextURL from Model.
        /// </summary>
        private UrlValueWrapper NavigationLinkUrl()
        {
            // The navigation link leads back to the URL stored in the model, so the manager
            // returns to the page the bulk action was opened from.
            return this.Model.PreviousContextUrl;
        }

        #endregion

        #endregion

        /// <summary>
        /// These accessors return the same fields as the Advanced and AdvancedBinding accessors
        /// below, so every section works on one shared set of search inputs.
        /// </summary>
        private MVCViewElement TxtAllWords2SearchElement() { return this._txtAllWords2Search; }

        private MVCViewElement TxtAllWords2SearchAdvancedElement() { return this._txtAllWords2SearchAdvanced; }

        private MVCViewElement TxtTitleElement() { return this._txtTitle; }

        private MVCViewElement HdnTipDescriptionElement() { return this._hdnTipDescription; }

        private MVCViewElement TxtLanguageCodeElement() { return this._txtLanguageCode; }

        private MVCViewElement SelStateElement() { return this._selState; }

        #region Bindings

        /// <summary>
        /// All four bindings of this section are always switched off.
        /// </summary>
        private static bool ActivateOrDeleteBinding1Enabled()
        {
            return false;
        }

        private static bool ActivateOrDeleteBinding2Enabled()
        {
            return false;
        }

        private static bool ActivateOrDeleteBinding3Enabled()
        {
            return false;
        }

        private static bool ActivateOrDeleteBinding4Enabled()
        {
            return false;
        }

        #endregion

        #endregion

        #region Advanced

        #region Control Properties


        #region Elements

        private MVCViewElement AdvancedTxtAllWords2SearchAdvancedElement() { return this._txtAllWords2SearchAdvanced; }

        private MVCViewElement AdvancedTxtTitleElement() { return this._txtTitle; }

        private MVCViewElement AdvancedHdnTipDescriptionElement() { return this._hdnTipDescription; }

        private MVCViewElement AdvancedTxtLanguageCodeElement() { return this._txtLanguageCode; }

        private MVCViewElement AdvancedSelStateElement() { return this._selState; }

        #endregion

        #region Deactivate

        /// <summary>
        /// Gets the visibility.
        /// </summary>
        private static bool? AdvancedDeactivateVisibility()
        {
            // The advanced deactivate control is always hidden, both through its nullable
            // visibility and its plain visibility.
            return false;
        }

        /// <summary>
        /// Gets a value indicating whether this control is visible.
        /// </summary>
        private static bool AdvancedDeactivateVisible()
        {
            return false;
        }

        #endregion

        #region Search

        /// <summary>
        /// Returns whether validation should be done when executing the action associated with this button.
        /// </summary>
        private static bool AdvancedSearchCausesValidation()
        {
            // Searching from the advanced section always skips validation, so incomplete criteria
            // do not block it.
            return false;
        }

        #endregion

        #region AttachmentParametersPanel

        /// <summary>
        /// Returns an indication whether this control is (initially) visible or not.
        /// </summary>
        private static bool? AdvancedAttachmentParametersPanelVisible()
        {
            // The attachment parameters panel always starts visible, while the search criteria
            // panel below always starts hidden.
            return true;
        }

        #endregion

        #region SearchCriteriaPanel

        /// <summary>
        /// Gets a value indicating whether this control is visible.
        /// </summary>
        private static bool AdvancedSearchCriteriaPanelVisible()
        {
            return false;
        }

        #endregion

        #endregion

        #region Bindings


        #region Elements
        private MVCViewElement AdvancedBindingTxtAllWords2SearchAdvancedElement() { return this._txtAllWords2SearchAdvanced; }

        private MVCViewElement AdvancedBindingTxtTitleElement() { return this._txtTitle; }

        private MVCViewElement AdvancedBindingHdnTipDescriptionElement() { return this._hdnTipDescription; }

        private MVCViewElement AdvancedBindingTxtLanguageCodeElement() { return this._txtLanguageCode; }

        private MVCViewElement AdvancedBindingSelStateElement() { return this._selState; }

        #endregion

        #region PerpectiveFolders

        /// <summary>
        /// Returns the label of the folder by the specified folder name.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <param name="folderLabel">Label of the folder.</param>
        private static IValueWrapper<string> AdvancedPerpectiveFoldersFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        #endregion

        #region TopActivateFolder

        /// <summary>
        /// Returns true if the current perspective is the activate perspective.
        /// </summary>
        private bool? AdvancedTopActivateFolderVisible()
        {
            // Uses the same perspective check as the non-advanced toolbar, so both toolbars always
            // show the same folder.
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Activate);
        }

        #endregion

        #region TopDeactivateFolder

        /// <summary>
        /// Returns true if the current perspective is the deactivate perspective.
        /// </summary>
        private bool? AdvancedTopDeactivateFolderVisible()
        {
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Deactivate);
        }

        #endregion

        #region TopDeleteFolder

        /// <summary>
        /// Returns true if the current perspective is the delete perspective.
        /// </summary>
        private bool? AdvancedTopDeleteFolderVisible()
        {
            return object.Equals(this.Model.CurrentPerspective, SmartyTipManagementBulkActionPerspectiveEnum.Delete);
        }

        #endregion

        #region PopUpFolder

        /// <summary>
        /// returns false hide on default
        /// </summary>
        private static bool AdvancedPopUpFolderVisible()
        {
            return false;
        }

        #endregion

        #region NavigationLink

        /// <summary>
        /// Returns the PreviousContextURL from Model.
        /// </summary>
        private UrlValueWrapper AdvancedNavigationLinkUrl()
        {
            return this.Model.PreviousContextUrl;
        }

        #endregion

        #endregion

        #region ActivateSmartyTip
        /// <summary>
        /// Activates the selected smarty tips.
        /// </summary>
        private static void ActivateSmartyTips(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            // Every request is built with the current user's context, so the service acts on
            // behalf of the signed-in manager.
            SmartyTipActivateRequestMessage request = new SmartyTipActivateRequestMessage(UserContext.CurrentUserContext);
            request.SmartyTipsToActivate = new EntityIdListDataRecord(selectedIds);

            client.SmartyTipActivate(request);
        }
        #endregion
        #region DeactivateSmartyTip
        /// <summary>
        /// Deactivates the selected smarty tips.
        /// </summary>
        private static void DeactivateSmartyTips(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            SmartyTipDeactivateRequestMessage request = new SmartyTipDeactivateRequestMessage(UserContext.CurrentUserContext);
            request.SmartyTipsToDeactivate = new EntityIdListDataRecord(selectedIds);

            client.SmartyTipDeactivate(request);
        }
        #endregion
        #region DeleteSmartyTip
        /// <summary>
        /// Deletes the selected smarty tips.
        /// </summary>
        private static void DeleteSmartyTips(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            CUDSmartyTipRequestMessage request = new CUDSmartyTipRequestMessage(UserContext.CurrentUserContext);
            // Deletion goes through the general create/update/delete message, with only
            // EntitiesToDelete filled in. Activation and deactivation use their own messages that
            // carry an EntityIdListDataRecord instead.
            request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);

            client.CUDSmartyTip(request);
        }
        #endregion

        /// <summary>
        /// Splits the current selection into the ids to send to the advertising service and the
        /// search results that stay on screen. Both out values are assigned before the loop, so
        /// callers get an empty list and the full result set when nothing is selected.
        /// </summary>
        protected virtual void GetSelectedSmartyTips(out CustomList<long> selectedIds, out NodeBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = this.Model.MatchingResult.Value;

            // Count() is evaluated again on every pass. An empty selection leaves selectedIds
            // empty and the results untouched.
            for (int i = 0; i < this.Model.SmartyTipsSelected.Value.Count(); i++)
            {
                int pageNumber = this.Model.PageNumber.Value.Value;
                // int.Parse throws when the DefaultGridPageSize setting is absent or not a whole
                // number. The read happens once per selected tip, so an empty selection never
                // touches the setting.
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

                // Ids are added in selection order, and duplicates are kept, so the service
                // receives exactly what the manager ticked.
                selectedIds.Add(this.Model.SmartyTipsSelected.Value[i].Value.Value);
                // remainingResults is the model's own MatchingResult node, not a copy, so each
                // removal here also shrinks Model.MatchingResult. The node removed is the first
                // result whose Id equals the selected id.
                remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.Model.SmartyTipsSelected.Value[i].Value.Value));
            }
        }
        #endregion

        #endregion Methods
    }
}
