/*
 * Handles actions on a comparative analysis map shown as a flat tree: including excluded
 * alternative items on one line, recalculating best-case prices and analysis totals, recording
 * sets of invalid lines, and passing a supplier evaluation up to a parent editor. Most actions
 * follow the same path: view-model JSON posted by the client is saved or parsed, one or more
 * tendering service clients are called, and then affected rows are re-rendered or the whole map is
 * reset. The actions share this.Model and this.MapTreeData. Each action returns an EmptyResult, so
 * anything the client sees comes from the instructions and rows written during the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Services.Marketplace.Contracts.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.CommonBusiness.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        protected override ActionResult IncludeExcludedAlternativeItemsInternal()
        {
            // Posted edits are saved before the line id is checked, so they are kept even when no
            // line id came with the request.
            this.SaveViewModels(this.IncludeExcludedAlternativeItemsViewModelsDataJSONString, true);
            // With no line id, the request only saves edits and writes the hidden-columns
            // instruction.
            if (!string.IsNullOrEmpty(this.IncludeExcludedAlternativeItemsLineId))
            {
                MVCViewFlatTreeData treeData = this.MapTreeData;
                MVCViewFlatTreeRowData rowData = treeData.GetRowData(this.IncludeExcludedAlternativeItemsLineId);

                // The service call runs only when the line has a row in the tree built by a
                // BusinessItemLineMapBaseRowCreator; any other row is skipped silently.
                if (rowData != null && rowData.RowCreator != null)
                {
                    BusinessItemLineMapBaseRowCreator rowCreator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;

                    if (rowCreator != null)
                    {
                        using (var cs = new TenderingServiceClient())
                        {
                            ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage reqMsg = new ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                            reqMsg.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                            reqMsg.LineIdentifier = this.IncludeExcludedAlternativeItemsLineId;
                            // The same JSON string that was saved above is parsed again here to
                            // supply the items the service should update.
                            reqMsg.ItemsToUpdate = GetViewModelValues(this.IncludeExcludedAlternativeItemsViewModelsDataJSONString);

                            ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysisResponseMessage response = cs.ComparativeMapIncludeExcludedAlternativeItemsFromComparativeAnalysis(reqMsg);

                            // Rows are re-rendered only when the call succeeds and names at least
                            // one line; an empty or null list leaves the tree as it is.
                            if (response.Success && response.LinesToRefresh != null && response.LinesToRefresh.Count > 0)
                            {
                                this.RefreshRows(response.LinesToRefresh, false);
                            }

                            // Totals are recalculated even when the service reports failure.
                            this.CalculateAnalysisInformation(null);

                            this.ClearViewModel(response);
                        }
                    }
                }
            }

            // Runs on every path, including when nothing was updated.
            this.WriteEnsurePreviouslyHiddenColumns();

            return new EmptyResult();
        }

        /// <summary>
        /// Removes one selection from the line, then asks the service to recalculate buyer totals
        /// for the current analysis so the totals reflect the removal. The process code comes from
        /// CurrentAnalysis.PPI here, whereas the other actions read Model.PPINumber.
        /// </summary>
        protected void ClearSelectedItems(long selectItemLineId, string selectItemLot, string selectItemSourceIdentifier,
            string selectItemSupplierCode, string selectItemViewModelsDataJSONString)
        {
            this.RemoveLineSelectionItem(selectItemSourceIdentifier, selectItemSupplierCode, selectItemLineId,
                selectItemLot, selectItemViewModelsDataJSONString, false);

            using (var cs = new TenderingServiceClient())
            {
                CalculateBuyerTotalsForComparativeMapRequestMessage reqMsg = new CalculateBuyerTotalsForComparativeMapRequestMessage(this.CurrentUserContext);

                reqMsg.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                // Info is replaced with a fully populated object here, where other requests only
                // set ProcessCodeBuyerSide on the Info the constructor creates.
                reqMsg.Info = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    UserCode = this.CurrentUserContext.UserCode,
                    ProcessCodeBuyerSide = this.Model.CurrentAnalysis.Value.PPI.Value
                };

                // The response is not read; only the side effect of the recalculation is used.
                cs.CalculateBuyerTotalsForComparativeMap(reqMsg);
            }
        }

        public void ClearInvalidLinesByQuantity()
        {
            // Passing null clears the superior-quantity set, the same effect
            // UpdateAwardedQuantities has on a null or empty list.
            this.Model.SetInvalidLinesBySuperiorQuantity(null);
        }

        protected override ActionResult CalculateBestCaseInternal()
        {
            // Pending line values are saved only when the client sent some; the best-case
            // calculation below runs either way.
            if (!string.IsNullOrEmpty(this.CalculateBestCaseViewModelsDataJSONString))
            {
                var itemLinesWithValues = this.GetViewModels<BusinessItemLineValuesViewModel>(this.CalculateBestCaseViewModelsDataJSONString, typeof(BusinessItemLineValuesViewModel));

                // Saving goes through the static helper on ComparativeAnalysisEditController,
                // using the model's PPI number as the process code.
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditController.SaveBusinessItemLineValuesFromViewModel(itemLinesWithValues, this.CurrentUserContext, this.Model.PPINumber.Value);

                using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    // Once the values are stored, the client is told to drop its pending view
                    // models so they are not sent again.
                    this.WriteClearViewModelsInstruction(writer);
                }
            }

            using (var cs = new AlneDex.BLTemplate.Services.Contracts.TenderingSupport.TenderingSupportServiceClient())
            {
                AlneDex.BLTemplate.Services.Contracts.TenderingSupport.GetPriceListsBestCaseRequestMessage reqMsg = new AlneDex.BLTemplate.Services.Contracts.TenderingSupport.GetPriceListsBestCaseRequestMessage(this.CurrentUserContext);

                reqMsg.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                // CalculateTotals is true, so totals are computed together with the best-case
                // prices; the response itself is ignored.
                reqMsg.CalculateTotals = true;
                reqMsg.Info.ProcessCodeBuyerSide = this.Model.PPINumber.Value;

                cs.GetPriceListsBestCase(reqMsg);
            }

            if (this.Model.SuppliersFullSelection.HasValue)
            {
                // Child nodes of the full supplier selection are cleared because the best-case
                // result may change which suppliers are selected.
                this.Model.SuppliersFullSelection.Value.ClearChildNodes();
            }

            // The parent editor is notified only when the map is hosted inside a
            // ComparativeAnalysisEditModel.
            if (this.Model.ParentModel != null && this.Model.ParentModel is ComparativeAnalysisEditModel)
            {
                this.CallParentAction(this.AreaName, "ComparativeAnalysisEdit", "UpdateSuppliersFullSelection", this.Model.ParentModelKey.Value);
            }

            // The tree is reset last, after prices, selection and parent have been updated.
            this.ResetMapTree();
            return new EmptyResult();
        }

        /// <summary>
        /// Runs three service calls in order: buyer totals, supplier analysis information, and then
        /// a read of the resulting total and analysis lines. The read has to come last so that it
        /// returns the freshly computed values.
        /// </summary>
        protected override ActionResult CalculateAnalysisInformationInternal()
        {
            // Pending line values are saved first, so the calculations below can include the
            // client's latest edits.
            if (!string.IsNullOrEmpty(this.CalculateAnalysisInformationViewModelsDataJSONString))
            {
                var itemLinesWithValues = this.GetViewModels<BusinessItemLineValuesViewModel>(this.CalculateAnalysisInformationViewModelsDataJSONString, typeof(BusinessItemLineValuesViewModel));

                AlneDex.BLTemplate.Mvc.Tendering.Controllers.ComparativeAnalysisEditController.SaveBusinessItemLineValuesFromViewModel(itemLinesWithValues, this.CurrentUserContext, this.Model.PPINumber.Value);

                using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteClearViewModelsInstruction(writer);
                }
            }

            using (var cs = new TenderingServiceClient())
            {
                CalculateBuyerTotalsForComparativeMapRequestMessage reqMsg = new CalculateBuyerTotalsForComparativeMapRequestMessage(this.CurrentUserContext);

                reqMsg.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                reqMsg.Info = new RequestMessageInfo()
                {
                    ApplicationName = CommonSettings.ApplicationName,
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
                    UserCode = this.CurrentUserContext.UserCode,
                    ProcessCodeBuyerSide = this.Model.PPINumber.Value
                };

                cs.CalculateBuyerTotalsForComparativeMap(reqMsg);
            }

            using (var cs = new TenderingServiceClient())
            {
                CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage reqMsg = new CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage(this.CurrentUserContext);

                reqMsg.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;

                // Builds one id per entry in SupplierItemsBySupplier; for example, entries whose
                // ids are 10 and 12 give the list [10, 12].
                reqMsg.SupplierByOwnerIds = new CustomListDataContract<long>(new CustomList<long>(this.Model.SupplierItemsBySupplier.Value.Select(o => o.Value.Id.Value.Value)));
                reqMsg.Info.ProcessCodeBuyerSide = this.Model.PPINumber.Value;
                cs.CalculateSuppliersAnalysisInformationForComparativeMap(reqMsg);
            }

            // Declared outside the using block so the response is still available after the client
            // has been disposed.
            GetTotalAndAnalysisLinesForComparativeMapResponseMessage response = null;

            using (var cs = new TenderingServiceClient())
            {
                GetTotalAndAnalysisLinesForComparativeMapRequestMessage reqMsg = new GetTotalAndAnalysisLinesForComparativeMapRequestMessage(this.CurrentUserContext);
                reqMsg.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                reqMsg.Info.ProcessCodeBuyerSide = this.Model.PPINumber.Value;
                response = cs.GetTotalAndAnalysisLinesForComparativeMap(reqMsg);
            }

            // Only the total and analysis rows are re-rendered here; item rows are left untouched.
            this.RefreshTotalAndAnalysisInformationRows(this.MapTreeData, response);
            this.WriteEnsurePreviouslyHiddenColumns();

            return new EmptyResult();
        }

        public void UpdateArticlesToAward(CustomListDataContract<string> articlesToAward)
        {
            // A non-empty list replaces the not-awarded set. A null or empty list, even one that
            // is not null, throws, and in that case the CSS update is never reached.
            if (articlesToAward != null && articlesToAward.Count > 0)
            {
                this.Model.SetInvalidLinesNotAwarded(articlesToAward.Items);
            }
            else
            {
                throw new ArgumentNullException("articlesToAward");
            }

            this.UpdateLinesCss();
        }

        public void UpdateAwardedQuantities(CustomListDataContract<string> invalidLines)
        {
            // A null or empty list clears the superior-quantity set by passing null; in either
            // case the line CSS is refreshed afterwards.
            if (invalidLines != null && invalidLines.Count > 0)
            {
                this.Model.SetInvalidLinesBySuperiorQuantity(invalidLines.Items);
            }
            else
            {
                this.Model.SetInvalidLinesBySuperiorQuantity(null);
            }

            this.UpdateLinesCss();
        }

        public void UpdateArticlesWithWrongReferences(CustomListDataContract<string> articlesWithErrors)
        {
            // Follows the same pattern as UpdateAwardedQuantities: an empty or null input clears
            // the wrong-reference set instead of throwing.
            if (articlesWithErrors != null && articlesWithErrors.Count > 0)
            {
                this.Model.SetInvalidLinesWrongRefs(articlesWithErrors.Items);
            }
            else
            {
                this.Model.SetInvalidLinesWrongRefs(null);
            }

            this.UpdateLinesCss();
        }

        protected override ActionResult EvaluateSupplierInternal()
        {
            // The document identifier and supplier code are stored on the model before the parent
            // check, so they are kept even when there is no parent to call.
            this.Model.EvaluationSupplierDocUniqueIdentifier.Value = this.EvaluateSupplierDocUniqueIdentifier;
            this.Model.EvaluationSupplierSupplierCode.Value = this.EvaluateSupplierSupplierCode;

            // The parameter keys DocUniqueIdentifier and SupplierCode are the names the parent's
            // EvaluateSupplier action receives.
            Dictionary<string, Object> parameters = new Dictionary<string, Object>();
            parameters.Add("DocUniqueIdentifier", this.EvaluateSupplierDocUniqueIdentifier);
            parameters.Add("SupplierCode", this.EvaluateSupplierSupplierCode);

            if (this.Model.ParentModel != null && this.Model.ParentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel)
            {
                    // The area is fixed to "Tendering" here, whereas CalculateBestCaseInternal
                    // passes this.AreaName.
                    this.CallAction("Tendering", "ComparativeAnalysisEdit", "EvaluateSupplier", 
                    this.Model.ParentModelKey.Value, parameters);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Each group holds one buyer node, identified by having ComparativeAnalysisBuyerItemsId,
        /// plus that line's supplier nodes. The buyer node becomes the row's model and every other
        /// node is attached to it as a supplier before the row is re-rendered.
        /// </summary>
        private void RefreshRows(MVCViewFlatTreeData treeData, IEnumerable<IGrouping<string, BusinessItemLineModelValueNode>> linesToRefesh)
        {
            if (linesToRefesh != null && linesToRefesh.Count() > 0)
            {
                foreach (var item in linesToRefesh)
                {
                    // SingleOrDefault throws InvalidOperationException if a group contains more
                    // than one node with a buyer items id.
                    BusinessItemLineModelValueNode o1 = item.SingleOrDefault(o => o.Value.ComparativeAnalysisBuyerItemsId.HasValue);

                    // The row is found by the buyer node's flat tree unique code; groups whose
                    // line is not in the tree are skipped.
                    MVCViewFlatTreeRowData rowData = treeData.GetRowData(o1.Value.GetFlatTreeUniqueCode());

                    if (rowData != null)
                    {
                        BusinessItemLineMapBaseRowCreator rowCreator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;

                        // The row creator is pointed at the new buyer model and at the current map
                        // model before suppliers are added.
                        rowCreator.Tag.Model = o1.Value;
                        rowCreator.MapModel = this.Model;

                        foreach (var o in item)
                        {
                            if (o != o1)
                            {
                                long supplierId = o.Value.BusinessItemLineByOwnerLinesId.Value.Value;
                                rowCreator.Tag.AddSupplier(supplierId, o.Value);
                            }
                        }

                        rowData.RenderRow(this, false, false);
                    }
                }
            }
        }
    }
}
