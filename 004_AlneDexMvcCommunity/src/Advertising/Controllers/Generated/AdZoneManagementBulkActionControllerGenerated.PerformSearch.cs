/*
 * Runs an ad-zone search through AdvertisingServiceClient and stores the transformed results in
 * Model.MatchingResult. It also collects the ids of selected ad zones and removes those zones from
 * the results. Three static invokers fit the ServiceInvoker delegate and send an id list to the
 * service to activate, deactivate or delete ad zones. The remaining methods feed the view:
 * perspective flags compare Model.CurrentPerspective with one enum value, most visibility hooks
 * return false, and the element accessors hand out a shared set of view-element fields, so each
 * search box reaches every panel as the same instance.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Repository;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Base;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
    {

        /* Action Methods */
        #region PerformSearch
        /// <summary>
        /// This function populates the AdZoneManagementBulkAction Model and Search the data 
        /// according to some parameters that consists of searchfilters 
        /// </summary>
        /// <param name="mantainPreviousValues">boolean value to maintain the previous matching result</param>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {


            // This is set before validation, so a search that fails validation and returns early
            // still leaves the model marked as executed.
            Model.SearchExecuted.Value = true;

            // The using block disposes the client on every exit, including the early return after
            // failed validation.
            using (AdvertisingServiceClient client = new AdvertisingServiceClient())
            {
                CustomListDataContract<AdZoneSearchQueryResultSetDataContract> matchingResults = null;
                AdZoneSearchRequestMessage request = new AdZoneSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new AdZoneSearchQueryParametersDataContract();
                // The query parameters are filled first and then checked. If
                // ValidateSearchParameters rejects them, no service call is made and
                // Model.MatchingResult keeps its previous value.
                FillQueryParameters(request.QueryParameters);
                if (!ValidateSearchParameters(request.QueryParameters))
                {
                    // error: required parameter not filled
                    return;
                }

                AdZoneSearchResponseMessage response = client.AdZoneSearch(request);
                matchingResults = response.QueryResult;
                
                // Passing null makes the adapter build the result tree from the new response
                // alone. Passing the current value gives the adapter the previous results along
                // with the new ones, for callers that asked to keep earlier matches.
                if ( !(mantainPreviousValues) )
                {
                    Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(null, matchingResults);
                }
                else
                {
                    Model.MatchingResult.Value = AdvertisingModelsAdapter.Transform(Model.MatchingResult.Value, matchingResults);
                }
 
            }
        }
        #endregion


        #region GetSelectedAdZones
        /// <summary>
        /// Retrieves the Ids of all the adZones selected in the Model
        /// and removes the selected adZones from the matching results
        /// </summary>
        /// <param name="selectedIds">List of selected Ids of the entities to minipulate</param>
        /// <param name="remainingResults">Matching results without the selected entities</param>
        protected virtual void GetSelectedAdZones(out CustomList<long> selectedIds, out NodeBase<AdZoneSearchQueryResultSetModelValueNode> remainingResults)
        {

            // remainingResults starts as the model's own MatchingResult value, so RemoveChildNode
            // is applied to that same object.
            selectedIds = new CustomList<long>();
            remainingResults = Model.MatchingResult.Value;
            // The loop runs once per entry in AdZonesSelected. With no selections, selectedIds
            // comes back empty and the results are not touched.
            for (int i = 0; (i < Model.AdZonesSelected.Value.Count()); i++ )
            {
                int index = Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize app setting is absent or not an
                // integer, and this line runs on each iteration.
                int pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                int offset = i;
                // Ids are added in selection order, and a repeated selection is added again.
                selectedIds.Add(Model.AdZonesSelected.Value[i].Value.Value);

                // This removes the first result whose Id matches the selected value. When no
                // result matches, FirstOrDefault yields null and that null is passed to
                // RemoveChildNode.
                remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == 
                    Model.AdZonesSelected.Value[i].Value));

            }
                        

        }
        #endregion

        /* Entity Definations */
        #region PerpectiveFoldersEnum
        protected enum PerpectiveFoldersEnum
        {
            /// <summary>
            /// With no explicit values, the members are numbered 0 to 4 in declaration order (Back
            /// = 0, ClosePopUp = 4). Reordering them changes those numbers.
            /// </summary>
            Back,
            TopActivate,
            TopDeactivate,
            TopDelete,
            ClosePopUp
        };
        #endregion

        /* Aux Defines */
        #region ServiceInvoker
        protected delegate void ServiceInvoker(AdvertisingServiceClient client, CustomList<long> selectedIds);
        #endregion

        #region Service invokers
        /// <summary>
        /// Every invoker is static and has the ServiceInvoker signature, so it can be passed as a
        /// delegate. Each one stamps the request with the current user context before making one
        /// service call.
        /// </summary>
        private static void ActivateAdZones(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            AdZoneActivateRequestMessage request = new AdZoneActivateRequestMessage(UserContext.CurrentUserContext);
            request.AdZonesToActivate = new EntityIdListDataRecord(selectedIds);
            client.AdZoneActivate(request);
        }

        private static void DeactivateAdZones(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            AdZoneDeactivateRequestMessage request = new AdZoneDeactivateRequestMessage(UserContext.CurrentUserContext);
            request.AdZonesToDeactivate = new EntityIdListDataRecord(selectedIds);
            client.AdZoneDeactivate(request);
        }

        /// <summary>
        /// Deletion uses the combined CUD operation, with the ids placed in EntitiesToDelete,
        /// rather than a dedicated delete message.
        /// </summary>
        private static void DeleteAdZones(AdvertisingServiceClient client, CustomList<long> selectedIds)
        {
            CUDAdZoneRequestMessage request = new CUDAdZoneRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
            client.CUDAdZone(request);
        }
        #endregion

        /* MVC Model Initialization Methods */

        protected Nullable<AlneDex.Mvc.Community.Advertising.Controllers.Generated.AdZoneManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> PerpectiveSelected()
        {
            // Returns whatever GetPerpectiveFoldersSelectedItem reports. The nullable type lets
            // the result express that no folder is selected.
            return this.GetPerpectiveFoldersSelectedItem();
        }

        protected IValueWrapper<string> Folders_Label(string folderName, string folderLabel)
        {
            // folderName is ignored, and the label is returned exactly as given.
            return new StringValueWrapper(folderLabel);
        }

        protected Nullable<bool> TopActivate()
        {
            // The result is true only when CurrentPerspective equals Activate and false otherwise.
            // It is never null despite the Nullable type.
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Activate));
        }

        protected Nullable<bool> TopDeactivate()
        {
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Deactivate));
        }

        protected Nullable<bool> TopDelete()
        {
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Delete));
        }


        /// <summary>
        /// The delete button is hidden for every perspective, including Delete.
        /// </summary>
        protected bool btnDelete_Visibility()
        {
            return false;
        }


        protected UrlValueWrapper BtnBack_Href()
        {
            // The back link returns the user to the URL stored in the model as the previous
            // context.
            return Model.PreviousContextUrl;
        }


        #region Pop-up initialization methods
        private static IValueWrapper<string> PopUpFolders_Label(string folderName, string folderLabel)
        {
            // The pop-up methods mirror the top-level ones: they use the same label rule, the same
            // perspective comparisons, the same hidden delete button and the same back URL.
            return new StringValueWrapper(folderLabel);
        }

        private Nullable<bool> PopUpTopActivate()
        {
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Activate));
        }

        private Nullable<bool> PopUpTopDeactivate()
        {
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Deactivate));
        }

        private Nullable<bool> PopUpTopDelete()
        {
            return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, AdZoneManagementBulkActionPerspectiveEnum.Delete));
        }

        private static bool PopUpBtnDelete_Visibility()
        {
            // Always false, so the pop-up delete button stays hidden.
            return false;
        }

        private UrlValueWrapper PopUpBtnBack_Href()
        {
            return Model.PreviousContextUrl;
        }
        #endregion


        /* INCLUDED ELEMENTS BINDING */

        #region Element View methods

        protected MVCViewElement txtAllWords2Search()
        {
            // Each accessor returns a backing field rather than building a new element, so
            // repeated calls return the same instance.
            return this._txtAllWords2Search;
        }


        protected MVCViewElement txtAllWords2SearchAdvanced()
        {
            return this._txtAllWords2SearchAdvanced;
        }


        protected MVCViewElement txtName()
        {
            return this._txtName;
        }

        protected MVCViewElement txtMinimumWidth()
        {
            return this._txtMinimumWidth;
        }


        protected MVCViewElement txtMaximumWidth()
        {
            return this._txtMaximumWidth;
        }


        protected MVCViewElement txtMinimumHeight()
        {
            return this._txtMinimumHeight;
        }


        protected MVCViewElement txtMaximumHeight()
        {
            return this._txtMaximumHeight;
        }

        protected MVCViewElement txtAllowedTypes()
        {
            return this._txtAllowedTypes;
        }


        /// <summary>
        /// Both search-button icons are hidden unconditionally.
        /// </summary>
        protected bool _btnSearchBasic_IconVisibility()
        {
            return false;
        }

        protected bool _btnSearchAdvanced_IconVisibility()
        {
            return false;
        }
        #endregion

        #region Search panel view methods
        private static bool SearchPanelBasicButton_IconVisibility()
        {
            return false;
        }

        private static bool SearchPanelAdvancedButton_IconVisibility()
        {
            return false;
        }

        private MVCViewElement SearchPanel_txtAllWords2SearchAdvanced()
        {
            // The search panel reuses the same element fields as the top-level accessors. A value
            // entered in one place is therefore the same element the results panel shows.
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement SearchPanel_txtName()
        {
            return this._txtName;
        }

        private MVCViewElement SearchPanel_txtMinimumWidth()
        {
            return this._txtMinimumWidth;
        }

        private MVCViewElement SearchPanel_txtMaximumWidth()
        {
            return this._txtMaximumWidth;
        }

        private MVCViewElement SearchPanel_txtMinimumHeight()
        {
            return this._txtMinimumHeight;
        }

        private MVCViewElement SearchPanel_txtMaximumHeight()
        {
            return this._txtMaximumHeight;
        }

        private MVCViewElement SearchPanel_txtAllowedTypes()
        {
            return this._txtAllowedTypes;
        }

        private static Nullable<bool> SearchPanel_Collapsed()
        {
            // The search panel always renders expanded.
            return new Nullable<bool>(false);
        }
        #endregion

        #region Results panel view methods
        private static bool ResultsPanelBasicButton_IconVisibility()
        {
            return false;
        }

        private static bool ResultsPanelAdvancedButton_IconVisibility()
        {
            return false;
        }

        private static Nullable<bool> ResultsPanel_Collapsed()
        {
            // The results panel always starts collapsed, unlike the search panel above it.
            return new Nullable<bool>(true);
        }

        private static bool ResultsPanelSearchButton_IconVisibility()
        {
            // The results panel's search-button icon is hidden in the same way as the basic and
            // advanced icons.
            return false;
        }

        private MVCViewElement ResultsPanel_txtAllWords2SearchAdvanced()
        {
            // These accessors return the same shared fields as the search-panel versions, so both
            // panels bind to identical elements.
            return this._txtAllWords2SearchAdvanced;
        }

        private MVCViewElement ResultsPanel_txtName()
        {
            return this._txtName;
        }

        private MVCViewElement ResultsPanel_txtMinimumWidth()
        {
            return this._txtMinimumWidth;
        }

        private MVCViewElement ResultsPanel_txtMaximumWidth()
        {
            return this._txtMaximumWidth;
        }

        private MVCViewElement ResultsPanel_txtMinimumHeight()
        {
            return this._txtMinimumHeight;
        }

        private MVCViewElement ResultsPanel_txtMaximumHeight()
        {
            return this._txtMaximumHeight;
        }

        private MVCViewElement ResultsPanel_txtAllowedTypes()
        {
            return this._txtAllowedTypes;
        }
        #endregion


    }
}
