/*
 * Handles the comparative map tree's row-editing actions: adding a main line above or below a
 * reference line, adding an alternative line, and removing or reverting a line. Each action builds
 * a request with the current user context, the analysis id, the buyer-side process code and the
 * pending view-model values parsed from a JSON string, and calls the tendering service once. The
 * visible flat tree is then patched from the response. A returned analysis version number is
 * stored on this model and pushed to the parent model. Every action ends by writing a
 * column-hiding script and returns an empty result, so its output is whatever was written through
 * the HTML writer.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : BusinessItemLineMapControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        /// <summary>
        /// Runs before a single row expands and hands only that row's creator to
        /// RefreshMapModelReference, whereas expand-all hands over the whole MapTreeData.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            RefreshMapModelReference(rowData.RowCreator);
        }

        public void OnBeforeExpandAll(string contextKey)
        {
            RefreshMapModelReference(MapTreeData);
        }

        /// <summary>
        /// Pushes this map's analysis version number to the parent model so both hold the same
        /// version after an edit here. The direct ParentModel reference is preferred;
        /// ParentModelKey is the fallback. If neither yields an IBusinessItemLineMapParentModel,
        /// nothing happens. ComparativeAnalysisVersionNumber.Value is read without a check, so
        /// callers set it first, as every caller here does.
        /// </summary>
        private void UpdateParentModelValues()
        {
            var mvcModelInstance = this.Model.ParentModel;
            if (mvcModelInstance == null && this.Model.ParentModelKey.HasValue)
            {
                // Used only when the direct reference is empty but a key is present; with no key
                // the method falls through and the cast below gives null.
                mvcModelInstance = this.GetModelInstance(this.Model.ParentModelKey.Value);
            }
            var model = mvcModelInstance as Models.IBusinessItemLineMapParentModel;
            if (model != null)
            {
                model.UpdateComparativeAnalysisVersionNumber(this.Model.ComparativeAnalysisVersionNumber.Value);
            }
        }

        /// <summary>
        /// With an empty AddItemAboveLineId, no line is added and only the pending view models are
        /// saved. Otherwise the service inserts a Main line above the reference line, and the same
        /// id is used to place the new row in the tree.
        /// </summary>
        protected override ActionResult AddItemAboveInternal()
        {
                if (!string.IsNullOrEmpty(this.AddItemAboveLineId))
                {
                    // ItemsToUpdate carries the pending edits, so the service applies them in the
                    // same call as the insert. The nested Info initializer sets
                    // ProcessCodeBuyerSide on the request's existing Info object instead of
                    // assigning a new one.
                    ComparativeMapAddLineRequestMessage request = new ComparativeMapAddLineRequestMessage(this.CurrentUserContext)
                    {
                        ReferenceLineIdentifier = this.AddItemAboveLineId,
                        AddMode = DataSheetAddOptionsDataContract.AddAbove,
                        ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                        NewLineType = ItemLineTypeDataContract.Main,
                        ItemsToUpdate = GetViewModelValues(this.AddItemAboveViewModelsDataJSONString),
                        Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                    };
                    ComparativeMapAddLineResponseMessage response;
                    // The client is disposed as soon as the single call returns; only the response
                    // object is used afterwards.
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        response = client.ComparativeMapAddLine(request);
                    }
                    if (response.Success)
                    {
                        // The row tag is built from the line the service returned, so the new row
                        // shows server-side values rather than what the client sent.
                        var newRowTag = BusinessItemLineMapTag.Factory(response.LineToAdd);
                        AddRowAbove(newRowTag, this.AddItemAboveLineId);
                        // The version is updated only on success and only when the service sends
                        // one, and the parent is told straight away.
                        if (response.ComparativeAnalysisVersionNumber.HasValue)
                        {
                            this.Model.ComparativeAnalysisVersionNumber.Value = response.ComparativeAnalysisVersionNumber.Value;
                            UpdateParentModelValues();
                        }
                    }
                    // ClearViewModel receives the response whether the call succeeded or failed.
                    ClearViewModel(response);
                }
                else
                {
                    SaveViewModels(this.AddItemAboveViewModelsDataJSONString, true);
                }
                // The hideSelectColumnsComparativeMap script is written after both the service
                // path and the save-only path.
                WriteEnsureHiddenColumns();
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the add-above flow with AddBellow mode, but the new row's position comes from
        /// the service reply rather than from AddItemBellowLineId.
        /// </summary>
        protected override ActionResult AddItemBellowInternal()
        {
                if (!string.IsNullOrEmpty(this.AddItemBellowLineId))
                {
                    ComparativeMapAddLineRequestMessage request = new ComparativeMapAddLineRequestMessage(this.CurrentUserContext)
                    {
                        ReferenceLineIdentifier = this.AddItemBellowLineId,
                        AddMode = DataSheetAddOptionsDataContract.AddBellow,
                        ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                        NewLineType = ItemLineTypeDataContract.Main,
                        ItemsToUpdate = GetViewModelValues(this.AddItemBellowViewModelsDataJSONString),
                        Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                    };
                    ComparativeMapAddLineResponseMessage response;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        response = client.ComparativeMapAddLine(request);
                    }
                    if (response.Success)
                    {
                        var newRowTag = BusinessItemLineMapTag.Factory(response.LineToAdd);
                        var mapTreeData = this.MapTreeData;
                        // The anchor is the returned line's PreviousLine. If that id is not in the
                        // tree, no row is inserted, but the version number is still updated below.
                        string targetId = response.LineToAdd.NorlaRen.PreviousLine;
                        if (mapTreeData.HasRowData(targetId))
                        {
                            AddRowBellow(newRowTag, targetId);
                        }


                        if (response.ComparativeAnalysisVersionNumber.HasValue)
                        {
                            this.Model.ComparativeAnalysisVersionNumber.Value = response.ComparativeAnalysisVersionNumber.Value;
                            UpdateParentModelValues();
                        }
                    }
                    ClearViewModel(response);
                }
                else
                {
                    SaveViewModels(this.AddItemBellowViewModelsDataJSONString, true);
                }
                WriteEnsureHiddenColumns();
            return new EmptyResult();
        }

        /// <summary>
        /// Matches the add-below flow, except that NewLineType is Alternative. The request still
        /// uses AddBellow mode against AddAlternativeLineId.
        /// </summary>
        protected override ActionResult AddAlternativeInternal()
        {
                if (!string.IsNullOrEmpty(this.AddAlternativeLineId))
                {
                    ComparativeMapAddLineRequestMessage request = new ComparativeMapAddLineRequestMessage(this.CurrentUserContext)
                    {
                        ReferenceLineIdentifier = this.AddAlternativeLineId,
                        AddMode = DataSheetAddOptionsDataContract.AddBellow,
                        ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                        NewLineType = ItemLineTypeDataContract.Alternative,
                        ItemsToUpdate = GetViewModelValues(this.AddAlternativeViewModelsDataJSONString),
                        Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                    };
                    ComparativeMapAddLineResponseMessage response;
                    using (TenderingServiceClient client = new TenderingServiceClient())
                    {
                        response = client.ComparativeMapAddLine(request);
                    }
                    if (response.Success)
                    {
                        var newRowTag = BusinessItemLineMapTag.Factory(response.LineToAdd);
                        var mapTreeData = this.MapTreeData;
                        // As in add-below, the row goes under the returned PreviousLine only when
                        // that row is already present in the tree.
                        string targetId = response.LineToAdd.NorlaRen.PreviousLine;
                        if (mapTreeData.HasRowData(targetId))
                        {
                            AddRowBellow(newRowTag, targetId);
                        }


                        if (response.ComparativeAnalysisVersionNumber.HasValue)
                        {
                            this.Model.ComparativeAnalysisVersionNumber.Value = response.ComparativeAnalysisVersionNumber.Value;
                            UpdateParentModelValues();
                        }
                    }
                    ClearViewModel(response);
                }
                else
                {
                    SaveViewModels(this.AddAlternativeViewModelsDataJSONString, true);
                }
                WriteEnsureHiddenColumns();
            return new EmptyResult();
        }

        /// <summary>
        /// Writes the script that restores the earlier hidden-column state; remove and revert use
        /// it, while the add actions use WriteEnsureHiddenColumns.
        /// </summary>
        private void WriteEnsurePreviouslyHiddenColumns()
        {
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this.WriteScript(@"hidePreviouslyHiddenColumnsComparativeMap()", htmlTextWriter);
            }
        }

        private void WriteEnsureHiddenColumns()
        {
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                this.WriteScript(@"hideSelectColumnsComparativeMap()", htmlTextWriter);
            }
        }

        /// <summary>
        /// Chooses the service call by the row tag's CreatedOnAnalysis flag. A line created on the
        /// analysis is removed, and the service names the rows to drop. Any other line is
        /// cancelled, and the service names the rows to redraw. If the id is empty, or the tree has
        /// no row or creator for it, only the view models are saved. A creator that is not a
        /// BusinessItemLineMapBaseRowCreator sends nothing and saves nothing.
        /// </summary>
        protected override ActionResult RemoveLineInternal()
        {
            if (!string.IsNullOrEmpty(this.RemoveLineLineId))
            {
                var mapTreeData = this.MapTreeData;
                MVCViewFlatTreeRowData lineData = mapTreeData.GetRowData(this.RemoveLineLineId);
                if (lineData != null && lineData.RowCreator != null)
                {
                    var rowCreator = lineData.RowCreator as BusinessItemLineMapBaseRowCreator;
                    if (rowCreator != null)
                    {
                        // The flag comes from the tag on the tree row, so the tree must hold the
                        // line for either call to be made.
                        if (rowCreator.Tag.CreatedOnAnalysis)
                        {
                            ComparativeMapRemoveLineFromComparativeAnalysisResponseMessage response;
                            using (TenderingServiceClient client = new TenderingServiceClient())
                            {
                                ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage request = new ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage(this.CurrentUserContext)
                                {
                                    LineIdentifier = this.RemoveLineLineId,
                                    ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                                    ItemsToUpdate = GetViewModelValues(this.RemoveLineViewModelsDataJSONString),
                                    Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                                };
                                response = client.ComparativeMapRemoveLineFromComparativeAnalysis(request);
                            }
                            if (response.Success)
                            {
                                // The identifier string is passed to RemoveRow unchanged. An empty
                                // or null value leaves the tree as it is, while a returned version
                                // number is still applied.
                                if (!string.IsNullOrEmpty(response.RemovedLinesIdentifers))
                                {
                                    RemoveRow(response.RemovedLinesIdentifers);
                                }
                                if (response.ComparativeAnalysisVersionNumber.HasValue)
                                {
                                    this.Model.ComparativeAnalysisVersionNumber.Value = response.ComparativeAnalysisVersionNumber.Value;
                                    UpdateParentModelValues();
                                }
                            }
                            ClearViewModel(response);
                        }
                        else
                        {
                            // The identifiers GetChildIdentifiers collects from the tree row go
                            // with the request as LinesToRefresh, and the service replies with the
                            // list of rows to redraw.
                            var idList = GetChildIdentifiers(lineData);
                            ComparativeMapCancelLineFromComparativeAnalysisResponseMessage response;
                            using (TenderingServiceClient client = new TenderingServiceClient())
                            {
                                ComparativeMapCancelLineFromComparativeAnalysisRequestMessage request = new ComparativeMapCancelLineFromComparativeAnalysisRequestMessage(this.CurrentUserContext)
                                {
                                    LineIdentifier = this.RemoveLineLineId,
                                    ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                                    LinesToRefresh = idList,
                                    ItemsToUpdate = GetViewModelValues(this.RemoveLineViewModelsDataJSONString),
                                    Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                                };
                                response = client.ComparativeMapCancelLineFromComparativeAnalysis(request);
                            }
                            // Only the rows listed in the reply are redrawn; a failed call, a null
                            // list or an empty list leaves the tree untouched. This path never
                            // reads a version number from the response.
                            if (response.Success && response.LinesToRefresh != null && response.LinesToRefresh.Count > 0)
                            {
                                RefreshRows(response.LinesToRefresh, false);
                            }
                            ClearViewModel(response);
                        }
                    }
                }
                else
                {
                    SaveViewModels(this.RemoveLineViewModelsDataJSONString, true);
                }
            }
            else
            {
                SaveViewModels(this.RemoveLineViewModelsDataJSONString, true);
            }
            // Written after every remove attempt, including the save-only paths.
            WriteEnsurePreviouslyHiddenColumns();
            return new EmptyResult();
        }

        /// <summary>
        /// Only lines with CreatedOnAnalysis false are reverted; such a line is sent with its
        /// collected identifiers, and the rows the reply lists are redrawn. A line created on the
        /// analysis sends no request and saves no view models. An empty id, or a missing row or
        /// creator, leads to a save of the pending view models.
        /// </summary>
        protected override ActionResult RevertLineInternal()
        {
            if (!string.IsNullOrEmpty(this.RevertLineLineId))
            {
                var mapTreeData = this.MapTreeData;
                MVCViewFlatTreeRowData lineData = mapTreeData.GetRowData(this.RevertLineLineId);
                if (lineData != null && lineData.RowCreator != null)
                {
                    var rowCreator = lineData.RowCreator as BusinessItemLineMapBaseRowCreator;
                    if (rowCreator != null)
                    {
                        if (!rowCreator.Tag.CreatedOnAnalysis)
                        {
                            var idList = GetChildIdentifiers(lineData);

                            ComparativeMapRevertLineFromComparativeAnalysisResponseMessage response;
                            using (TenderingServiceClient client = new TenderingServiceClient())
                            {
                                ComparativeMapRevertLineFromComparativeAnalysisRequestMessage request = new ComparativeMapRevertLineFromComparativeAnalysisRequestMessage(this.CurrentUserContext)
                                {
                                    LineIdentifier = this.RevertLineLineId,
                                    ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value,
                                    LinesToRefresh = idList,
                                    ItemsToUpdate = GetViewModelValues(this.RevertLineViewModelsDataJSONString),
                                    Info = { ProcessCodeBuyerSide = this.Model.PPINumber.Value }
                                };
                                response = client.ComparativeMapRevertLineFromComparativeAnalysis(request);
                            }
                            // Same refresh rule as cancel: redraw only on success with a non-empty
                            // list. The version number is not read here either.
                            if (response.Success && response.LinesToRefresh != null && response.LinesToRefresh.Count > 0)
                            {
                                RefreshRows(response.LinesToRefresh, false);
                            }
                            ClearViewModel(response);
                        }
                    }
                }
                else
                {
                    SaveViewModels(this.RevertLineViewModelsDataJSONString, true);
                }
            }
            else
            {
                SaveViewModels(this.RevertLineViewModelsDataJSONString, true);
            }
            // The previously-hidden-columns script is written on every path, including when
            // nothing was sent.
            WriteEnsurePreviouslyHiddenColumns();
            return new EmptyResult();
        }
    }
}
