/*
 * Lets a user search buyer dossiers, mark some to relate to the current dossier, and on confirm
 * attach them and ask the opening page to refresh. The search filters, the found results, the
 * pending ids to add and the grid page number all live in Model, so they carry over from one
 * action to the next. Results are fetched in index windows held in RelatedDossierStartIndex and
 * RelatedDossierEndIndex. Select opens with a fresh search, Search reloads from the first window,
 * and paging past the loaded rows extends the window and appends more results.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectRelatedBuyerDossierSupportController : Generated.SelectRelatedBuyerDossierSupportControllerGenerated
    {

        #region Search

        /// <summary>
        /// Clears the search state and loads the first window of results before the base action
        /// renders the view, so each opening starts from scratch.
        /// </summary>
        protected override ActionResult SelectInternal()
        {
            ResetValues();
            PerformProcessSearch(false);
            return base.SelectInternal();
        }

        private void ResetValues()
        {
            // Empty text boxes are stored as null rather than an empty string, so these fields
            // hold no value when nothing was typed.
            Model.CurrentDossier.Value.Reference.Value = string.IsNullOrEmpty(SelectTextBoxReference) ? null : SelectTextBoxReference;
            Model.CurrentDossier.Value.Name.Value = string.IsNullOrEmpty(SelectTextBoxName) ? null : SelectTextBoxName;
            Model.CurrentDossier.Value.Description.Value = string.IsNullOrEmpty(SelectTextBoxDescription) ? null : SelectTextBoxDescription;

            Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.BuyerDossierPageNumber.Value = 0;
            Model.RelatedDossierStartIndex.Value = 1;
            // int.Parse throws if the DefaultGridDatasourceSize setting is missing or not an
            // integer; the same holds wherever this setting is read.
            Model.RelatedDossierEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            // Any ids picked during an earlier opening are dropped here.
            Model.DossiersIdsToAdd.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
        }

        #endregion //Search

        #region Tasks

        /// <summary>
        /// Resets the window to the first chunk of results. PerformProcessSearch(false) sets the
        /// page number to 0, so the grid is always redrawn at page 0. The grid writes its HTML
        /// through the writer, which is why the action returns an EmptyResult.
        /// </summary>
        protected override ActionResult SearchInternal()
        {
            Model.RelatedDossierStartIndex.Value = 1;
            Model.RelatedDossierEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformProcessSearch(false);
            RefreshGrid(Model.BuyerDossierPageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Toggles the posted dossier id in the pending list. If the id is already there it is
        /// removed, otherwise it is added, so clicking the same row twice leaves the list as it
        /// was.
        /// </summary>
        protected override ActionResult SelectDossierInternal()
        {
            var exist = true;
            foreach (var idToAdd in Model.DossiersIdsToAdd.Value)
            {
                var entity = idToAdd.Value;
                if (entity.Value == SelectDossierDossierId.Value)
                {
                    // The loop breaks right after the removal, so it does not go on enumerating
                    // the list it just changed.
                    Model.DossiersIdsToAdd.Value.RemoveChildNode(idToAdd);
                    exist = false;
                    break;
                }
            }

            if (exist)
            {
                Model.DossiersIdsToAdd.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(SelectDossierDossierId.Value));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// With no pending ids, a warning is shown and the modal stays open. Otherwise each pending
        /// id is fetched from the service, turned into a model node and appended to both
        /// SelectedRelatedDossiers and RelatedBuyerDossiersIds. This method does not check those
        /// lists for duplicates.
        /// </summary>
        protected override ActionResult ConfirmInternal()
        {

            if (Model.DossiersIdsToAdd.Value.ChildNodesCount > 0)
            {
                // The target lists are created only when missing, so dossiers related earlier are
                // kept and new ones are appended after them.
                if (!Model.CurrentDossier.Value.RelatedBuyerDossiersIds.HasValue)
                {
                    Model.CurrentDossier.Value.RelatedBuyerDossiersIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }

                if (!Model.SelectedRelatedDossiers.HasValue)
                {
                    Model.SelectedRelatedDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode>();
                }

                foreach (var id in Model.DossiersIdsToAdd.Value)
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract response = null;
                    // A new service client is created and disposed for each id, so N pending ids
                    // cost N round trips.
                    using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        var req = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                        req.Id = id.Value.Value;
                        var queryResponse = client.BuyerDossierGetById(req);
                        response = queryResponse.QueryResult;
                    }

                    var node = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModelValueNode();
                    node.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(node.Value, response);

                    Model.SelectedRelatedDossiers.Value.AddChildNode(node);
                    Model.CurrentDossier.Value.RelatedBuyerDossiersIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(id.Value.Value));
                }

                Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value = true;
                // Closes the modal and calls RefreshRelatedDossierField on the opener's
                // Tendering/ProcedureEdit page, so the procedure form can show the newly related
                // dossiers.
                return CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "RefreshRelatedDossierField");
            }
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.SelectRelatedBuyerDossier.Value);

            return new EmptyResult();

        }

        #endregion //Tasks

        /// <summary>
        /// Refresh the found dossiers datagrid
        /// </summary>
        /// <param name="pageNumber">Center the grid pagination</param>
        private void RefreshGrid(int pageNumber)
        {
            // The grid element is initialized again on every refresh before its page is set and it
            // is rendered.
            InitializeFoundDossiersElement();

            if (_grdFoundDossiers.ActivePaginator != null)
            {
                _grdFoundDossiers.ActivePaginator.CurrentPage = pageNumber;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundDossiers.Render(writer);
            }
        }

        /// <summary>
        /// Searchs.
        /// </summary>
        private void PerformProcessSearch(bool mantainPreviousValues)
        {
            // When previous values are not kept, this is a new search: the page goes back to 0 and
            // the results are replaced. When they are kept, the page stays and the new window of
            // rows is merged into the existing results.
            if (!mantainPreviousValues)
            {
                Model.BuyerDossierPageNumber.Value = 0;
            }

            using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryResultSetDataContract> response = null;
                var req = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                req.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract();
                FillDossierQueryParameters(req.QueryParameters);

                var queryResponse = client.BuyerRelatedDossierSearch(req);
                response = queryResponse.QueryResult;

                if (!mantainPreviousValues)
                {
                    // Passing a null target makes the adapter build a new results node, instead of
                    // filling the current one as in the other branch.
                    Model.FoundDossiers.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>)null, response);
                }
                else
                {
                    AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.FoundDossiers.Value, response);
                }
            }
        }

        private void FillDossierQueryParameters(AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchQueryParametersDataContract prcPrms)
        {
            if (prcPrms != null)
            {
                // Missing indices fall back to the first window, that is 1 to
                // DefaultGridDatasourceSize.
                prcPrms.StartIdx = Model.RelatedDossierStartIndex.HasValue ? Model.RelatedDossierStartIndex.Value : (long?)1;
                prcPrms.EndIdx = Model.RelatedDossierEndIndex.HasValue ? Model.RelatedDossierEndIndex.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                if (!string.IsNullOrEmpty(SearchInputString))
                {
                    // The search text is wrapped in percent signs, so "abc" becomes "%abc%"; with
                    // no input the pattern is just "%%".
                    prcPrms.AllWords2Search = "%" + SearchInputString + "%";
                }
                else
                {
                    prcPrms.AllWords2Search = "%%";
                }

                if (Model.CurrentDossier.Value.UniqueIdentifier.HasValue)
                {
                    // Leaves the current dossier out of its own results.
                    prcPrms.UniqueIdentifierToExlude = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                }

                // The filter flag is set only when the allowed-states list exists and has entries;
                // an empty list means no state filter at all.
                if ((Model.AllowedProcedureStatesList.HasValue) && Model.AllowedProcedureStatesList.Value.ChildNodesCount > 0)
                {
                    prcPrms.FilterByProcedureStates = true;
                    prcPrms.AllowedProcedureStates = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                    foreach (var state in Model.AllowedProcedureStatesList.Value)
                    {
                        prcPrms.AllowedProcedureStates.Add(state.Value);
                    }
                }
                else
                {
                    prcPrms.FilterByProcedureStates = false;
                }

                if ((Model.AllowedProcedureTypesList.HasValue) && Model.AllowedProcedureTypesList.Value.ChildNodesCount > 0)
                {
                    prcPrms.FilterByProcedureTypes = true;
                    prcPrms.AllowedProcedureTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                    foreach (var type in Model.AllowedProcedureTypesList.Value)
                    {
                        prcPrms.AllowedProcedureTypes.Add(type.Value);
                    }
                }
                else
                {
                    prcPrms.FilterByProcedureTypes = false;
                }

                // Dossiers already in SelectedRelatedDossiers are sent as ids to ignore, so they
                // are not offered again. If there are none, IdsToIgnoreList is left unset.
                if (Model.SelectedRelatedDossiers != null && Model.SelectedRelatedDossiers.HasValue && Model.SelectedRelatedDossiers.Value.ChildNodesCount > 0)
                {
                    prcPrms.IdsToIgnoreList = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();

                    foreach (var id in Model.SelectedRelatedDossiers.Value)
                    {
                        // This assumes every selected dossier node carries an Id; a node without
                        // one would fail here.
                        prcPrms.IdsToIgnoreList.Add(id.Value.Id.Value.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Fetches more rows only when the requested page needs more than are loaded. Example with
        /// DefaultGridDatasourceSize 50 and DefaultGridPageSize 10: 50 rows are loaded and page 6
        /// asks for endIdx 60. Since 60 &gt; 50, the start becomes 51 and the end becomes max(60,
        /// 50+10) = 60. Because 50 &lt; 60, a search with previous values kept appends rows 51 to
        /// 60. Then the grid is redrawn at the requested page.
        /// </summary>
        protected override ActionResult FoundDossiersGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.FoundDossiers.Value.ChildNodesCount)
            {
                // The old end is kept so the search runs only when the window actually grew.
                var oldEndIdx = Model.RelatedDossierEndIndex.Value.Value;
                Model.RelatedDossierStartIndex.Value = Model.RelatedDossierEndIndex.Value + 1;
                Model.RelatedDossierEndIndex.Value = Math.Max(endIdx, (Model.RelatedDossierEndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);
                if (oldEndIdx < Model.RelatedDossierEndIndex.Value.Value)
                {
                    PerformProcessSearch(true);
                }
            }

            RefreshGrid(pageNumber);
            return new EmptyResult();
        }
    }
}
