/*
 * Drives a portal lookup dialog. When the model is initialized, the portal list and the selected
 * items start as empty trees. A search sends the typed text, the active state and the model's
 * index window to the administration service, and stores the results as portals in the model. It
 * then writes the grid for the current single or multiple perspective straight to the response.
 * Single selection and paging read the portals held in the model.
 */
using System;
using System.Linq;
using System.Text;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using System.Web.UI;


namespace AlneDex.Mvc.Community.Administration.Controllers
{
    public class PortalLookupController : PortalLookupControllerGenerated
    {
    #region Constants

        /// <summary>
        /// Placed before and after the search text, so "abc" is sent as the name "%abc%".
        /// </summary>
        private const string JOCKER_FIELD = "%";

    #endregion
        
    #region Controller Methods

        protected override void FillInitModelRequestMessage(InitPortalLookupModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }
        
        /// <summary>
        /// Fills only INPUT model properties
        /// </summary>
        /// <param name="resp"></param>
        protected override void FillModel(InitPortalLookupModelResponseMessage resp)
        {
            base.FillModel(resp);
            // Both collections start empty rather than unset, so the loop in SelectSingleInternal
            // has something to enumerate before any search has filled Portals.
            Model.Portals.Value = new NodeBase<PortalSearchQueryResultSetModelValueNode>();
            Model.SelectedItems.Value = new NodeBase<StringValueNode>();
        }

        protected override System.Web.Mvc.ActionResult SingleInternal()
        {
            return base.SingleInternal();
        }

        protected override System.Web.Mvc.ActionResult SearchInternal()
        {
            PortalSearchResponseMessage response = null;
            // The response variable is declared outside this block, so the result is still
            // available after the client is disposed.
            using (AdministrationServiceClient administrationServiceClient = new AdministrationServiceClient())
            {
                PortalSearchRequestMessage request = new PortalSearchRequestMessage(CurrentUserContext);

                //Send QueryParameters parameters to search the query
                request.QueryParameters = new PortalSearchQueryParametersDataContract();
                // Empty or null input leaves Name unset, so only the state and the index range
                // limit the search.
                if (!string.IsNullOrEmpty(SearchInputText))
                {
					StringBuilder jockerFieldName = new StringBuilder();
					jockerFieldName.Append(JOCKER_FIELD).Append(SearchInputText).Append(JOCKER_FIELD);
                    request.QueryParameters.Name = jockerFieldName.ToString();
                }

                request.QueryParameters.State = BaseStateDataContract.Active;
                // The start and end indexes come from the model, so each call asks only for the
                // current window of results.
                request.QueryParameters.StartIdx = Model.StartIndex.Value;
                request.QueryParameters.EndIdx = Model.EndIndex.Value;

                response = administrationServiceClient.PortalSearch(request);
            }

            // A null response leaves the portals from the previous search in place.
            if (response != null)
            {
	            Model.Portals.Value = AdministrationModelsAdapter.Transform(null, response.QueryResult);
            }

            using (var writer = CreateHtmlTextWriter())
            {
                // A perspective other than these two writes no grid, but the action still returns
                // an empty result.
                switch (Model.CurrentPerspective)
                {
                    case PortalLookupPerspectiveEnum.Single:
                        InitializeSingleSelectResultsElement();
                        _grdSingleSelectResults.Render(writer);
                        break;
                    case PortalLookupPerspectiveEnum.Multiple:
                        InitializeMultipleSelectResultsElement();
                        _grdMultipleSelectResults.Render(writer);
                        break;
                }
            }

            // The grid HTML has already been written through the writer, so no view is needed.
            return new EmptyResult();
        }
        
        protected override System.Web.Mvc.ActionResult SelectSingleInternal()
        {
            using (var writer = CreateHtmlTextWriter())
            {
                // Each portal's id is compared as a string with the posted code, and the first
                // match is selected.
                foreach (var value in Model.Portals.Value)
                {
                    //Find the selected portal by its code
                    if (value.Value.Id.Value.Value.ToString() == SelectSingleElementCode)
                    {
                        //Initialize model properties
                        Model.SelectedItemId.Value = value.Value.Id.Value;
                        Model.SelectedItemName.Value = value.Value.Name.Value;
                        return CloseModalAndCallOpenerCallBackAction();
                    }
                }
            }

            // Reached when no portal matches the code; the modal closes without calling the opener
            // back.
            return CloseModal();
        }

        protected override ActionResult SelectMultipleInternal()
        {
            // No lookup is done here; the modal closes and calls the opener back with the model's
            // current selection.
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeSingleSelectResultsElement();

            // With no paginator, the grid is rendered without setting a page.
            if (_grdSingleSelectResults.ActivePaginator != null)
            {
                _grdSingleSelectResults.ActivePaginator.CurrentPage = pageNumber;
            }

            // The page asked for is written from the portals the last search left in the model.
            using (var writer = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(writer);
            }

            return new EmptyResult();
        }

    #endregion
    }
}
