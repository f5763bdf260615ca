/*
 * Keeps the comparative item map's flat tree in step with the controller's Model.
 * InitializeItemMapElement fills unset display flags and the supplier list before building the
 * tree. The row helpers insert or remove rows around a reference identifier in MapTreeData and
 * adjust the parent line's NumberOfChildLines counter to match. RefreshRows and UpdateLinesCss
 * re-render or restyle rows, first pointing each creator at the current Model. SaveViewModels
 * turns posted JSON values into a long-keyed dictionary, sends it to the tendering service, and
 * can write a clear instruction once the items are saved.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : BusinessItemLineMapControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        public override void InitializeItemMapElement()
        {
            // The base call runs first, so the defaults below only fill values it left unset;
            // values already present are kept.
            base.InitializeItemMapElement();
            
            // Override the default values for the show line type flags
            if (!Model.HideRemovedLines.HasValue)
                Model.HideRemovedLines.Value = false;
            if (!Model.HideExtraLines.HasValue)
                Model.HideExtraLines.Value = false;
            if (!Model.HideAlternativeLines.HasValue)
                Model.HideAlternativeLines.Value = false;

            // Default the selection bool to true.
            if (!Model.AcceptComposedResult.HasValue)
                Model.AcceptComposedResult.Value = true;

            // Add the suppliers from the supplier items
            if (!Model.SuppliersOnMap.HasValue)
            {
                // The node is created even when there are no supplier items, so SuppliersOnMap
                // ends up set but empty rather than missing.
                Model.SuppliersOnMap.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                
                // With no supplier children the loop is skipped and the supplier list stays empty.
                if (Model.SupplierItemsBySupplier.HasValue && Model.SupplierItemsBySupplier.Value.ChildNodesCount > 0)
                {
                    foreach(var supplier in Model.SupplierItemsBySupplier.Value.ChildNodes)
                    {
                        // Adds one string node per supplier child, holding its OwnerCode, in the
                        // order of SupplierItemsBySupplier; repeated owner codes are not filtered
                        // out.
                        Model.SuppliersOnMap.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(supplier.Value.OwnerCode.Value));
                    }
                }
            }
            
            // This runs after the defaults are filled, so anything it reads from the Model sees
            // them.
            InitializeFlatTreeElement();
        }
        
        /// <summary>
        /// Decides whether the evaluation part of a supplier prices column is kept, based on the
        /// company's connect-service access, its settings and the evaluation type.
        /// </summary>
        private void ShowGlobalEvaluationConfiguration(
            EvaluationTypeDataContract? evaluationType,
            BusinessItemLineMapSupplierPricesCellCreator column,
            bool p_companyHasAccessToFenlalioConnectService,
            FenlalioConnectCompanySettingsModel p_fenlalioConnectSettings)
        {
            // Defaults to showing, and is switched off only for a company with connect-service
            // access whose settings are null or whose ShowSuppliersGlobalEvaluation flag is unset
            // or false.
            bool p_canShowEvaluationItemInMap = true;

            if (p_companyHasAccessToFenlalioConnectService)
            {
                if (p_fenlalioConnectSettings == null ||
                    !p_fenlalioConnectSettings.ShowSuppliersGlobalEvaluation.HasValue ||
                    !p_fenlalioConnectSettings.ShowSuppliersGlobalEvaluation.Value.Value)
                {
                    p_canShowEvaluationItemInMap = false;


                }
            }

            if (!p_canShowEvaluationItemInMap)
            {
                // Even when showing is switched off, Evaluation is cleared only for
                // WithoutEvaluation. For example, with access true, null settings and
                // WithoutEvaluation, column.Evaluation becomes null; with another evaluation type
                // it is left as is.
                if (evaluationType == EvaluationTypeDataContract.WithoutEvaluation)
                {
                    column.Evaluation = null;
                }
            }
        }

        /// <summary>
        /// Returns null for a null or empty string, or when parsing yields null. Otherwise it
        /// merges every view model's entries into one dictionary, which is empty if there are no
        /// entries.
        /// </summary>
        private Dictionary<long, string> GetViewModelValues(string jsonString)
        {
            Dictionary<long, string> p_dictionaryValues = null;

            if (!string.IsNullOrEmpty(jsonString))
            {
                CustomList<BusinessItemLineValuesViewModel> p_businessItemLineValuesViewModel = GetViewModels<BusinessItemLineValuesViewModel>(jsonString, typeof(BusinessItemLineValuesViewModel));
                
                if (p_businessItemLineValuesViewModel != null)
                {
                    p_dictionaryValues = new Dictionary<long, string>();

                    foreach (var item in p_businessItemLineValuesViewModel)
                    {
                        foreach (string key in item.DictionaryBusinessItemLineValues.Keys)
                        {
                            // String keys become long ids, so the key "42" maps to 42L. A
                            // non-numeric key makes Convert.ToInt64 throw, and a key repeated
                            // across view models makes Dictionary.Add throw.
                            p_dictionaryValues.Add(Convert.ToInt64(key), item.DictionaryBusinessItemLineValues[key]);
                        }
                    }
                }
            }

            return p_dictionaryValues;
        }

        private void ClearViewModel(ComparativeMapBaseBusinessTransactionResponseMessage resp)
        {
            // The clear instruction is written only when the service reports the items as saved;
            // otherwise nothing is written.
            if (resp.ItemsSaved)
            {
                // Write the ClearViewModel instruction to json data
                using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                {
                    WriteClearViewModelsInstruction(writer);
                }
            }
        }

        /// <summary>
        /// Send the current unsaved data to service to persist it as draft
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="clearViewModel"></param>
        private void SaveViewModels(string jsonString, bool clearViewModel = true)
        {
            // Parse data from the view model
            if (!string.IsNullOrEmpty(jsonString))
            {
                // Call the service to persist the info
                ComparativeMapBaseBusinessTransactionResponseMessage resp;
                // The using block disposes the service client once the call returns.
                using (TenderingServiceClient svc = new TenderingServiceClient())
                {
                    // ComparativeAnalysisId must hold a value, because reading .Value on an empty
                    // nullable throws. ItemsToUpdate is null only if the JSON could not be parsed
                    // into view models.
                    ComparativeMapBaseBusinessTransactionRequestMessage req = new ComparativeMapBaseBusinessTransactionRequestMessage(CurrentUserContext)
                    {
                        ComparativeAnalysisId = Model.ComparativeAnalysisId.Value.Value,
                        ItemsToUpdate = GetViewModelValues(jsonString)
                    };

                    // The process code is set on the request's Info after construction, before the
                    // service call.
                    req.Info.ProcessCodeBuyerSide = Model.PPINumber.Value;

                    resp = svc.ComparativeMapBaseBusinessTransaction(req);
                }

                // Callers pass false to persist without writing the clear instruction, even when
                // the items were saved.
                if (clearViewModel)
                {
                    ClearViewModel(resp);
                }
            }
        }

        /// <summary>
        /// Returns null when the row has no children. Otherwise it returns the identifiers of all
        /// its descendants, without the row's own identifier.
        /// </summary>
        private CustomListDataContract<string> GetChildIdentifiers(MVCViewFlatTreeRowData rowData)
        {
            if (rowData == null)
                throw new ArgumentNullException(nameof(rowData));

            CustomListDataContract<string> identifiers = null;

            if (rowData.AllChildRows != null && rowData.AllChildRows.Count > 0)
            {
                identifiers = new CustomListDataContract<string>();
                // The walk is depth-first, so for children A (with child A1) and B the list is A,
                // A1, B.
                GetIdentifiers(rowData.AllChildRows, identifiers);
            }

            return identifiers;
        }

        /// <summary>
        /// A null row, or a row without a creator, is skipped together with its subtree. A row
        /// whose creator is another type adds no identifier, but its children are still visited.
        /// </summary>
        private void GetIdentifiers(CustomList<MVCViewFlatTreeRowData> rowDatas, CustomListDataContract<string> identifiers)
        {
            foreach (var rowData in rowDatas)
            {
                if (rowData != null && rowData.RowCreator != null)
                {
                    var creator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;
                    
                    if (creator != null)
                    {
                        identifiers.Add(creator.Tag.Identifier);
                    }

                    if (rowData.AllChildRows != null && rowData.AllChildRows.Count > 0)
                    {
                        GetIdentifiers(rowData.AllChildRows, identifiers);
                    }
                }
            }
        }

        /// <summary>
        /// Walks up nothing; it only changes the given row's tag. A null count stays null, so 3
        /// becomes 4 but null stays null. Rows whose tag is not an IBusinessItemLineMapTag are left
        /// alone.
        /// </summary>
        private void IncrementNumberOfChildLines(MVCViewFlatTreeRowData rowData)
        {
            if (rowData == null)
                throw new ArgumentNullException(nameof(rowData));

            // RowCreator is used without a null check, so the row must have a creator.
            var lineTag = rowData.RowCreator.GetTag() as IBusinessItemLineMapTag;
            if (lineTag != null)
            {
                Int32ValueNode numberOfChildLines = lineTag.NumberOfChildLines;
                numberOfChildLines.Value = numberOfChildLines.Value == null ? null : (int?)(numberOfChildLines.Value + 1);
            }
        }

        /// <summary>
        /// Mirrors the increment: 1 becomes 0 and null stays null, and rows without a line-map tag
        /// are ignored.
        /// </summary>
        private void DecrementNumberOfChildLines(MVCViewFlatTreeRowData rowData)
        {
            if (rowData == null)
                throw new ArgumentNullException(nameof(rowData));

            var lineTag = rowData.RowCreator.GetTag() as IBusinessItemLineMapTag;
            if (lineTag != null)
            {
                Int32ValueNode numberOfChildLines = lineTag.NumberOfChildLines;
                // No clamping is applied, so the result follows plain integer subtraction.
                numberOfChildLines.Value = numberOfChildLines.Value == null ? null : (int?)(numberOfChildLines.Value - 1);
            }
        }

        /// <summary>
        /// Adds a row below the reference line.
        /// </summary>
        /// <param name="lineTag"></param>
        /// <param name="referenceLine"></param>
        private void AddRowBellow(BusinessItemLineMapTag lineTag, string referenceLine)
        {
            // If the reference identifier is not found, nothing is added.
            var treeData = MapTreeData;
            var rowData = treeData.GetRowData(referenceLine);

            if (rowData != null)
            {
                IMVCViewFlatTreeRowCreator rowCreator = null;

                // Insert the new row at the same parent as the reference line
                MVCViewFlatTreeBaseData parentData = rowData.ParentData;
                // Top-level rows have the tree data itself as parent rather than a row. In that
                // case no parent creator is passed on and no child counter is updated.
                if (parentData is MVCViewFlatTreeRowData)
                {
                    MVCViewFlatTreeRowData parentRowData = parentData as MVCViewFlatTreeRowData;
                    rowCreator = parentRowData.RowCreator;
                    IncrementNumberOfChildLines(parentRowData);
                }

                // The new creator is built with the parent's creator (null at top level) and the
                // current Model.
                var newRowCreator = BusinessItemLineMapRowCreatorManager.Instance.CreateRowCreator(lineTag, rowCreator, Model);
                // Inserting at Index + 1 places the new row right after the reference row: a
                // reference at index 2 gives a new row at 3.
                parentData.AddRow(newRowCreator, rowData.Index + 1, this, true);
            }
        }

        /// <summary>
        /// Adds a row above the reference line.
        /// </summary>
        /// <param name="lineTag"></param>
        /// <param name="referenceLine"></param>
        private void AddRowAbove(BusinessItemLineMapTag lineTag, string referenceLine)
        {
            var treeData = MapTreeData;
            // If the reference identifier is not found, nothing is added.
            var rowData = treeData.GetRowData(referenceLine);

            if (rowData != null)
            {
                IMVCViewFlatTreeRowCreator rowCreator = null;

                // Insert the new row at the same parent as the reference line
                MVCViewFlatTreeBaseData parentData = rowData.ParentData;
                if (parentData is MVCViewFlatTreeRowData)
                {
                    MVCViewFlatTreeRowData parentRowData = parentData as MVCViewFlatTreeRowData;
                    rowCreator = parentRowData.RowCreator;
                    IncrementNumberOfChildLines(parentRowData);
                }

                var newRowCreator = BusinessItemLineMapRowCreatorManager.Instance.CreateRowCreator(lineTag, rowCreator, Model);
                // Inserting at the reference row's own index puts the new row before it: a
                // reference at index 2 gives a new row at 2.
                parentData.AddRow(newRowCreator, rowData.Index, this, true);
            }
        }

        /// <summary>
        /// Lowers the parent line's child counter before removing the row. Top-level rows have no
        /// parent row, so no counter changes, and an unknown identifier does nothing.
        /// </summary>
        private void RemoveRow(string lineToRemove)
        {
            var treeData = MapTreeData;
            var rowData = treeData.GetRowData(lineToRemove);

            if (rowData != null)
            {
                var parentRowData = rowData.ParentData as MVCViewFlatTreeRowData;
                if (parentRowData != null)
                {
                    DecrementNumberOfChildLines(parentRowData);
                }

                treeData.RemoveRow(rowData, this);
            }
        }

        /// <summary>
        /// Rows are matched by each line's NorlaRen identifier. Lines with no matching row, or
        /// whose creator is another type, are skipped, and a null or empty list does nothing.
        /// </summary>
        private void RefreshRows(CustomListDataContract<ComparativeMapLineDataContract> linesToRefresh, bool clearValidationHistory = false)
        {
            if (linesToRefresh != null && linesToRefresh.Count > 0)
            {
                var treeData = MapTreeData;
                
                foreach (var line in linesToRefresh.Items)
                {
                    var rowData = treeData.GetRowData(line.NorlaRen.Identifier);
                    if (rowData != null && rowData.RowCreator != null)
                    {
                        var creator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;
                        if (creator != null)
                        {
                            // The tag takes the new line data and the creator is re-pointed at the
                            // current Model before rendering, so the render reads both.
                            creator.Tag.UpdateModel(line);
                            creator.MapModel = Model;
                            if (clearValidationHistory)
                            {
                                // History is cleared per norlaren, only when the caller asks for
                                // it.
                                Model.ClearValidationHistory(line.NorlaRen.Identifier);
                            }
                            rowData.RenderRow(this, false, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only creators that implement IBusinessItemLineMapBaseRowCreator are updated; others are
        /// ignored.
        /// </summary>
        private void RefreshMapModelReference(IMVCViewFlatTreeRowCreator rowCreator)
        {
            var lineCreator = rowCreator as IBusinessItemLineMapBaseRowCreator;

            if (lineCreator != null)
            {
                lineCreator.UpdateReferences(Model);
            }
        }

        private void RefreshMapModelReference(MVCViewFlatTreeData treeData)
        {
            if (treeData != null && treeData.AllChildRows != null && treeData.AllChildRows.Count > 0)
            {
                RefreshMapModelReference(treeData.AllChildRows);
            }
        }

        /// <summary>
        /// Walks the whole subtree, and still recurses into children of rows that have no creator.
        /// A null or empty list ends the recursion.
        /// </summary>
        private void RefreshMapModelReference(CustomList<MVCViewFlatTreeRowData> rows)
        {
            if (rows != null && rows.Count > 0)
            {
                foreach (var row in rows)
                {
                    if (row.RowCreator != null)
                    {
                        RefreshMapModelReference(row.RowCreator);
                    }

                    RefreshMapModelReference(row.AllChildRows);
                }
            }
        }

        /// <summary>
        /// A single writer is shared by the whole recursive walk, and an empty tree writes nothing.
        /// </summary>
        private void UpdateLinesCss()
        {
            var treeData = MapTreeData;

            if (treeData != null && treeData.AllChildRows != null && treeData.AllChildRows.Count > 0)
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    UpdateLinesCss(treeData.AllChildRows, writer);
                }
            }
        }

        /// <summary>
        /// Only BusinessItemLineMapRowCreator rows get a CSS update. Their Model reference is
        /// refreshed first so that GetRowCss reads the current Model, and every row's children are
        /// still visited.
        /// </summary>
        private void UpdateLinesCss(CustomList<MVCViewFlatTreeRowData> rows, HtmlTextWriter writer)
        {
            if (rows != null && rows.Count > 0)
            {
                foreach (var row in rows)
                {
                    if (row.RowCreator != null)
                    {
                        var baseCreator = row.RowCreator as BusinessItemLineMapRowCreator;
                        if (baseCreator != null)
                        {
                            RefreshMapModelReference(row.RowCreator);

                            var css = baseCreator.GetRowCss();
                            row.WriteSetCssClass(css, writer, this);
                        }
                    }

                    UpdateLinesCss(row.AllChildRows, writer);
                }
            }
        }

        /// <summary>
        /// Callback method called when the page of the tree is changed.
        /// </summary>
        /// <param name="rowData"></param>
        /// <param name="contextKey"></param>
        /// <returns></returns>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // After we change the page, we need to update the bid calculators.
            CalculateAnalysisInformation(string.Empty);

            // Update the reference to the Map Model in the creators
            RefreshMapModelReference(rowData.RowCreator);

            // Only the paged row's creator is re-pointed, not the whole tree, and no view content
            // is returned.
            return new EmptyResult();
        }

        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
            // Intentionally left blank
        }

        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
            // Intentionally left blank
        }

        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            // Update the reference to the Map Model in the creators
            RefreshMapModelReference(rowData.RowCreator);

            // As with paging, only the expanded row's creator gets the current Model reference.
            return new EmptyResult();
        }

        /// <summary>
        /// Check changes trigger no model or tree update.
        /// </summary>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }
    }
}
