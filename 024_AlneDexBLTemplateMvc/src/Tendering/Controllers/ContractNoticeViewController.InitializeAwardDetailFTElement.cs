/*
 * Builds the award-detail flat tree on a contract notice view and sets up the buyer-evaluation
 * link in the contracts grid. InitializeAwardDetailFTElement creates the tree data once and stores
 * it in the model under AWARD_DETAIL_FLAT_TREE_DATA. It adds the column creators, then one header
 * row per award, whose tag is filled from the award data; report rows come from
 * FillReportDetailContentData and content rows from FillAwardDetailContentData. If there are no
 * awards, or manual contract creation is allowed or unset, it hides the award anchor row, the
 * fieldset and the "#Award" bar link instead. InitializeViewBuyerEvaluationsLinkElement either
 * attaches an ajax call to OpenBuyerEvaluation carrying an evaluation identifier from the
 * questionnaire service, or hides the link.
 */
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        public override void InitializeAwardDetailFTElement()
        {
            // The base setup runs first, so the code below only adds to or overrides what the
            // generated controller prepares.
            base.InitializeAwardDetailFTElement();

            // Guard so the tree is built only once per model; a later call reuses the stored data
            // and only rebinds the keys at the end.
            if (Model.HasElementData(AWARD_DETAIL_FLAT_TREE_DATA) == false)
            {
                var awardDetailFlatTreeData = new MVCViewFlatTreeData();
                awardDetailFlatTreeData.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;
                Model.AddElementData(AWARD_DETAIL_FLAT_TREE_DATA, awardDetailFlatTreeData);

                bool showValueAwardEval = false;
                // The tree is built only when there is at least one award and
                // CanManuallyCreatedContracts is present, has a value and that value is false; a
                // null, unset or true flag sends control to the hiding branch.
                if (Model.AwardDetails.HasValue && Model.AwardDetails.Value.ChildNodesCount > 0 && Model.CanManuallyCreatedContracts != null && (Model.CanManuallyCreatedContracts.Value.HasValue && !Model.CanManuallyCreatedContracts.Value.Value))
                {
                    // Any missing level in the ShowEvaluations chain yields false, so evaluations
                    // appear only when the flag is explicitly true.
                    showValueAwardEval = Model.ShowEvaluations != null && Model.ShowEvaluations.HasValue && Model.ShowEvaluations.Value.HasValue && Model.ShowEvaluations.Value.Value;

                    #region Row Creators

                    var headerRow = new AwardDetailBaseHeaderRowCreator();
                    awardDetailFlatTreeData.FlatTreeHeaderRowCreator = headerRow;

                    // Columns are added in display order: date, lot (optional), value or link,
                    // evaluations (optional), state.
                    var dateColumn = new AwardDetailDateColumnCreator();
                    awardDetailFlatTreeData.AddContextCell(dateColumn);

                    // The lot column appears only when the notice has at least one lot; the same
                    // test later sets HasLots on each row, so rows and columns agree.
                    if (Model.CurrentNotice.Value.Lots != null && Model.CurrentNotice.Value.Lots.HasValue && Model.CurrentNotice.Value.Lots.Value.ChildNodesCount > 0)
                    {
                        var lotColumn = new AwardDetailLotColumnCreator();
                        awardDetailFlatTreeData.AddContextCell(lotColumn);
                    }

                    var valueColumn = new AwardDetailValueOrLinkColumnCreator();
                    valueColumn.IsFromContractNotice = true;
                    valueColumn.IsFromMarketplace = true;
                    awardDetailFlatTreeData.AddContextCell(valueColumn);

                    // The same flag is passed to FillAwardDetailContentData, which lets content
                    // rows match the presence of this column.
                    if (showValueAwardEval)
                    {
                        var evaluationsColumn = new AwardDetailEvaluationsColumnCreator();
                        awardDetailFlatTreeData.AddContextCell(evaluationsColumn);
                    }


                    var stateColumn = new AwardDetailStateColumnCreator();
                    awardDetailFlatTreeData.AddContextCell(stateColumn);

                    #endregion

                    foreach (var awardDetailDC in Model.AwardDetails.Value)
                    {
                     
                        #region HedearRow

                        // Stays null unless the award has report details.
                        Func<Task> fillAwardReportDetailContentDataTask = null;
                        var headerRowCreator = new AwardDetailHeaderRowCreator();
                        var awdTag = new AwardDetailHeaderEntityBaseTag();
                        headerRowCreator.SetTag(awdTag);
                        // The row is registered before its tag fields are assigned, and those
                        // fields are then set on the same awdTag instance.
                        awardDetailFlatTreeData.AddItem(headerRowCreator);
                        awdTag.UniqueIdentifier = awardDetailDC.Value.AwardUniqueIdentifier.Value;
                        awdTag.AwardDate = awardDetailDC.Value.AcceptanceDate.Value.Value;
                        // An award without a total price shows a value of 0 rather than being
                        // skipped.
                        awdTag.AwardValue = awardDetailDC.Value.AwardTotalPrice.HasValue ? awardDetailDC.Value.AwardTotalPrice.Value.Value : 0;
                        awdTag.AwardState = awardDetailDC.Value.AwardState.Value.Value;

                        if(awardDetailDC.Value.AwardReportDetails.HasValue && awardDetailDC.Value.AwardReportDetails.Value.Any())
                        {
                            // The empty list is created before filling, so
                            // FillReportDetailContentData has a collection to add report entries
                            // to.
                            awdTag.Reports = new List<AwardReportDetailContentEntityBaseTag>();
                            fillAwardReportDetailContentDataTask = () =>
                            {
                                return FillReportDetailContentData(awardDetailDC, awdTag);
                            };
                                    
                            // Task.Run followed by Wait blocks this thread until the reports are
                            // filled, so the tag is complete before the next award; an exception
                            // from the fill surfaces from Wait wrapped in an AggregateException.
                            Task task = Task.Run(fillAwardReportDetailContentDataTask);
                            task.Wait();
                        }

                        if (Model.CurrentNotice.Value.Lots != null && Model.CurrentNotice.Value.Lots.HasValue && Model.CurrentNotice.Value.Lots.Value.ChildNodesCount > 0)
                        {
                            awdTag.HasLots = true;
                        }
                        else
                        {
                            awdTag.HasLots = false;
                        }

                        // Without a procedure currency on the notice, CurrencyCode is left at
                        // whatever the tag defaults to.
                        if(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue)
                        {
                            awdTag.CurrencyCode = Model.CurrentNotice.Value.ProcedureCurrencyCode.Value;
                        }


                        #endregion

                        #region ContentRow

                        // Content rows are built only when the award has contract detail nodes;
                        // otherwise Content stays unset.
                        if (awardDetailDC.Value.AwardContractDetail.HasValue && awardDetailDC.Value.AwardContractDetail.ChildNodesCount > 0)
                        {
                            awdTag.Content = new List<AwardDetailContentEntityBaseTag>();
                            FillAwardDetailContentData(awardDetailDC, awdTag, showValueAwardEval);
                        }
                        #endregion
                    }
                }
                else
                {
                    // With nothing to show, the whole award section is hidden, as well as its
                    // navigation entry.
                    _trAwardAnchorRow.IsVisible = new BooleanValueWrapper(false);
                    _fdsAwardInformationFieldset.IsVisible = new BooleanValueWrapper(false);

                    // Picks the first bar link whose Href is exactly "#Award"; FirstOrDefault
                    // returns null when there is none, which the check below handles.
                    MVCViewAnchorLink awardLI = ((IEnumerable<MVCViewAnchorLink>)_mprContractNoticeMapper._barlist).Where(x => x.Href.Value.Equals("#Award")).FirstOrDefault();
                    if(awardLI != null)
                    {
                        awardLI.IsVisible = new BooleanValueWrapper(false);
                    }
                }
            }

            // Both keys are set on every call, whether or not the data was built now, so the
            // element always binds to the stored tree data.
            _fltAwardDetailFT.ContextKey = AWARD_DETAIL_FLAT_TREE_DATA;
            _fltAwardDetailFT.DataKey = AWARD_DETAIL_FLAT_TREE_DATA;
        }

        /// <summary>
        /// Sets up the buyer-evaluation link for one row of the contracts grid, after the base
        /// method has created it.
        /// </summary>
        public override MVCViewLink InitializeViewBuyerEvaluationsLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewBuyerEvaluationsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid)
        {
            var l = base.InitializeViewBuyerEvaluationsLinkElement(viewBuyerEvaluationsColColumn, item, rowIdxContractsGrid);
            // Same explicit-true test on ShowEvaluations as in the award tree; anything else hides
            // the link.
            if (Model.ShowEvaluations != null && Model.ShowEvaluations.HasValue && Model.ShowEvaluations.Value.HasValue && Model.ShowEvaluations.Value.Value)
            {
                string evalUid = null;
                // The using block disposes the questionnaire client as soon as the identifier has
                // been fetched.
                using (SimpleQuestionnaireServiceClient simpleQuestionnaireServiceClient = new SimpleQuestionnaireServiceClient())
                {
                    // The lookup pairs the row's awarded company with the notice's managing
                    // authority, for questionnaires sent from seller to buyer.
                    evalUid = GetEvaluationUniqueIdentifier(simpleQuestionnaireServiceClient, item.Value.AwardedCompanyCode.Value, Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, QuestionnaireEvaluationDocumentDataContract.QsFromSellerToBuyer);
                }

                // The click sends an ajax GET to OpenBuyerEvaluation in this controller, with the
                // fetched identifier as the UniqueIdentifier argument, and does not block the
                // form.
                l.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "OpenBuyerEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "UniqueIdentifier", Value = new StringValueNode(evalUid) } })
                });
            }
            else
            {
                l.IsVisible = new BooleanValueWrapper(false);
            }
            return l;
        }
    }

}
