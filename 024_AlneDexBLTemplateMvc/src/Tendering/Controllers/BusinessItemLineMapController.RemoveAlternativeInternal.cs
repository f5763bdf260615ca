/*
 * Handles the map's row actions: removing an alternative, converting a line, turning an item into
 * an alternative, and including or excluding an item in a comparative analysis. Five of the six
 * actions build a request from the current user context, the analysis id and a target line id, and
 * send it through a TenderingServiceClient. They then apply the response to the flat tree by
 * removing, adding or refreshing rows, and call CalculateAnalysisInformation. Four of them pass
 * the response to ClearViewModel. Every action returns an EmptyResult, which carries no content of
 * its own; the sixth action only renders a trigger that opens a modal dialog.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Web.Mvc;
using System.Web.UI;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Services.Contracts.Files;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BusinessItemLineMapController : BusinessItemLineMapControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        protected override ActionResult RemoveAlternativeInternal()
        {
            // Without a line id no service call is made, and the else branch only saves the posted
            // view models. With an id, the view-model values are sent to the service instead of
            // being saved here.
            if (!String.IsNullOrEmpty(this.RemoveAlternativeLineId))
            {
                ComparativeMapRemoveLineFromComparativeAnalysisResponseMessage response;
                // The client is disposed before the response is applied; only the captured
                // response is used afterwards.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    var mapTransaction = new ComparativeMapRemoveLineFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                    mapTransaction.LineIdentifier = this.RemoveAlternativeLineId;
                    // The double Value unwraps the analysis id, so this code relies on the id
                    // being set.
                    mapTransaction.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                    // GetViewModelValues turns the posted JSON string into the items that the
                    // service should update along with the removal.
                    mapTransaction.ItemsToUpdate = this.GetViewModelValues(RemoveAlternativeViewModelsDataJSONString);

                    mapTransaction.Info.ProcessCodeBuyerSide = Model.PPINumber.Value;

                    response = client.ComparativeMapRemoveLineFromComparativeAnalysis(mapTransaction);
                }

                if (response.Success)
                {
                    // RemovedLinesIdentifers is a single string passed whole to RemoveRow; a null
                    // or empty value skips row removal.
                    if (!String.IsNullOrEmpty(response.RemovedLinesIdentifers))
                    {
                        this.RemoveRow(response.RemovedLinesIdentifers);
                    }

                    // Only null is checked here, so an empty LinesToRefresh collection is still
                    // passed to RefreshRows. The convert, include and exclude actions also require
                    // a count above zero.
                    if (response.LinesToRefresh != null)
                    {
                        this.RefreshRows(response.LinesToRefresh, false);

                    }

                    // A returned version number is copied into the model before
                    // UpdateParentModelValues runs, so the parent update sees the new number. A
                    // null version leaves the model unchanged.
                    if (response.ComparativeAnalysisVersionNumber != null)
                    {
                        this.Model.ComparativeAnalysisVersionNumber.Value = response.ComparativeAnalysisVersionNumber.Value;
                        UpdateParentModelValues();
                    }
                }

                // Runs whether or not the service reported success, as does ClearViewModel below.
                CalculateAnalysisInformation(null);

                ClearViewModel(response);
            }
            else
            {
                this.SaveViewModels(RemoveAlternativeViewModelsDataJSONString, true);
            }
            // Called on both branches, after the view models have been either sent to the service
            // or saved.
            WriteEnsurePreviouslyHiddenColumns();
            return new EmptyResult();
        }

        protected override ActionResult OpenConvertBusinessItemLineSupportInternal()
        {
            // The posted view models are saved first, even when no line id is given.
            SaveViewModels(OpenConvertBusinessItemLineSupportViewModelsDataJSONString, true);

            if (!String.IsNullOrEmpty(this.OpenConvertBusinessItemLineSupportLineId))
            {
                // Describes a 700 by 450 modal whose iframe scrolls. It targets the
                // ConvertIntoAlternative action of the ConvertBusinessItemLineSupport controller
                // in this controller's area.
                MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = "ConvertBusinessItemLineSupport",
                    ActionName = "ConvertIntoAlternative",
                    ModalDialogId = "ConvertBusinessItemLineSupportModal",
                    DialogWidth = 700,
                    DialogHeight = 450,
                    IframeScrollBar = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // The selected line id is the only argument handed to the dialog.
                            Name = "LineId",
                            Value = new StringValueWrapper(this.OpenConvertBusinessItemLineSupportLineId)
                        }
                    }),

                    WrapWithScriptTags = true
                };


                //execute trigger render
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    // The span has no id and only ties the render to this controller; the writer
                    // is disposed when the using block ends.
                    trigger.Render(new MVCViewSpan((string)null) { Controller = this }, writer, null);
                }
            }

            // With no line id nothing is rendered, and the result is still empty.
            return new EmptyResult();
        }

        protected override ActionResult ConvertBusinessItemLineInternal()
        {
            // The view models are saved before the line id is checked, and the same JSON is then
            // sent as ItemsToUpdate as well.
            SaveViewModels(ConvertBusinessItemLineViewModelsDataJSONString, true);

            if (!String.IsNullOrEmpty(this.ConvertBusinessItemLineLineId))
            {
                ComparativeMapConvertLineFromComparativeAnalysisResponseMessage response;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    ComparativeMapConvertLineFromComparativeAnalysisRequestMessage mapTransaction = new ComparativeMapConvertLineFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                    mapTransaction.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                    mapTransaction.LineIdentifier = this.ConvertBusinessItemLineLineId;
                    mapTransaction.ItemsToUpdate = this.GetViewModelValues(ConvertBusinessItemLineViewModelsDataJSONString);

                    mapTransaction.Info.ProcessCodeBuyerSide = Model.PPINumber.Value;
                    
                    response = client.ComparativeMapConvertLineFromComparativeAnalysis(mapTransaction);
                }

                if (response.Success)
                {
                    // Rows are refreshed and the analysis information recalculated only when at
                    // least one line comes back. A success with no lines leaves the tree
                    // untouched.
                    if (response.LinesToRefresh != null && (response.LinesToRefresh.Count > 0))
                    {
                        this.RefreshRows(response.LinesToRefresh, false);
                        CalculateAnalysisInformation(null);
                    }
                }

                // Called on success and on failure alike.
                ClearViewModel(response);
            }

            return new EmptyResult();
        }

        protected override ActionResult ConvertItemIntoAlternativeInternal()
        {
            // Proceeds only when a line to convert is set and the selected line has exactly one
            // child node. That child's value is the line the converted item becomes an alternative
            // to. Any other selection returns an empty result without a service call.
            if (this.Model.BusinessItemLineIdentifierToConvert.HasValue
               && this.Model.SelectedBusinessItemLine.HasValue
               && this.Model.SelectedBusinessItemLine.Value.ChildNodesCount == 1)
            {
                String alternativeToLineId = this.Model.SelectedBusinessItemLine.Value.First().Value;

                MVCViewFlatTreeData treeData = MapTreeData;
                // Checked before the call. ReturnConvertedLine asks for the converted line only
                // when the tree already holds row data for the target line.
                var wasExpanded = treeData.HasRowData(alternativeToLineId);

                ComparativeMapConvertLineToAlternativeFromComparativeAnalysisResponseMessage response;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage mapTransaction = new ComparativeMapConvertLineToAlternativeFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                    mapTransaction.ComparativeAnalysisId = this.Model.ComparativeAnalysisId.Value.Value;
                    mapTransaction.LineIdentifier = this.Model.BusinessItemLineIdentifierToConvert.Value;
                    mapTransaction.AlternativeToLineIdentifier = alternativeToLineId;
                    mapTransaction.ReturnConvertedLine = wasExpanded;

                    mapTransaction.Info.ProcessCodeBuyerSide = Model.PPINumber.Value;
                    
                    response = client.ComparativeMapConvertLineToAlternativeFromComparativeAnalysis(mapTransaction);
                }

                if (response.Success)
                {
                    // The converted line's old row is removed first. On failure the tree is left
                    // as it was and no recalculation runs.
                    this.RemoveRow(this.Model.BusinessItemLineIdentifierToConvert.Value);

                    // When no line comes back, the removal is the only visible change.
                    if (response.LineToAdd != null)
                    {
                        BusinessItemLineMapTag tag = BusinessItemLineMapTag.Factory(response.LineToAdd);

                        // The new row goes below the row of the norlaren's PreviousLine. This is
                        // the position the service reports for the converted line.
                        this.AddRowBellow(tag, response.LineToAdd.NorlaRen.PreviousLine);
                    }

                    // No ClearViewModel call follows here, unlike the other service actions.
                    CalculateAnalysisInformation(null);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult IncludeItemInternal()
        {
            // The view models are saved up front, before the line id or row is checked.
            SaveViewModels(IncludeItemViewModelsDataJSONString, true);

            if (!String.IsNullOrEmpty(this.IncludeItemLineId))
            {
                MVCViewFlatTreeData treeData = MapTreeData;

                // GetRowData can give null when the line has no row in the tree. In that case, as
                // when the creator is missing or of another type, no service call is made.
                MVCViewFlatTreeRowData rowData = treeData.GetRowData(this.IncludeItemLineId);

                if (rowData != null && rowData.RowCreator != null)
                {

                    // The cast result serves only as a gate: the service is called only for rows
                    // built by a BusinessItemLineMapBaseRowCreator.
                    BusinessItemLineMapBaseRowCreator creator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;

                    if (creator != null)
                    {
                        using (TenderingServiceClient client = new TenderingServiceClient())
                        {
                            var mapTransaction = new ComparativeMapIncludeItemFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                            // The analysis id here comes from CurrentAnalysis rather than from
                            // ComparativeAnalysisId, and the request carries no buyer-side process
                            // code.
                            mapTransaction.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                            mapTransaction.LineIdentifier = this.IncludeItemLineId;
                            mapTransaction.ItemsToUpdate = this.GetViewModelValues(IncludeItemViewModelsDataJSONString);

                            // The response is handled inside the using block, while the client is
                            // still open.
                            ComparativeMapIncludeItemFromComparativeAnalysisResponseMessage response = client.ComparativeMapIncludeItemFromComparativeAnalysis(mapTransaction);

                            if (response.Success)
                            {
                                if (response.LinesToRefresh != null && (response.LinesToRefresh.Count > 0))
                                {
                                    this.RefreshRows(response.LinesToRefresh, false);
                                }

                            }

                            // Runs after every call that reached the service, whether or not it
                            // succeeded.
                            CalculateAnalysisInformation(null);

                            ClearViewModel(response);
                        }

                    }
                }


            }

            // Runs on every path, including an empty line id or a row that was not found.
            WriteEnsurePreviouslyHiddenColumns();

            return new EmptyResult();
        }

        protected override ActionResult ExcludeItemInternal()
        {
            // Mirrors IncludeItemInternal, with the exclude request and response messages in place
            // of the include ones.
            SaveViewModels(ExcludeItemViewModelsDataJSONString, true);

            if (!String.IsNullOrEmpty(this.ExcludeItemLineId))
            {
                MVCViewFlatTreeData treeData = MapTreeData;

                // A missing row, or a creator of another type, ends the action without a service
                // call.
                MVCViewFlatTreeRowData rowData = treeData.GetRowData(this.ExcludeItemLineId);

                if (rowData != null && rowData.RowCreator != null)
                {
                    BusinessItemLineMapBaseRowCreator creator = rowData.RowCreator as BusinessItemLineMapBaseRowCreator;

                    if (creator != null)
                    {
                        using (TenderingServiceClient client = new TenderingServiceClient())
                        {
                            var mapTransaction = new ComparativeMapExcludeItemFromComparativeAnalysisRequestMessage(this.CurrentUserContext);

                            // As in IncludeItemInternal, the id comes from CurrentAnalysis and no
                            // buyer-side process code is set.
                            mapTransaction.ComparativeAnalysisId = this.Model.CurrentAnalysis.Value.Id.Value.Value;
                            mapTransaction.LineIdentifier = this.ExcludeItemLineId;
                            mapTransaction.ItemsToUpdate = this.GetViewModelValues(ExcludeItemViewModelsDataJSONString);

                            ComparativeMapExcludeItemFromComparativeAnalysisResponseMessage response = client.ComparativeMapExcludeItemFromComparativeAnalysis(mapTransaction);

                            if (response.Success)
                            {
                                if (response.LinesToRefresh != null && (response.LinesToRefresh.Count > 0))
                                {
                                    this.RefreshRows(response.LinesToRefresh, false);
                                }

                            }

                            // Recalculation and ClearViewModel run whether or not the exclusion
                            // succeeded.
                            CalculateAnalysisInformation(null);

                            ClearViewModel(response);
                        }

                    }
                }


            }

            // Runs on every path, as in IncludeItemInternal.
            WriteEnsurePreviouslyHiddenColumns();
            return new EmptyResult();
        }
    }
}
