/*
 * Builds the classification flat tree that the award edit view shows and stores it in
 * Model.ClassificationFlatTree. It first decides, from the perspective and the award state,
 * whether the row fields are locked, and picks the evaluation results that match the award type.
 * It then adds AwardLotRowCreator rows in one of three shapes: one row per permitted lot, one
 * combined row for all lots when a single winner is evaluated across them, or one row for a
 * request without lots. Each row gets its qualification items, envelope data and awarded
 * suppliers, plus many flags read from the shared Model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
	{
        /// <summary>
        /// isViewModePrint locks the rows even when the award state would allow editing, because
        /// each row gets DisableFields = disableFields || isViewModePrint.
        /// </summary>
        private void CreateFlatTreeData(bool isViewModePrint)
        {
            // The tree is built only when no element data is stored under
            // CLASSIFICATION_FLAT_TREE_DATA_KEY, so data already present under that key is left
            // untouched.
            if (!HasElementData(CLASSIFICATION_FLAT_TREE_DATA_KEY))
            {
                MVCViewFlatTreeData flatTreeData = new MVCViewFlatTreeData();


                // The view perspective locks the fields whatever state the award is in, so it is
                // checked before BaseState.
                var isAwardViewMode = Model.CurrentPerspective == AwardEditPerspectiveEnum.ViewAward;
                bool disableFields;

                if (isAwardViewMode)
                {
                    disableFields = true;
                }
                else if (Model.CurrentAward.Value.BaseState.HasValue && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.NotAccepted)
                {
                    disableFields = true;
                }
                else if (Model.CurrentAward.Value.BaseState.HasValue && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.PreliminaryReport)
                {
                    // A preliminary report stays editable only when ranking validation is to be
                    // skipped, e.g. flag true gives disableFields false and flag false gives true.
                    // The code reads the inner value directly, so the flag must be set whenever
                    // the state is PreliminaryReport.
                    disableFields = !Model.AvoidRankingValidation4PreliminaryReport.Value.Value;
                }
                else
                {
                    // Every other state, or a BaseState with no value, leaves the fields editable
                    // unless isViewModePrint later locks them.
                    disableFields = false;
                }

                // This is a plain string comparison on State, separate from the BaseState enum
                // used above. Any other text, or a different case, gives false.
                var isAwardInEditionAfterCancel = Model.CurrentAward.Value.State.Value.Equals("InEditionAfterCancel");
                var type = Model.CurrentAward.Value.AwardType.Value;
                // Only a Fixed award uses the prequalification results. A Flexible award, or an
                // AwardType with no value, falls through to the final qualification results. This
                // matches the Flexible default used for each row's AwardType below.
                var evaluation = type == AwardTypeDataContract.Fixed ? Model.PreQualificationItemResults : Model.FinalQualificationItemResults;

                // The tree-level list starts empty, and each row receives its own list from
                // GetNotVisibleColumns.
                flatTreeData.NotVisibleColumns = new List<Enum>();
                GetNotVisibleColumns();

                // Without a current request no rows are added, but the empty tree is still
                // assigned at the end.
                if (Model.CurrentRequest.HasValue)
                {
                    // A lot tree with zero child nodes is handled like a request without lots and
                    // goes to the final else branch.
                    if (Model.CurrentLots.HasValue && Model.CurrentLots.Value.ChildNodesCount > 0)
                    {
                        // The code reads the inner value directly, so it must be set whenever lots
                        // exist. True selects the single combined row and false selects one row
                        // per lot.
                        bool multiEvaluationWithSingleWinner = Model.HasEvaluationWithSingleWinner.Value.Value;
                        if (!multiEvaluationWithSingleWinner)
                        {
                            // The common item count is computed once and reused for every lot
                            // through GetNumberOfItems.
                            var numberOfCommonItems = GetNumberOfCommonItems();

                            foreach (var lotNode in Model.CurrentLots.Value)
                            {
                                // When AwardLotIdentifiers has a value it acts as an allow-list:
                                // lots A, B and C with identifiers [A, C] yield rows for A and C
                                // only. With no value, every lot gets a row.
                                if (Model.AwardLotIdentifiers.HasValue)
                                {
                                    var awardLotIdentifiers = Model.AwardLotIdentifiers.Value;
                                    if (!awardLotIdentifiers.Exists(lotIdentifier => lotIdentifier == lotNode.Value.Identifier.Value))
                                        continue;
                                }

                                // This stays null when no award qualification items are loaded,
                                // and GetInboxEnvelopes is then called with null.
                                List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> lotQualificationItems = null;

                                if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
                                {
                                    var qualificationItems = Model.AwardQualificationItems.Value;
                                    // This keeps only the items whose LotUniqueIdentifier equals
                                    // this lot's identifier, unwrapping each node to its Value.
                                    lotQualificationItems = qualificationItems.Where(item => item.Value.LotUniqueIdentifier.Value == lotNode.Value.Identifier.Value).Select(node => node.Value).ToList();
                                }

                                var inboxEnvelopeItems = new List<GetInboxEnvelopeStateQueryResultSetModelValueNode>();
                                var replyAnalisysReplys = new CustomListDataContract<StringKeyValuePairDataContract>();
                                var assessmentStateForEachReplyAnalisys = new CustomListDataContract<StringKeyValuePairDataContract>();
                                // GetInboxEnvelopes fills the three out lists from the lot's
                                // qualification items, and the results go straight into the row.
                                GetInboxEnvelopes(lotQualificationItems, out inboxEnvelopeItems, out replyAnalisysReplys, out assessmentStateForEachReplyAnalisys);

                                // This keeps only the awarded suppliers whose LotIdentifier
                                // matches this lot, so each lot row sees its own winners.
                                var assw = Model.CurrentAwardedSuppliers.Value.Where(asr => asr.Value.LotIdentifier.Value == lotNode.Value.Identifier.Value).ToList();

                                // The per-lot branch passes the lot identifier. The combined and
                                // no-lot branches pass null.
                                var allowSingleContractperLot = Model.CheckAllowSingleContractperLotReadOnlyMode(lotNode.Value.Identifier);

                                // The lot node itself becomes the row Tag. DisableFields here
                                // equals disableFields || isViewModePrint.
                                var lotRow = new AwardLotRowCreator
                                {
                                    Tag = lotNode.Value,
                                    LotQualificationItems = lotQualificationItems,
                                    QualificationResults = evaluation,
                                    DisableFields = disableFields ? true : isViewModePrint,
                                    CreatedFromEvaluation = AwardCreatedFromEvaluation,
                                    CreatedFromComparativeMap = Model.CurrentAward.Value.CreatedFromComparativeMap?.Value ?? false,
                                    AllowSingleContractperLotReadOnlyMode = allowSingleContractperLot,
                                    InEditionAfterCancel = isAwardInEditionAfterCancel,
                                    CurrentAwardedSuppliers = assw,
                                    MultipleWinnerPerLot = Model.MultipleWinnerPerLot != null && Model.MultipleWinnerPerLot.HasValue && (Model.MultipleWinnerPerLot.Value ?? false),
                                    HasLots = true,
                                    NumberOfItems = GetNumberOfItems(lotNode.Value.Identifier.Value, numberOfCommonItems),
                                    ItemsToAwardExists = Model.ItemsToAwardExists?.Value ?? false,
                                    ListLotIdentifierCanBeAwarded = Model.ListLotIdentifierCanBeAwarded != null && Model.ListLotIdentifierCanBeAwarded.Value != null ? Model.ListLotIdentifierCanBeAwarded.Value.Select(identifier => identifier.Value).ToList() : new List<string>(),
                                    DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces,
                                    CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode.Value,
                                    CurrentURL = Model.CurrentUrl.Value,
                                    AllowItemEdition = Model.CurrentAward.Value.BaseState.HasValue && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.InEdition,
                                    InboxEnvelopeItems = inboxEnvelopeItems,
                                    ReplyAnalisysReplys = replyAnalisysReplys,
                                    AssessmentStateForEachReplyAnalisys = assessmentStateForEachReplyAnalisys,
                                    AutomaticallyOpened = Model.IsAutomaticallyOpen.Value.Value,
                                    ShowDisqualifyButton = Model.ShowDisqualifyButton.Value.Value,
                                    ProposalsOpened = Model.ProposalsOpened.HasValue && Model.ProposalsOpened.Value.GetValueOrDefault(false),
                                    NotVisibleColumns = GetNotVisibleColumns(),
                                    EvaluationSheetUniqueIdentifier = Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value,
                                    AwardType = Model.CurrentAward.Value.AwardType.HasValue ? Model.CurrentAward.Value.AwardType.Value.Value : AwardTypeDataContract.Flexible
                                };

                                // Rows are added in the order the lots are enumerated from
                                // CurrentLots.
                                flatTreeData.AddItem(lotRow);
                            }
                        }
                        else
                        {
                            // In the single-winner case the row gets every award qualification
                            // item with no lot filter, or null when none are loaded.
                            List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> allQualificationItems = null;

                            if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
                            {
                                allQualificationItems = Model.AwardQualificationItems.Value.Select(node => node.Value).ToList();
                            }

                            var inboxEnvelopeItems = new List<GetInboxEnvelopeStateQueryResultSetModelValueNode>();
                            var replyAnalisysReplys = new CustomListDataContract<StringKeyValuePairDataContract>();
                            var assessmentStateForEachReplyAnalisys = new CustomListDataContract<StringKeyValuePairDataContract>();
                            GetInboxEnvelopes(allQualificationItems, out inboxEnvelopeItems, out replyAnalisysReplys, out assessmentStateForEachReplyAnalisys);

                            // null asks the model about the award as a whole, since this row is
                            // not tied to one lot.
                            var allowSingleContractperLot = Model.CheckAllowSingleContractperLotReadOnlyMode(null);

                            // Unlike the per-lot rows, this row gets all awarded suppliers and the
                            // common item count. It leaves MultipleWinnerPerLot and
                            // ListLotIdentifierCanBeAwarded unset.
                            var lotRow = new AwardLotRowCreator
                            {
                                Tag = new LotModel(),
                                LotQualificationItems = allQualificationItems,
                                QualificationResults = evaluation,
                                DisableFields = disableFields ? true : isViewModePrint,
                                CreatedFromEvaluation = AwardCreatedFromEvaluation,
                                CreatedFromComparativeMap = Model.CurrentAward.Value.CreatedFromComparativeMap?.Value ?? false,
                                AllowSingleContractperLotReadOnlyMode = allowSingleContractperLot,
                                InEditionAfterCancel = isAwardInEditionAfterCancel,
                                CurrentAwardedSuppliers = Model.CurrentAwardedSuppliers.Value.ToList(),
                                HasLots = true,
                                NumberOfItems = GetNumberOfCommonItems(),
                                ItemsToAwardExists = Model.ItemsToAwardExists?.Value ?? false,
                                DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces,
                                CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode.Value,
                                CurrentURL = Model.CurrentUrl.Value,
                                AllowItemEdition = Model.CurrentAward.Value.BaseState.HasValue && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.InEdition,
                                InboxEnvelopeItems = inboxEnvelopeItems,
                                ReplyAnalisysReplys = replyAnalisysReplys,
                                AssessmentStateForEachReplyAnalisys = assessmentStateForEachReplyAnalisys,
                                AutomaticallyOpened = Model.IsAutomaticallyOpen.Value.Value,
                                ShowDisqualifyButton = Model.ShowDisqualifyButton.Value.Value,
                                ProposalsOpened = Model.ProposalsOpened.HasValue && Model.ProposalsOpened.Value.GetValueOrDefault(false),
                                NotVisibleColumns = GetNotVisibleColumns(),
                                EvaluationSheetUniqueIdentifier = Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value,
                                AwardType = Model.CurrentAward.Value.AwardType.HasValue ? Model.CurrentAward.Value.AwardType.Value.Value : AwardTypeDataContract.Flexible
                            };

                            // The Tag is a fresh LotModel that stands for the whole request, so it
                            // takes the request's unique identifier, set after the initializer.
                            lotRow.Tag.Identifier.Value = Model.CurrentRequest.Value.UniqueIdentifier.Value;
                            // The label comes through TranslatorValueWrapper using the given
                            // screen and scope codes, with "All Lots" supplied as its
                            // DefaultValue.
                            lotRow.Tag.Name.Value = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = "Marketplace.DataSheet.DataSheetMessages.AllLots", ScopeCode = SentenceTypeDataContract.Email, DefaultValue = new StringValueWrapper("All Lots") }.Value;

                            // Exactly one row is added in the single-winner case.
                            flatTreeData.AddItem(lotRow);
                        }
                    }
                    else
                    {
                        // For a request without lots, every award qualification item goes into one
                        // row, or null when none are loaded.
                        List<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> qualificationItems = null;

                        if (Model.AwardQualificationItems != null && Model.AwardQualificationItems.HasValue)
                        {
                            qualificationItems = Model.AwardQualificationItems.Value.Select(node => node.Value).ToList();
                        }

                        var inboxEnvelopeItems = new List<GetInboxEnvelopeStateQueryResultSetModelValueNode>();
                        var replyAnalisysReplys = new CustomListDataContract<StringKeyValuePairDataContract>();
                        var assessmentStateForEachReplyAnalisys = new CustomListDataContract<StringKeyValuePairDataContract>();
                        GetInboxEnvelopes(qualificationItems, out inboxEnvelopeItems, out replyAnalisysReplys, out assessmentStateForEachReplyAnalisys);

                        var allowSingleContractperLot = Model.CheckAllowSingleContractperLotReadOnlyMode(null);

                        // This row is built like the combined row but with HasLots false. It
                        // likewise leaves the multiple-winner and awardable-lot properties unset.
                        var lotRow = new AwardLotRowCreator
                        {
                            Tag = new LotModel(),
                            LotQualificationItems = qualificationItems,
                            QualificationResults = evaluation,
                            DisableFields = disableFields ? true : isViewModePrint,
                            CreatedFromEvaluation = AwardCreatedFromEvaluation,
                            CreatedFromComparativeMap = Model.CurrentAward.Value.CreatedFromComparativeMap?.Value ?? false,
                            AllowSingleContractperLotReadOnlyMode = allowSingleContractperLot,
                            InEditionAfterCancel = isAwardInEditionAfterCancel,
                            CurrentAwardedSuppliers = Model.CurrentAwardedSuppliers.Value.ToList(),
                            HasLots = false,
                            NumberOfItems = GetNumberOfCommonItems(),
                            ItemsToAwardExists = Model.ItemsToAwardExists?.Value ?? false,
                            DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces,
                            CurrencyCode = Model.CurrentBuyerDossier.Value.ProcedureCurrencyCode.Value,
                            CurrentURL = Model.CurrentUrl.Value,
                            AllowItemEdition = Model.CurrentAward.Value.BaseState.HasValue && Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.InEdition,
                            InboxEnvelopeItems = inboxEnvelopeItems,
                            ReplyAnalisysReplys = replyAnalisysReplys,
                            AssessmentStateForEachReplyAnalisys = assessmentStateForEachReplyAnalisys,
                            AutomaticallyOpened = Model.IsAutomaticallyOpen.Value.Value,
                            ShowDisqualifyButton = Model.ShowDisqualifyButton.Value.Value,
                            ProposalsOpened = Model.ProposalsOpened.HasValue && Model.ProposalsOpened.Value.GetValueOrDefault(false),
                            NotVisibleColumns = GetNotVisibleColumns(),
                            EvaluationSheetUniqueIdentifier = Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value,
                            AwardType = !Model.CurrentAward.Value.AwardType.HasValue ? AwardTypeDataContract.Flexible : Model.CurrentAward.Value.AwardType.Value.Value
                        };

                        // The row again represents the whole request, so its Tag takes the
                        // request's identifier.
                        lotRow.Tag.Identifier.Value = Model.CurrentRequest.Value.UniqueIdentifier.Value;
                        // Without lots, the single row is labelled with the participants text
                        // sentence instead of "All Lots".
                        lotRow.Tag.Name.Value = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsAwardParticipantsText.Value;

                        flatTreeData.AddItem(lotRow);
                    }
                }

                // The tree is assigned whenever the guard passed, whether it holds several lot
                // rows, one row, or none when there is no current request.
                Model.ClassificationFlatTree = flatTreeData;
            }
        }

    }
}
