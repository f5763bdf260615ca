/*
 * Refreshes parts of a comparative map flat tree and wraps the tendering service calls that add or
 * remove supplier selections. Each add and remove helper opens a TenderingServiceClient and builds
 * a request from the current Model and the posted JSON values. On success it returns the service's
 * LinesToRefresh list, and on failure it returns null. The full-selection variants also update
 * Model.SuppliersFullSelection, clear validation history, reset the map tree and notify a
 * ComparativeAnalysisEdit parent. RefreshTotalAndAnalysisInformationRows rebuilds the buyer total
 * and analysis rows from a separate response, and UpdateTopMenuOptions renders the top options
 * menu again.
 */
using System;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : Generated.BusinessItemLineMapControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Private Methods
        /// <summary>
        /// Writes the response's buyer total and analysis lines, plus their per-supplier lines,
        /// into the tag models of the two matching rows already in treeData, then renders each row
        /// again. Nothing happens when resp is null or unsuccessful, and a row is skipped when its
        /// identifier isn't found in the tree.
        /// </summary>
        private void RefreshTotalAndAnalysisInformationRows(MVCViewFlatTreeData treeData, GetTotalAndAnalysisLinesForComparativeMapResponseMessage resp)
        {
            if (resp != null && resp.Success)
            {
                // Declared outside the first block so the analysis step below can tell whether the
                // total row was found and filled.
                BusinessItemLineMapTotalRowCreator totalRow = null;
                MVCViewFlatTreeRowData row = treeData.GetRowData(resp.BuyerTotalLine.Identifier);
                if (row != null)
                {
                    totalRow = row.RowCreator as BusinessItemLineMapTotalRowCreator;
                    // The norlaren becomes the row's base model. Each supplier line is then
                    // attached under its owner-lines id.
                    totalRow.Tag.Model = TenderingSupportModelsAdapter.Transform(null, resp.BuyerTotalLine);
                    // Both row creators are pointed at this controller's current Model before they
                    // render.
                    totalRow.MapModel = Model;

                    // A null or empty supplier list leaves only the buyer model set; each supplier
                    // entry must carry a BusinessItemLineByOwnerLinesId, which is the key passed
                    // to AddSupplier.
                    if (resp.SuppliersTotalLines != null && resp.SuppliersTotalLines.Count > 0)
                    {
                        foreach (BusinessItemLineComparativeMapItemsDataContract value in resp.SuppliersTotalLines.Items)
                        {
                            totalRow.Tag.AddSupplier(value.BusinessItemLineByOwnerLinesId.Value, TenderingSupportModelsAdapter.Transform(null, value));
                        }
                    }

                    row.RenderRow(this);
                }

                // The same row variable is reused and reassigned from the analysis line's
                // identifier, whatever the outcome of the total-row lookup.
                row = treeData.GetRowData(resp.BuyerAnalysisLine.Identifier);
                if (row != null)
                {
                    BusinessItemLineMapAnalysisRowCreator analysisRow = row.RowCreator as BusinessItemLineMapAnalysisRowCreator;

                    analysisRow.Tag.Model = TenderingSupportModelsAdapter.Transform(null, resp.BuyerAnalysisLine);
                    // The analysis row keeps a reference to the total row's tag, so the total row
                    // must be looked up and filled first in this method; without it in the tree,
                    // the reference kept from the load stays.
                    if (totalRow != null)
                        analysisRow.Tag.TotalLineRowModel = totalRow.Tag;
                    analysisRow.MapModel = Model;

                    // Supplier analysis lines are keyed the same way as the totals, by their
                    // owner-lines id.
                    if (resp.SuppliersAnalysisLines != null && resp.SuppliersAnalysisLines.Count > 0)
                    {
                        foreach (BusinessItemLineComparativeMapItemsDataContract value in resp.SuppliersAnalysisLines.Items)
                        {
                            analysisRow.Tag.AddSupplier(value.BusinessItemLineByOwnerLinesId.Value, TenderingSupportModelsAdapter.Transform(null, value));
                        }
                    }

                    row.RenderRow(this, true);
                }
            }
        }

        /// <summary>
        /// Walks every context cell in MapTreeData and, for each
        /// BusinessItemLineMapOptionsCellCreator, builds the top options menu from the Model's
        /// flags and renders it through a writer from CreateHtmlTextWriter, which is disposed right
        /// after. If there are several such cells, the menu is built and rendered once per cell.
        /// </summary>
        private void UpdateTopMenuOptions()
        {
            foreach (IMVCViewFlatTreeContextCellCreator w in MapTreeData.ContextCells)
            {
                if (w is BusinessItemLineMapOptionsCellCreator)
                {
                    MVCViewContextMenu optionsMenu = new MVCViewContextMenu();
                    // The flags go in this order: hide removed, hide extra, hide alternative, hide
                    // edit map, and whether the map is in edition.
                    optionsMenu = ((BusinessItemLineMapOptionsCellCreator)w).CreateTopOptionsMenu(this, Model.HideRemovedLines, Model.HideExtraLines, Model.HideAlternativeLines, Model.HideEditMap, Model.IsMapInEdition);

                    using (HtmlTextWriter renderWriter = CreateHtmlTextWriter())
                    {
                        optionsMenu.Render(renderWriter);
                    }
                }
            }
        }
        #endregion

        #region Private methods Overrides

        /// <summary>
        /// Asks the service to select a supplier's full reply for a source and lot, then records
        /// the created selection in the model. Model.ComparativeAnalysisId and
        /// Model.AcceptComposedResult must both hold values, because their nested Value properties
        /// are read directly while the request is built.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> AddFullSelectionItem(string sourceIdentifier, string supplierCode, string lotIdentifier, string jsonString)
        {
            CustomListDataContract<ComparativeMapLineDataContract> lines = null;

            ComparativeMapAddSelectionItemFullReplyResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                resp = client.ComparativeMapAddSelectionItemFullReply(
                    new ComparativeMapAddSelectionItemFullReplyRequestMessage(CurrentUserContext)
                    {
                        ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value,
                        SourceIdentifier = sourceIdentifier,
                        SupplierCode = supplierCode,
                        LotIdentifier = lotIdentifier,
                        ItemsToUpdate = GetViewModelValues(jsonString),
                        AcceptComposedResult = Model.AcceptComposedResult.Value.Value,
                        Info = { ProcessCodeBuyerSide = Model.PPINumber.Value },
                    }
                );
            }

            if (resp.Success)
            {
                // The selection collection is created on first add, so a model with no full
                // selection yet gets an empty root node before the child is attached.
                if (!Model.SuppliersFullSelection.HasValue)
                {
                    Model.SuppliersFullSelection.Value = new NodeBase<ComparativeAnalysisItemModelValueNode>();
                }

                Model.SuppliersFullSelection.Value.AddChildNode(new ComparativeAnalysisItemModelValueNode(TenderingModelsAdapter.Transform(null, resp.CreatedFullSelection)));
                // Validation history is cleared and the map tree reset only after a successful
                // call; on failure the model and tree are left as they were.
                Model.ClearAllValidationHistory();
                ResetMapTree();

                // Only a parent that is a ComparativeAnalysisEditModel is asked to run
                // UpdateSuppliersFullSelection, using ParentModelKey; the is test alone would also
                // reject null.
                if (Model.ParentModel != null && Model.ParentModel is ComparativeAnalysisEditModel)
                {
                    CallParentAction(AreaName, "ComparativeAnalysisEdit",
                                        "UpdateSuppliersFullSelection", Model.ParentModelKey.Value);
                }

                lines = resp.LinesToRefresh;
            }
            // ClearViewModel receives the response whether or not the call succeeded.
            ClearViewModel(resp);

            return lines;
        }
   
        /// <summary>
        /// Counterpart of AddFullSelectionItem. After a successful removal it drops the matching
        /// entry from Model.SuppliersFullSelection, then performs the same reset and parent
        /// notification.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> RemoveFullSelectionItem(string sourceIdentifier, string supplierCode, string lotIdentifier, string jsonString)
        {
            CustomListDataContract<ComparativeMapLineDataContract> lines = null;

            ComparativeMapRemoveSelectionItemFullReplyResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                resp = client.ComparativeMapRemoveSelectionItemFullReply(
                    new ComparativeMapRemoveSelectionItemFullReplyRequestMessage(CurrentUserContext)
                    {
                        ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value,
                        SourceIdentifier = sourceIdentifier,
                        SupplierCode = supplierCode,
                        LotIdentifier = lotIdentifier,
                        ItemsToUpdate = GetViewModelValues(jsonString),
                        AcceptComposedResult = Model.AcceptComposedResult.Value.Value,
                        Info = { ProcessCodeBuyerSide = Model.PPINumber.Value },
                    }
                );
            }

            if (resp.Success)
            {
                // An entry matches only when both its supplier code and its source identifier
                // equal the arguments under case-sensitive string Equals. Only the first match is
                // removed. If there is no match or no collection, the model is left unchanged, but
                // the tree is still reset below.
                if (Model.SuppliersFullSelection.HasValue)
                {
                    ComparativeAnalysisItemModelValueNode fullSelectionToRemove = Model.SuppliersFullSelection.Value
                                                                                                               .FirstOrDefault(fs => fs.Value.SupplierCode.Value.Equals(supplierCode) &&
                                                                                                                                     fs.Value.SourceIdentifier.Value.Equals(sourceIdentifier));
                    if (fullSelectionToRemove != null)
                    {
                        Model.SuppliersFullSelection.Value.RemoveChildNode(fullSelectionToRemove);
                    }

                }

                Model.ClearAllValidationHistory();
                ResetMapTree();

                if (Model.ParentModel != null && Model.ParentModel is ComparativeAnalysisEditModel)
                {
                    CallParentAction(AreaName, "ComparativeAnalysisEdit",
                                        "UpdateSuppliersFullSelection", Model.ParentModelKey.Value);
                }

                lines = resp.LinesToRefresh;
            }

            ClearViewModel(resp);

            return lines;
        }

        /// <summary>
        /// Adds a single line to a supplier's selection. Unlike the full-selection variant, it
        /// leaves Model.SuppliersFullSelection, validation history and the tree untouched and only
        /// returns the lines the service asks to refresh.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> AddLineSelectionItem(string sourceIdentifier, string supplierCode, long? lineId, string lotIdentifier, string jsonString)
        {
            CustomListDataContract<ComparativeMapLineDataContract> lines = null;

            ComparativeMapAddSelectionItemResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                resp = client.ComparativeMapAddSelectionItem(
                    new ComparativeMapAddSelectionItemRequestMessage(CurrentUserContext)
                    {
                        ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value,
                        SourceIdentifier = sourceIdentifier,
                        SupplierCode = supplierCode,
                        LineId = lineId,
                        LotIdentifier = lotIdentifier,
                        ItemsToUpdate = GetViewModelValues(jsonString),
                        AcceptComposedResult = Model.AcceptComposedResult.Value.Value,
                        Info = { ProcessCodeBuyerSide = Model.PPINumber.Value },
                    }
                );
            }

            if (resp.Success)
            {
                lines = resp.LinesToRefresh;
            }
            ClearViewModel(resp);

            return lines;
        }

        /// <summary>
        /// Removes a single line from a supplier's selection. Passing clearViewModel as false skips
        /// ClearViewModel and leaves the view model as it is for the caller. This request sets no
        /// AcceptComposedResult, so Model.AcceptComposedResult is not read here.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> RemoveLineSelectionItem(string sourceIdentifier, string supplierCode, long? lineId, string lotIdentifier, string jsonString, bool clearViewModel = true)
        {
            CustomListDataContract<ComparativeMapLineDataContract> lines = null;

            ComparativeMapRemoveSelectionItemResponseMessage resp = null;
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                resp = client.ComparativeMapRemoveSelectionItem(
                    new ComparativeMapRemoveSelectionItemRequestMessage(CurrentUserContext)
                    {
                        ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value,
                        SourceIdentifier = sourceIdentifier,
                        SupplierCode = supplierCode,
                        LineId = lineId,
                        LotIdentifier = lotIdentifier,
                        ItemsToUpdate = GetViewModelValues(jsonString),
                        Info = { ProcessCodeBuyerSide = Model.PPINumber.Value },
                    }
                );
            }

            if (resp.Success)
            {
                lines = resp.LinesToRefresh;
            }
            if (clearViewModel)
            {
                ClearViewModel(resp);
            }

            return lines;
        }

        #endregion

    }
}
