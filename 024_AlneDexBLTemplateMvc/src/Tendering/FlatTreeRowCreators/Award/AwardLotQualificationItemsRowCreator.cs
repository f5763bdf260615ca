/*
 * Builds, for one flat-tree node of award qualification items, a nested table with one row per
 * supplier reply, showing rank, arrival order, reply and company links, score, lot value, result,
 * a comment counter and award controls. AddContent drives everything. It works out which columns
 * are visible and adjusts each item's result lock from the inbox envelope data. Then, for every
 * item, it sets the per-row fields (elementId, supplierCode, replyAnalysisIdentifier,
 * replyUniqueIdentifier, ItemResult) before calling the cell builders. The builders and trigger
 * generators read those fields when they are created, so their ajax and modal arguments carry the
 * current row's identifiers. Service calls fetch note and non-compliance counts and, when editing
 * after a cancel, check each awarded contract.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Renders rows for LotQualificationItemCollectionFlatTreeNode tags. The public properties are
    /// settings the caller fills before rendering. The private fields are per-row working state
    /// that each pass of the AddContent loop overwrites, so the cell builders only produce correct
    /// ids and arguments when called from inside that loop, after the fields for the current item
    /// are set.
    /// </summary>
    [Serializable]
    public class AwardLotQualificationItemsRowCreator : MVCViewFlatTreeRowCreator<LotQualificationItemCollectionFlatTreeNode>
    {
        // if the lot is empty this identifier will hold the reply analysis id
        private string replyAnalysisIdentifier = string.Empty;

        /// <summary>
        /// Set from the tag only when the node has lots; otherwise it keeps its previous value,
        /// which is empty on a new instance. Every ajax and modal trigger sends it as the lot
        /// argument, and it forms the second half of elementId.
        /// </summary>
        private string lotUniqueIdentifier = string.Empty;
        
        /// <summary>
        /// Each row overwrites it with that row's reply analysis identifier before any trigger
        /// reads it. It is sent as the reply argument of the basket modal, partial, total and
        /// remove triggers.
        /// </summary>
        private string replyUniqueIdentifier = string.Empty;

        private string contractUniqueIdentifier = string.Empty;

        private string supplierCode = string.Empty;

        /// <summary>
        /// Per-row client id: the reply analysis id and the lot id joined by an underscore, with
        /// dots replaced. The row, spinner, text box, modal and comment ids are all built from it.
        /// </summary>
        private string elementId = string.Empty;

        /// <summary>
        /// Computed once per AddContent call from ListLotIdentifierCanBeAwarded. When it is false,
        /// the total and partial award buttons are left out for every row of this lot.
        /// </summary>
        private bool canCreateTotalPartialButtonsForThisLot = true;
        
        /// <summary>
        /// Digit count given to the disabled currency boxes for the lot value and the awarded
        /// total. The editable score box uses a fixed 2 instead.
        /// </summary>
        private Int16ValueNode decimalDigits;
        public Int16ValueNode DecimalDigits
        {
            get { return this.decimalDigits; }
            set { this.decimalDigits = value; }
        }

        private string currencyCode;
        public string CurrencyCode
        {
            get { return this.currencyCode; }
            set { this.currencyCode = value; }
        }

        /// <summary>
        /// Options for every result dropdown. AddContent may remove Disqualified from this shared
        /// collection, and that removal persists for every dropdown built from it afterwards.
        /// </summary>
        public AwardItemResultValueNodeCollection QualificationResults { get; set; }

        /// <summary>
        /// Awards already made. ReplyByLotAwarded searches it by reply and lot, and
        /// CreateTotalPartialButtons checks it by supplier code and by count, so it must be set
        /// whenever the award column is shown.
        /// </summary>
        public List<AwardSupplierReportModelValueNode> CurrentAwardedSuppliers { get; set; }

        public bool DisableFields { get; set; }

        public bool CreatedFromEvaluation { get; set; }

        public bool CreatedFromComparativeMap { get; set; }

        public bool AllowSingleContractperLotReadOnlyMode { get; set; }

        public bool MultipleWinnerPerLot { get; set; }

        public bool InEditionAfterCancel { get; set; }

        public LotModel Lot { get; set; }

        /// <summary>
        /// When false, rank, result, score and text inputs render read-only, and
        /// CreateWithContractView adds no edit or remove icons.
        /// </summary>
        public bool AllowItemEdition { get; set; }

        public bool ProposalsOpened { get; set; }

        public bool ShowDisqualifyButton { get; set; }

        public bool ItemsToAwardExists { get; set; }

        private Int32ValueNodeCollection _colRankPositions;

        /// <summary>
        /// Result of the row being built. It is set just before the result cell is created so that
        /// CreateEditableContentCell can add a colour class to the select. It is reset to null at
        /// the start of each row so that one row's colour does not carry over to the next.
        /// </summary>
        private Nullable<AwardItemResultDataContract> ItemResult { get; set; }

        /// <summary>
        /// Translation key prefix for result labels; the enum name is appended directly. For
        /// example, Qualified gives "Marketplace.Tendering.AwardItemResult.Qualified". AddContent
        /// swaps both prefix and scope for product qualification awards; that prefix has no
        /// trailing dot, so the name follows the last word directly.
        /// </summary>
        private string screenCodeRootForAwardItemResult = "Marketplace.Tendering.AwardItemResult.";
        private SentenceTypeDataContract scopeCodeForAwardItemResult = SentenceTypeDataContract.Payment;

        public string ParentClientRowId { get; set; }

        /// <summary>
        /// Holds DisableFields as it was before AddContent merged CreatedFromEvaluation into it.
        /// This lets the result select tell a lock that comes only from evaluation mode apart from
        /// a real lock.
        /// </summary>
        private bool EditableAwardState = false;

        /// <summary>
        /// When null or empty, every lot may show award buttons; otherwise only lots whose
        /// identifier is in the list may.
        /// </summary>
        public List<String> ListLotIdentifierCanBeAwarded { get; set; }

        public string CurrentURL { get; set; }

        /// <summary>
        /// Envelope states per reply. When present and non-empty, AddContent uses them to lock or
        /// keep each item's result, and CreateRankContentCell bounds the rank by
        /// AssessmentStateForEachReplyAnalisys instead of by the item count.
        /// </summary>
        public List<GetInboxEnvelopeStateQueryResultSetModelValueNode> InboxEnvelopeItems { get; set; }

        /// <summary>
        /// Maps a reply analysis identifier (key) to the reply identifier (value) used to find the
        /// matching entry in InboxEnvelopeItems. It must be set whenever InboxEnvelopeItems has
        /// entries.
        /// </summary>
        public CustomListDataContract<StringKeyValuePairDataContract> ReplyAnalisysReplys { get; set; }

        public CustomListDataContract<StringKeyValuePairDataContract> AssessmentStateForEachReplyAnalisys { get; set; }

        /// <summary>
        /// When true, the rank spinner's upper bound is the item count, whatever inbox data is
        /// present.
        /// </summary>
        public bool AutomaticallyOpened { get; set; }

        /// <summary>
        /// Columns to leave out. A column is shown when this list is null, empty or does not
        /// contain it. The same test gates both the header cell and the row cell, which keeps them
        /// aligned.
        /// </summary>
        private List<GridColumnNameDataContract> notVisibleColumns;
        
        internal List<GridColumnNameDataContract> NotVisibleColumns
        {
            get { return notVisibleColumns; }
            set { notVisibleColumns = value; }
        }

        /// <summary>
        /// AddContent recomputes this from DisableFields and CreatedFromEvaluation, so a value set
        /// by the caller is overwritten before any row is built.
        /// </summary>
        private bool allowTotalPartialAward;

        public bool AllowTotalPartialAward
        {
            get { return allowTotalPartialAward; }
            set { allowTotalPartialAward = value; }
        }
              
        /// <summary>
        /// Type of the Tendering
        /// </summary>
        private AwardTypeDataContract awardType;
        public AwardTypeDataContract AwardType
        {
            get { return awardType; }
            set { awardType = value; }
        }

        /// <summary>
        /// Retrieves a list of content
        /// </summary>
        /// <param name="contentCell">Content of the flat tree</param>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Chooses which field the tag's identifier fills. With lots it becomes the lot id used
            // in every trigger. Without lots it goes to replyUniqueIdentifier, and
            // lotUniqueIdentifier keeps whatever it held.
            if (Tag.HasLots)
            {
                lotUniqueIdentifier = Tag.LotUniqueIdentifier;
            }
            else
            {
                replyUniqueIdentifier = Tag.LotUniqueIdentifier;
            }

            // The flag short-circuits every column test: with no hidden list, all nine columns
            // show. The award-button permission computed next is true when
            // ListLotIdentifierCanBeAwarded is null or empty, or when it contains this lot. For
            // example, a list of ["L1"] with lot "L2" gives false, which hides the total and
            // partial buttons on every row of L2.
            bool notVisibleColumnsOrderExist = this.notVisibleColumns != null && this.notVisibleColumns.Count > 0;

            // create table
            canCreateTotalPartialButtonsForThisLot = (ListLotIdentifierCanBeAwarded == null || ListLotIdentifierCanBeAwarded.Count <= 0 || ListLotIdentifierCanBeAwarded.Contains(lotUniqueIdentifier));

            // Product qualification awards take their result labels from another translation key
            // set with the default scope. Because the fields are not reset later, the change lasts
            // for the rest of this instance's life.
            if (awardType == AwardTypeDataContract.Product_Qualification)
            {
                screenCodeRootForAwardItemResult = "BusinessLine.Tendering.TenderingMessages.AwardItemResultForProductsQualification";
                scopeCodeForAwardItemResult = SentenceTypeDataContract.Default;
            }

            // Nested table placed inside the flat-tree content cell. The header cells below and
            // the row cells in the loop must be added in the same order, with the same visibility
            // tests: rank, arrival order, reply, operator, score, lot value, result, comments,
            // award.
            var tableQualification = new MVCViewTable();
            tableQualification.CssClass = "AwardQualificationTable";
            tableQualification.Rows = new MVCViewTableRowCollection();

            // The lot value and score header cells are built up front and added later in column
            // order. Both are right aligned and get sort buttons when the controller supports
            // ordering.
            var lotValueHeaderCell = this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsValueText.Value, GridColumnNameDataContract.QualificationResult.ToString(), true, lotUniqueIdentifier, "text-align:right");
            lotValueHeaderCell.Attributes.Add("width", "210px");

            var qualificationScoreHeaderCell = this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsScoreText.Value, GridColumnNameDataContract.QualificationScore.ToString(), true, lotUniqueIdentifier, "text-align:right");
            qualificationScoreHeaderCell.Attributes.Add("width", "80px");

            tableQualification.HeaderRow = new MVCViewTableHeaderRow(tableQualification);

            // rank header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.Rank))
            {
                // Only headers built with displayOrderBy true, and only under AwardEditController,
                // get a sort button; it is keyed by column id and lot.
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsRankText.Value, GridColumnNameDataContract.Rank.ToString(), true, lotUniqueIdentifier, "width:65px;")); // Order by
            }

            // arrival order header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.ArrivalOrder))
            {
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsArrivalOrderText.Value, GridColumnNameDataContract.ArrivalOrder.ToString(), true, lotUniqueIdentifier, "width:60px;")); // Order by
            }
            
            // reply analysis header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.ReplyReference))
            {
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsReplyRefText.Value, GridColumnNameDataContract.ReplyReference.ToString()));
            }

            // company name header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.OperatorName))
            {
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsOperatorText.Value, GridColumnNameDataContract.OperatorName.ToString(), true, lotUniqueIdentifier));
            }

            // qualification score header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationScore))
            {
                tableQualification.HeaderRow.Cells.Add(qualificationScoreHeaderCell);
            }

            // lot value header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.LotValue))
            {
                tableQualification.HeaderRow.Cells.Add(lotValueHeaderCell);
            }

            // lot result header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationResult))
            {
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsSituationText.Value, GridColumnNameDataContract.QualificationResult.ToString(), false, null, "width:110px;"));
            }

            // comments links header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.CommentLinks))
            {
                // Null text gives an empty header above the comment icon column.
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, null, GridColumnNameDataContract.CommentLinks.ToString(), false, lotUniqueIdentifier, "width: 38px;"));
            }

            // sum value header
            if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.AwardItemValue))
            {
                tableQualification.HeaderRow.Cells.Add(this.CreateHeaderCell(contentCell.Controller, BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsAwardText.Value, GridColumnNameDataContract.AwardItemValue.ToString(), false, null, "width: 240px;"));
            }
            
            // Order matters: the original DisableFields is saved before it is merged with
            // CreatedFromEvaluation. With DisableFields false and CreatedFromEvaluation true,
            // EditableAwardState becomes false, AllowTotalPartialAward true and DisableFields
            // true. Inputs then lock, but the result select is re-enabled in
            // CreateEditableContentCell and award buttons may still appear. With DisableFields
            // true and CreatedFromEvaluation false, editing and award actions are both off. Since
            // the properties are overwritten, a second call on the same instance starts from the
            // merged values.
            EditableAwardState = DisableFields;

            AllowTotalPartialAward = !DisableFields || CreatedFromEvaluation;
            DisableFields = DisableFields || CreatedFromEvaluation;

            // Note counts are fetched only when the comment column shows. Otherwise null is passed
            // along, and each counter then shows only the item's own count.
            bool hayCP = !notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.CommentLinks);

            CustomList<GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract> localInboxEnvelopes = this.GetEnvelopeNotesAndComplaincesCounter(contentCell.Controller, Tag.LotQualificationItems, hayCP);

            foreach (var item in Tag.LotQualificationItems)
            {
                // we must give a resulting identifier here and not the replyAnalysisIdentifier
                // this time we will use the reply analysis identifier and the lot identifier as the client id of the relevant elements
                elementId = string.Format("{0}_{1}", item.ReplyAnalysisUniqueIdentifier.Value, lotUniqueIdentifier);

                // remove the points, as they cannot be part of a JS selector
                elementId = elementId.Replace('.', '_');

                // CreateTotalPartialButtons reads this to check whether the supplier already has
                // an award, and the total award trigger sends it.
                this.supplierCode = item.PartyUniqueIdentifier.Value;

                // Cleared here so that a row whose result cell is hidden, or whose result has no
                // value, does not reuse the previous row's colour.
                ItemResult = null;

                // create row
                var qualificationRow = new MVCViewTableRow();
                // Row id such as "tr_RA_12_L_3".
                qualificationRow.ClientId = string.Format("tr_{0}", elementId);

                // checking Award Item Result
                if (item.ChangedInLastPhase.HasValue)
                {
                    if (item.ChangedInLastPhase.Value.Value == false)
                    {
                        if (item.Result.Value == AwardItemResultDataContract.Disqualified && item.Result.Value != null)
                        {
                            item.Result.IsEnabled = false;
                        }
                    }
                }

                // Checking Results of Proposal Assesmment Withdraw and Disqualification
                if (InboxEnvelopeItems != null && InboxEnvelopeItems.Count > 0)
                {
                    if (item.Result.Value != null)
                    {
                        string replyIdentifier = ReplyAnalisysReplys.Items.Where(o => o.Key == item.ReplyAnalysisUniqueIdentifier.Value).Select(o => o.Value).FirstOrDefault();
                        if (!string.IsNullOrEmpty(replyIdentifier))
                        {
                            GetInboxEnvelopeStateQueryResultSetModelValueNode assessemntStateValueNode = InboxEnvelopeItems.Where(o => o.Value.ReplyIdentifier.Value == replyIdentifier).FirstOrDefault();
                            Nullable<AssessmentStateDataContract> AssessmentState = assessemntStateValueNode != null ? assessemntStateValueNode.Value.AssessmentState.Value : (Nullable<AssessmentStateDataContract>)null;

                            if (item.IsEnabled)
                            {
                                if (assessemntStateValueNode != null && assessemntStateValueNode.HasValue && string.IsNullOrEmpty(assessemntStateValueNode.Value.ReplyAnalysisIdentifier) && assessemntStateValueNode.Value.AssessmentState == null)
                                {
                                    item.Result.IsEnabled = false;
                                }
                            }
                            else
                            {
                                // this is to ensure maintenance of old behaviour
                                if (
                                    (
                                     assessemntStateValueNode != null &&
                                     assessemntStateValueNode.Value.AcceptanceState.HasValue &&
                                     assessemntStateValueNode.Value.AcceptanceState.Value != null &&
                                     assessemntStateValueNode.Value.AcceptanceState.Value != InboxEnvelopeAcceptanceStateDataContract.Withdraw
                                    )
                                    &&
                                    (
                                     item.Result.Value != AwardItemResultDataContract.Disqualified
                                    )
                                   )
                                {
                                    // QualificationResults is the shared list behind every row's
                                    // result dropdown, so removing Disqualified here drops that
                                    // option from that list, not just from this row.
                                    if (!ShowDisqualifyButton)
                                    {
                                        QualificationResults.Remove(AwardItemResultDataContract.Disqualified);
                                    }
                                }
                                else
                                {
                                    item.Result.IsEnabled = false;
                                }
                            }
                        }
                        else
                        {
                            item.Result.IsEnabled = false;
                        }
                    }
                }

                // Both fields take this row's reply analysis id before any cell or trigger is
                // built, because the builders read the fields instead of taking them as arguments.
                replyAnalysisIdentifier = item.ReplyAnalysisUniqueIdentifier.Value;
                replyUniqueIdentifier = item.ReplyAnalysisUniqueIdentifier.Value;

                // default null
                contractUniqueIdentifier = null;
                // The award lookup runs only when the award column shows. When it is hidden,
                // suppliersAwarded stays null and no award cell is built.
                AwardSupplierReportModelValueNode suppliersAwarded = null;

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.AwardItemValue))
                {
                    // delete the reply after the contract save, so we must search in the bd
                    suppliersAwarded = this.ReplyByLotAwarded(replyAnalysisIdentifier, lotUniqueIdentifier);

                    if (suppliersAwarded != null)
                    {
                        contractUniqueIdentifier = suppliersAwarded.Value.ContractUniqueIdentifier.Value;
                    }
                }

                // Cells are appended in the header's column order under the same visibility tests.
                // Skipping a test on either side would shift every later cell under the wrong
                // header.
                qualificationRow.Cells = new MVCViewTableCellCollection();

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.Rank))
                {
                    // The rank cell also reads elementId and the reply and lot fields set above
                    // for its spinner id and trigger arguments.
                    qualificationRow.Cells.Add(this.CreateRankContentCell(elementId, item.Rank));
                }
                
                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.ArrivalOrder))
                {
                    // Right-aligned span with id "spnArrivalOrder".
                    qualificationRow.Cells.Add(this.CreateReadOnlyContentCell("ArrivalOrder", item.ArrivalOrder, null, "AlignRight", "PaddingRight13px"));
                }

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.ReplyReference))
                {
                    qualificationRow.Cells.Add(this.CreateReplyLinkContentCell("ReplyAnalysis", item.ReplyAnalysisReference, item.ReplyAnalysisUniqueIdentifier.Value));
                }

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.OperatorName))
                {
                    qualificationRow.Cells.Add(this.CreateCompanyLinkContentCell("OperatorName", item.CompanyName, item.CompanyCode.Value));
                }
                
                // An unlocked result always gets an editable score box. A locked one still gets
                // the same box when a score exists, and that box's enablement then follows
                // DisableFields and AllowItemEdition. A locked result with no score gets an empty
                // span.
                if (item.Result.IsEnabled)
                {
                    if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationScore))
                    {
                        qualificationRow.Cells.Add(this.CreateEditableContentCell("QualificationScore", elementId, item.Score, null, ParentClientRowId, NumberDataMask.Decimal, true, "ChangeScore", false));
                    }
                }
                else
                {
                    if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationScore))
                    {
                        if (item.Score != null && item.Score.HasValue)
                        {
                            qualificationRow.Cells.Add(this.CreateEditableContentCell("QualificationScore", elementId, item.Score, null, ParentClientRowId, NumberDataMask.Decimal, true, "ChangeScore", false));
                        }
                        else
                        {
                            qualificationRow.Cells.Add(CreateReadOnlyContentCell("QualificationScore", new StringValueWrapper(""), null));
                        }
                    }
                }

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.LotValue))
                {
                    // Shown as a disabled currency box in CurrencyCode, with DecimalDigits.
                    qualificationRow.Cells.Add(this.CreateReadOnlyCurrencyContentCell("LotValue", item.QualificationItemValue.Value.Value));
                }
                
                // For an enabled result, ItemResult is set before the select is built so the
                // select gets the matching colour class. The read-only branch also sets
                // ItemResult, but it builds a translated span whose key is the prefix followed by
                // the result name.
                if (item.Result.IsEnabled)
                {
                    if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationResult))
                    {
                        if (item.Result != null && item.Result.Value.HasValue)
                        {
                            ItemResult = item.Result.Value;
                        }

                        qualificationRow.Cells.Add(this.CreateResultContentCell(elementId, item.Result, ParentClientRowId));
                    }
                }
                else
                {
                    if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.QualificationResult))
                    {
                        ItemResult = item.Result.Value;
                        qualificationRow.Cells.Add(this.CreateReadOnlyContentCell("QualificationResult", new TranslatorValueWrapper() { ScreenCode = screenCodeRootForAwardItemResult + item.Result.Value.ToString(), ScopeCode = scopeCodeForAwardItemResult, DefaultValue = new StringValueWrapper(item.Result.Value.ToString()) }));
                    }
                }

                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.CommentLinks))
                {
                    // The comment cell combines the item's own count with the service counts
                    // fetched before the loop.
                    qualificationRow.Cells.Add(this.CreateCommentLinksContentCell(elementId, contentCell.Controller, item, localInboxEnvelopes));
                }
                
                // sum item contract, or button for creation
                if (!notVisibleColumnsOrderExist || !notVisibleColumns.Contains(GridColumnNameDataContract.AwardItemValue))
                {
                    var totalAwardCell = new MVCViewTableCell();

                    if (suppliersAwarded != null)
                    {
                        totalAwardCell = this.CreateWithContractView(suppliersAwarded, elementId, contentCell.Controller, ParentClientRowId);
                    }
                    else if(ItemsToAwardExists && AllowTotalPartialAward && !CreatedFromComparativeMap && AllowItemEdition && ProposalsOpened && item.Result.IsEnabled)
                    {
                        if (!(item.Result.Value != null && item.Result.Value.HasValue && item.Result.Value.Value == AwardItemResultDataContract.Disqualified))
                        {
                            if (canCreateTotalPartialButtonsForThisLot)
                            {
                                totalAwardCell = this.CreateTotalPartialButtons(suppliersAwarded, elementId, contentCell.Controller, Tag.HasLots, ParentClientRowId);
                            }
                        }
                    }

                    if (totalAwardCell != null)
                    {
                        qualificationRow.Cells.Add(totalAwardCell);
                    }
                }

                tableQualification.Rows.Add(qualificationRow);
            } // end foreach

            // The table is added only after every row is built.
            contentCell.ChildElements.Add(tableQualification);
        }

        /// <summary>
        /// Gets the counter of Notes and Non-Conformities of each Reply
        /// </summary>
        /// <param name="ctrl">Controller</param>
        /// <param name="LotQualificationItems">List of Assets</param>
        /// <param name="isVisible">Visibility</param>
        /// <returns>a list of GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract</returns>
        private CustomList<GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract> GetEnvelopeNotesAndComplaincesCounter(MVCControllerBase ctrl, IEnumerable<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel> LotQualificationItems, bool isVisible)
        {
            // Skips the service when the column is hidden or there are no items, and returns null;
            // callers treat null as zero counts. The request carries the distinct reply analysis
            // ids read from the tag, so several items sharing one reply cause a single entry. A
            // null response or null query result also yields null.
            if (isVisible && LotQualificationItems != null && LotQualificationItems.Count() > 0)
            {
                StringListDataRecord listReplyAnalysis = new StringListDataRecord();
                listReplyAnalysis.AddRange(
                     (from c in Tag.LotQualificationItems select c.ReplyAnalysisUniqueIdentifier.Value).Distinct()
                  );
                // The using block disposes the proxy once the response has been read.
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopesNotesAndCompliancesCountRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopesNotesAndCompliancesCountRequestMessage(ctrl.CurrentUserContext);
                    request.ReplyAnalysisList = listReplyAnalysis;
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopesNotesAndCompliancesCountResponseMessage response = proxy.GetInboxEnvelopesNotesAndCompliancesCount(request);
                    if (response != null && response.QueryResult != null)
                        return response.QueryResult.Items;
                }
            }

            return null;
        }

        /// <summary>
        /// Configure the result row
        /// </summary>
        /// <param name="row">Row to be updated</param>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Qualification rows stay collapsed, show no checkbox and are kept out of the tree
            // hierarchy.
            row.Data.IsExpanded = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr FltLightBackground";
        }

        /// <summary>
        /// Create the header cell
        /// </summary>
        /// <param name="ctrl">Controller</param>
        /// <param name="text">The new text</param>
        /// <param name="headerId">The column header Id to search</param>
        /// <param name="displayOrderBy">Indicates if the cell is order By or not</param>
        /// <param name="lotId">Lot Identifier</param>
        /// <param name="style">Style</param>
        /// <param name="cssClass">CSS Class</param>
        /// <returns>Cell generated</returns>
        private MVCViewTableHeaderCell CreateHeaderCell(MVCControllerBase ctrl, string text, string headerId, bool displayOrderBy = false, string lotId = null, string style = null, string cssClass = null)
        {
            // The cell Id is the column name, which the sort button also sends. The text is read
            // through a delegate that returns the captured argument.
            MVCViewTableHeaderCell cell = new MVCViewTableHeaderCell();

            cell.Id = headerId;
            cell.Controller = ctrl;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan text_cell = new MVCViewSpan();

            text_cell.Text = new DelegateValueWrapper<string>(() => text);
            cell.ChildElements.Add(text_cell);

            // Create Span and Button to the order by if it is Implemented
            if (displayOrderBy && ctrl is AwardEditController)
            {
                // Added only on request and under AwardEditController, because
                // GenerateOrderByButton reads that controller's model to show the current
                // direction.
                cell.ChildElements.Add(GenerateOrderByButton(headerId, lotId, ctrl));
            }

            if (style != null)
            {
                cell.Attributes.Add("style", style);
            }

            if (cssClass != null)
            {
                cell.CssClass = cssClass;
            }

            return cell;
        }

        /// <summary>
        /// Create a read only Currency cell
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <param name="text">Text to be generated</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateReadOnlyCurrencyContentCell(string id, decimal text)
        {
           // Disabled currency box with ids made from "numBox" or "NumBox" plus the given id, for
           // example "numBoxLotValue".
           var numBox = new MvcViewCurrencyBox();
            numBox.Id = string.Format("numBox{0}", id);
            numBox.Name = string.Format("NumBox{0}", id);
            numBox.Value = new DecimalValueNode(text);
            numBox.DecimalDigits = this.DecimalDigits;
            numBox.IsEnabled = false;
            numBox.CurrencyCode = new StringValueWrapper(CurrencyCode);

            MVCViewElement elem = numBox;

            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.CssClass = "cellValue AlignRight";
            contentCell.ChildElements.Add(elem);

            return contentCell;
        }

        /// <summary>
        /// Wraps an element in a borderless, right-aligned cell. A widthPerc of -1 means no width
        /// is set; 30, for example, appends "width:30%!important;".
        /// </summary>
        private MVCViewTableCell getCurrencyAuxTableCell(MVCViewElement elem, int widthPerc = -1)
        {
            MVCViewTableCell auxTabCell = new MVCViewTableCell();
            auxTabCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            auxTabCell.ChildElements.Add(elem);
            string specifWidth = "";
            if (widthPerc != -1)
                specifWidth = "width:"+widthPerc.ToString()+"%!important;";

            auxTabCell.Attributes.Add("style", "border: 0px; padding: 0px; text-align:right!important;" + specifWidth);
            return auxTabCell;
        }

        /// <summary>
        /// Create a read only cell
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <param name="text">Text to be generated</param>
        /// <param name="cellCSS">Campo css de la celda a retornar</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateReadOnlyContentCell(string id, IValueWrapper<string> text, MVCViewDataFormatEnum? maskToApply = null, string cellCSS = null, string spanCss = null)
        {
            // With a mask, the cell holds a disabled text box formatted by that mask, with id
            // "txt" plus id. Without one, a span with id "spn" plus id carries the text and the
            // optional spanCss. cellCSS goes on the cell in both cases.
            MVCViewTableCell contentCell = new MVCViewTableCell();
            MVCViewElement elem = null;
            contentCell.CssClass = cellCSS;
                       
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // generates different component for number
            if (maskToApply != null)
            {
                var textBox = new MVCViewTextBox();
                textBox.Id = string.Format("txt{0}", id);
                textBox.Name = string.Format("Txt{0}", id);
                textBox.DataFormat = maskToApply.Value;
                textBox.Value = text;
                textBox.IsEnabled = false;
                elem = textBox;
            }
            else
            {
                var span = new MVCViewSpan();
                span.Id = string.Format("spn{0}", id);
                span.Text = text;
                span.CssClass = spanCss;
                elem = span;
            }

            contentCell.ChildElements.Add(elem);

            return contentCell;
        }

        /// <summary>
        /// Create a result link content cell
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <param name="text">Text to be generated</param>
        /// <param name="uniqueId">Unique identifier of the link to be generated</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateReplyLinkContentCell(string id, IValueWrapper<string> text, string uniqueId)
        {
            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The link opens in a new window on the View action of ReplyAnalysisEdit in the
            // Tendering area, under the tendering service layer base path, passing uniqueId as
            // DocUniqueIdentifier.
            var link = new MVCViewLink();
            link.Id = string.Format("lnk{0}", id);
            link.Text = text;
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
            var params1 = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "DocUniqueIdentifier", Value = new StringValueWrapper(uniqueId) } });
            link.Href = new StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Tendering_Service_Layer), modelKey: null, areaName: "Tendering", controllerName: "ReplyAnalysisEdit", actionName: "View", arguments: params1));
            contentCell.ChildElements.Add(link);

            return contentCell;
        }

        /// <summary>
        /// Create a company link content cell
        /// </summary>
        /// <param name="id">Identifier</param>
        /// <param name="text">Text to be generated</param>
        /// <param name="code">Unique identifier of the link to be generated</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateCompanyLinkContentCell(string id, IValueWrapper<string> text, string code)
        {
            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Same pattern as the reply link: a new-window link to ViewProfile in the
            // CompanyProfiles area, passing the code as companyCode.
            var link = new MVCViewLink();
            link.Id = string.Format("lnk{0}", id);
            link.Text = text;
            link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
            var params1 = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "companyCode", Value = new StringValueWrapper(code) } });
            link.Href = new StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Fenlalio_Business_Portal_Service_Layer), modelKey: null, areaName: "CompanyProfiles", controllerName: "DynamicMyCompanyProfile", actionName: "ViewProfile", arguments: params1));
            contentCell.ChildElements.Add(link);

            return contentCell;
        }

        /// <summary>
        /// Create a editable content cell
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="uniqueIdentifier">Unique identifier of the current object</param>
        /// <param name="valueNode">Values to be Generated</param>
        /// <param name="itemCreator">Creator of the link</param>
        /// <param name="lotId">lot Identifier</param>
        /// <param name="maskToApply">mask to apply</param>
        /// <param name="hasOnChange">Trigger</param>
        /// <param name="callActionName">Name of the Action connected to the Trigger</param>
        /// <param name="defaultOpt">default option</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateEditableContentCell(string name, string uniqueIdentifier, INode valueNode, IMVCViewElementCreator<MVCViewOption> itemCreator, string lotId, NumberDataMask? maskToApply = null, bool? hasOnChange = false, string callActionName = "", bool defaultOpt = false)
        {
            // The arguments decide the element. An item creator gives a select. A mask gives a
            // numeric box, or a formatted read-only text box without edit rights. Anything else
            // gives a plain text box. Ids join name and uniqueIdentifier: "QualificationScore"
            // with "RA_12_L_3" gives "txtQualificationScore_RA_12_L_3". Trigger arguments copy
            // replyAnalysisIdentifier and lotUniqueIdentifier when they are created, so those
            // fields must hold this row's values at the time of the call.
            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            string id = string.Format("{0}_{1}", name, uniqueIdentifier);

            // the user can change the quantities
            MVCViewElement elem = null;
            if (itemCreator != null)
            {
                var comboBox = new MVCViewSelect();
                comboBox.Id = string.Format("sel{0}", id);
                comboBox.Name = string.Format("Sel{0}", id);
                comboBox.ValueNode = () => valueNode;
                comboBox.ItemCreator = itemCreator;
                // Enabled state is decided in steps that override each other. First it is
                // !DisableFields. Then the evaluation re-enable applies when the original state
                // was editable. Last, the AllowItemEdition check disables it, and because it comes
                // last it wins.
                comboBox.IsEnabled = !DisableFields;
                comboBox.AddDefaultOption = defaultOpt;
                comboBox.CssClass = "DropDownField Width20 AlignLeft IWantToJoin_form_select";
                elem = comboBox;
                
                // Only the result select gets these triggers. A client script recolours the
                // select, then an ajax GET sends the reply, the lot, the chosen value read from
                // the element when it changes, a refresh flag and lotId.
                if (hasOnChange.HasValue && hasOnChange.Value && !string.IsNullOrEmpty(callActionName) && callActionName == "ChangeQualificationItemResult")
                {
                    if (elem is MVCViewSelect && !this.EditableAwardState && this.CreatedFromEvaluation)
                    {
                        ((MVCViewSelect)elem).IsEnabled = true;
                    }

                    elem.OnChange.Add(new MVCViewElementJavascriptTrigger()
                    {
                        Javascript = string.Format("setQualificationColor('{0}');", elem.Id)
                    });

                    elem.OnChange.Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "AwardEdit",
                        ActionName = "ChangeQualificationItemValue",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new[]{
                                                                            new MVCViewArgument(){ Name = "ReplyAnalysisIdentifier", Value = new StringValueWrapper(replyAnalysisIdentifier)},
                                                                            new MVCViewArgument(){ Name = "LotIdentifier", Value = new StringValueWrapper(lotUniqueIdentifier)}, 
                                                                            new MVCViewArgument() {Name = "ChoosenAssessmentState", Value = new MVCViewFormElementArgumentValue(){Element = () => elem, AddEncodeUri = true}},
                                                                            new MVCViewArgument(){ Name = "RefreshFlatTree", Value = new BooleanValueWrapper(true)},
                                                                            new MVCViewArgument(){ Name = "lotId" , Value = new StringValueWrapper(lotId)}
                                                                        })
                    });
                }

                if (elem is MVCViewSelect && !this.AllowItemEdition)
                {
                    ((MVCViewSelect)elem).IsEnabled = false;
                }

                // Adds the colour class for the row's current result: gray for Pending, green for
                // Qualified, red for Disqualified, and none for any other value.
                if (elem is MVCViewSelect && ItemResult != null)
                {
                    switch (ItemResult)
                    {
                        case AwardItemResultDataContract.Qualified:
                            MVCViewSelect combo = (MVCViewSelect)elem;
                            combo.CssClass += " color-green";
                            break;
                        case AwardItemResultDataContract.Pending:
                            MVCViewSelect comboPending = (MVCViewSelect)elem;
                            comboPending.CssClass += " color-gray";

                            break;
                        case AwardItemResultDataContract.Disqualified:
                            MVCViewSelect comboDisQualified = (MVCViewSelect)elem;
                            comboDisQualified.CssClass += " color-red";
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (maskToApply != null)
            {
                // Numeric path. With edit rights it builds a box limited to 2 decimals and 1000,
                // and a score box gets a fixed 60px width.
                contentCell.Attributes.Add("style", "text-align:right");

                if (AllowItemEdition)
                {
                    var numBox = new MvcViewNumericBox();
                    numBox.Id = string.Format("txt{0}", id);
                    numBox.Name = string.Format("Txt{0}", id);
                    numBox.ValueNode = () => valueNode;
                    numBox.Value = valueNode as INumericValueWrapper;
                    numBox.MaskType = maskToApply.Value;
                    numBox.DecimalDigits = new ShortValueWrapper(2);
                    numBox.MaxValue = new IntValueWrapper(1000);
                    numBox.IsEnabled = !DisableFields;
                    numBox.CssClass = "DropDownField Width20 AlignRight IWantToJoin_form_input";

                    if (name == "QualificationScore")
                    {
                        numBox.Width = new Unit(60, UnitType.Pixel);
                    }

                    elem = numBox;
                }
                else
                {
                    var textBox = new MVCViewTextBox();
                    textBox.Id = string.Format("txt{0}", id);
                    textBox.Name = string.Format("Txt{0}", id);
                    textBox.DataFormat = MVCViewDataFormatEnum.Currency;
                    textBox.DisabledElemNumOfCharsToDisplay = new IntValueWrapper(2);
                    // The read-only value is formatted with the same mask and 2 decimals. A node
                    // that is not numeric passes null to the formatter.
                    textBox.Value = new StringValueWrapper(GetFormatedValue(valueNode as INumericValueWrapper, maskToApply.Value, 2));
                    textBox.IsEnabled = false;
                    elem = textBox;
                }
            }
            else
            {
                // Plain text path. Enablement follows DisableFields, but AllowItemEdition false
                // disables it regardless.
                var textBox = new MVCViewTextBox();
                textBox.Id = string.Format("txt{0}", id);
                textBox.Name = string.Format("Txt{0}", id);
                textBox.ValueNode = () => valueNode;
                textBox.Value = valueNode as IValueWrapper<string>;
                textBox.IsEnabled = !DisableFields;
                elem = textBox;

                if (!AllowItemEdition)
                {
                    textBox.IsEnabled = false;
                }
            }

            // The score trigger is attached to whichever element was built. It sends the reply,
            // the lot and the element's value as ScoreNumber to ChangeScore.
            if (hasOnChange.HasValue && hasOnChange.Value && !string.IsNullOrEmpty(callActionName) && callActionName == "ChangeScore")
            {
                elem.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "AwardEdit",
                    ActionName = callActionName,
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){ Name = "ReplyAnalysisIdentifier", Value = new StringValueWrapper(replyAnalysisIdentifier)},
                                                                    new MVCViewArgument(){ Name = "LotIdentifier", Value = new StringValueWrapper(lotUniqueIdentifier)}, 
                                                                    new MVCViewArgument() {Name = "ScoreNumber", Value = new MVCViewFormElementArgumentValue(){Element = () => elem, AddEncodeUri = true}}
                                                                    })
                });
            }

            contentCell.ChildElements.Add(elem);

            return contentCell;
        }

        /// <summary>
        /// Create a content cell for the rank
        /// </summary>
        /// <param name="uniqueIdentifier">Unique identifier of the current object</param>
        /// <param name="valueNode">Values to be Generated</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateRankContentCell(string uniqueIdentifier, INode valueNode)
        {
            // The spinner's upper bound is the item count when the tag was opened automatically or
            // there is no inbox data. Otherwise it is the number of assessment states equal to
            // Pending or Withdraw, compared by enum name. For example, two Pending states and one
            // of another kind give a maximum of 2, even with three items. Ids come from the
            // elementId field, not from the parameter.
            var value = valueNode as Int32ValueNode;
            int maxRange = 0;

            if (AutomaticallyOpened || InboxEnvelopeItems == null) //Si es de sistema externo siempre pido como maximo la cantidad de items que contiene
                maxRange = Tag.LotQualificationItems.Count();
            else // Si es de sistema interno, pido como maximo la cantidad de envelopes no abiertos
                maxRange = this.AssessmentStateForEachReplyAnalisys.Items.FindAll(o => (o.Value.ToString() == OpeningPhaseAssessmentStateDataContract.Pending.ToString()) || (o.Value.ToString() == OpeningPhaseAssessmentStateDataContract.Withdraw.ToString())).Count;

            MVCViewElement elem = null;
            // With edit rights, a spinner from 1 to maxRange in steps of 1 posts each change to
            // ChangeRank with the reply, the lot and the new value; an empty rank leaves the
            // spinner without a value. Without edit rights, a disabled number text box shows the
            // rank.
            if (AllowItemEdition)
            {
                var rankSpinner = new MvcViewSpinner();
                rankSpinner.Id = string.Format("spinner_{0}", elementId);
                rankSpinner.MinValue = new LongValueWrapper(1);
                rankSpinner.Step = new LongValueWrapper(1);
                rankSpinner.MaxValue = new LongValueWrapper(maxRange);

                rankSpinner.IsEnabled = !DisableFields;

                rankSpinner.Width = new Unit("25px");
                rankSpinner.Height = new Unit("25px");

                if (value.HasValue)
                {
                    rankSpinner.Value = value;
                }

                rankSpinner.OnChange.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "AwardEdit",
                    ActionName = "ChangeRank",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "ReplyAnalysisIdentifier", Value = new StringValueWrapper(replyAnalysisIdentifier)},
                                                                                    new MVCViewArgument(){ Name = "LotIdentifier", Value = new StringValueWrapper(lotUniqueIdentifier)}, 
                                                                                    new MVCViewArgument() {Name = "RankNumber", Value = new MVCViewFormElementArgumentValue(){Element = () => rankSpinner, AddEncodeUri = true}}})
                });

                elem = rankSpinner;
            }
            else
            {
                // create text box
                var textBox = new MVCViewTextBox();
                textBox.Id = string.Format("txt{0}", elementId);
                textBox.Name = string.Format("Txt{0}", elementId);
                textBox.DataFormat = MVCViewDataFormatEnum.Number;
                textBox.Value = valueNode as IValueWrapper<string>;
                textBox.IsEnabled = false;

                elem = textBox;
            }
            

            var contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(elem);

            return contentCell;
        }

        /// <summary>
        /// Create a content cell for the result
        /// </summary>
        /// <param name="uniqueIdentifier">Unique identifier of the current object</param>
        /// <param name="valueNode">Values to be Generated</param>
        /// <param name="lotId">Lot Identifier</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateResultContentCell(string uniqueIdentifier, INode valueNode, string lotId)
        {
            // With edit rights, a select is built from QualificationResults. Each option shows the
            // translated result name, carries the enum's integer value as its value, and is
            // selected when it equals the node's result. Without edit rights, a disabled text box
            // shows the translated label.
            MVCViewTableCell contentCell = null;
            var resultNode = valueNode as AwardItemResultValueNode;

            if (AllowItemEdition)
            {
                var itemCreator = new MVCViewOptionCreator<AwardItemResultValueNode>(
                            itemResult =>
                            {
                                string cssClass = null;

                                if (itemResult.Value == AwardItemResultDataContract.Pending)
                                {
                                    cssClass = "color-gray";
                                }
                                else if (itemResult.Value == AwardItemResultDataContract.Qualified)
                                {
                                    cssClass = "color-green";
                                }
                                else if (itemResult.Value == AwardItemResultDataContract.Disqualified)
                                {
                                    cssClass = "color-red";
                                }

                                MVCViewOption option = new MVCViewOption()
                                {
                                    Text = new TranslatorValueWrapper() { ScreenCode = screenCodeRootForAwardItemResult + itemResult.Value.ToString(), ScopeCode = scopeCodeForAwardItemResult, DefaultValue = new StringValueWrapper(itemResult.Value.ToString()) },
                                    Value = new StringValueWrapper(((int)itemResult.Value.Value).ToString()),
                                    Selected = resultNode.HasValue && resultNode.Value.Equals(itemResult.Value),
                                    CssClass = cssClass
                                };
                                return option;
                            });

                var itemResultCollection = this.QualificationResults;
                IMVCViewElementCreator<MVCViewOption> resultCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AwardItemResultValueNode, Nullable<AwardItemResultDataContract>>(itemResultCollection, itemCreator);
                // lotId is passed on as the lot argument; AddContent fills it with
                // ParentClientRowId. This action name is what adds the colour script and the
                // ChangeQualificationItemValue triggers.
                contentCell = CreateEditableContentCell("QualificationResult", uniqueIdentifier, valueNode, resultCreator, lotId, null, true, "ChangeQualificationItemResult", false);
            }
            else
            {
                // Gray is the fallback, covering Pending and any other value.
                string cssClass = "color-gray";

                if (resultNode.Value == AwardItemResultDataContract.Qualified)
                {
                    cssClass = "color-green";
                }
                else if (resultNode.Value == AwardItemResultDataContract.Disqualified)
                {
                    cssClass = "color-red";
                }

                var textBox = new MVCViewTextBox();
                textBox.Id = string.Format("txt{0}", elementId);
                textBox.Name = string.Format("Txt{0}", elementId);
                textBox.Value = new TranslatorValueWrapper() { ScreenCode = screenCodeRootForAwardItemResult + resultNode.Value.ToString(), ScopeCode = scopeCodeForAwardItemResult, DefaultValue = new StringValueWrapper(resultNode.Value.ToString()) };
                textBox.IsEnabled = false;
                textBox.CssClass = cssClass;

                contentCell = new MVCViewTableCell();
                contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                contentCell.ChildElements.Add(textBox);
            }

            return contentCell;
        }

        /// <summary>
        /// Create a read only content cell
        /// </summary>
        /// <param name="uniqueIdentifier">Unique identifier of the current object</param>
        /// <param name="ctrl">Controller</param>
        /// <param name="item">Current data</param>
        /// <param name="envelopesNotesAndComplainces">Notes and Complanices of each Reply/Envelope</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateCommentLinksContentCell(string uniqueIdentifier, MVCControllerBase ctrl, GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModel item, CustomList<GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract> envelopesNotesAndComplainces)
        {
            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.CssClass = "AwardQualificationTable AlignCenter PaddingLeft5";
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var imageCommentLinks = new MVCViewImage();
            imageCommentLinks.CssClass = "cursor-pointer";
            imageCommentLinks.Id = string.Format("imgAddComment_{0}", uniqueIdentifier);
            imageCommentLinks.Source = new StringValueWrapper(ctrl.GenerateContentUrl("Images\\comments.png"));

            // The counter is the item's own count plus the notes and non-compliances the service
            // returned for this reply analysis. For example, a stored 2 plus 1 note and 3
            // non-compliances shows "(6)"; no stored count and no service row shows "(0)".
            int countnotes = 0;
            if (envelopesNotesAndComplainces != null && envelopesNotesAndComplainces.Count(env => env.ReplyAnalysisIdentifier == item.ReplyAnalysisUniqueIdentifier.Value) > 0)
            {
                var filterResult = envelopesNotesAndComplainces.Where(env => env.ReplyAnalysisIdentifier == item.ReplyAnalysisUniqueIdentifier.Value).FirstOrDefault();
                countnotes = filterResult.CountNotes + filterResult.CountNonCompliance;
            }

            var lblContadorComentarios = new MVCViewLink();
            lblContadorComentarios.Id = string.Format("lnkCounterOfComments_{0}", uniqueIdentifier);
            lblContadorComentarios.Text = new StringValueWrapper(string.Format("({0})", item.NotesAndNonCompliancesCount.HasValue && item.NotesAndNonCompliancesCount.Value.HasValue ? (item.NotesAndNonCompliancesCount.Value.Value + countnotes) : countnotes));
            
            // The image and the counter both open this same modal for the item's qualification id.
            var openShareCommentsDialog = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "NotesAndCompliancesSupport",
                DialogHeight = 500,
                DialogWidth = 600,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Tendering",
                ControllerName = "AddNoteAndNonComplianceToQualificationItemSupport",
                ActionName = "AddNote",
                Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){Name = "AwardQualificationItemId", Value = item.QualificationItemID}, 
                                                                }),
            };

            imageCommentLinks.OnClick.Add(openShareCommentsDialog);
            lblContadorComentarios.OnClick.Add(openShareCommentsDialog);

            contentCell.ChildElements.Add(imageCommentLinks);
            contentCell.ChildElements.Add(lblContadorComentarios);

            return contentCell;
        }

        /// <summary>
        /// Create a read only content cell
        /// </summary>
        /// <param name="awardSupplier">Award Supplier of the row</param>
        /// <param name="uniqueIdentifier">Unique identifier of the current object</param>
        /// <param name="ctrl">Controller</param>
        /// <returns>Content cell created</returns>
        private MVCViewTableCell CreateTotalPartialButtons(AwardSupplierReportModelValueNode awardSupplier, string uniqueIdentifier, MVCControllerBase ctrl, bool hasLots, string lotId)
        {
            MVCViewTableCell contentCell = new MVCViewTableCell();
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var btnTotalAward = new MVCViewButton();
            var btnPartialAward = new MVCViewButton();

            // The contract id stays empty unless an award is passed; AddContent calls this method
            // only when no award was found, so from there it is empty.
            var supplierContractUniqueIdentifier = string.Empty;

            if (awardSupplier != null)
            {
                supplierContractUniqueIdentifier = awardSupplier.Value.ContractUniqueIdentifier.Value;
            }

            // Bug 8164 para cuando ya hay un adjudicado, esto se hace para readonly mode y cuando hay lotes, se deshabilitan los botones de total y parcial.
            if (this.AllowSingleContractperLotReadOnlyMode ||
               (this.CurrentAwardedSuppliers.FirstOrDefault(cas => cas.Value.SupplierCode.Value == supplierCode) != null) ||
               ((this.AllowSingleContractperLotReadOnlyMode == false) && (this.CurrentAwardedSuppliers.Count() > 0) && (hasLots != false) && (!MultipleWinnerPerLot))
               )
            {
                // Both buttons are still rendered but disabled in three cases: read-only
                // single-contract mode is on; this row's supplierCode already has an award; or,
                // outside read-only mode, the node has lots, a lot allows only one winner and any
                // supplier is already awarded. For example, with lots, MultipleWinnerPerLot false
                // and one award on another row, the buttons are disabled here.
                btnTotalAward.IsEnabled = false;
                btnPartialAward.IsEnabled = false;
            }

            btnTotalAward.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.TotalAward;
            // Button ids use replyAnalysisIdentifier, as in "btn_total_" followed by that id.
            btnTotalAward.Id = string.Format("btn_total_{0}", replyAnalysisIdentifier);
            btnTotalAward.CssClass = "FenlalioGridAcceptBtn";
            btnTotalAward.OnClick.Add(this.GenerateTriggerToTotalAwardButton(supplierContractUniqueIdentifier, lotId));
            contentCell.ChildElements.Add(btnTotalAward);

            btnPartialAward.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PartialAward;
            btnPartialAward.Id = string.Format("btn_partial_{0}", replyAnalysisIdentifier);
            btnPartialAward.CssClass = "FenlalioGridPartialBtn";
            btnPartialAward.OnClick.Add(this.GenerateTriggerToPartialButton(supplierContractUniqueIdentifier, lotId));
            contentCell.ChildElements.Add(btnPartialAward);

            return contentCell;
        }

        /// <summary>
        /// Create a total cell content with total award 
        /// </summary>
        /// <param name="awardSupplier">Award Supplier of the row</param>
        /// <param name="uniqueIdentifier">Unique identifier</param>
        /// <param name="ctrl">Controller</param>
        /// <returns>Total Award Content Cell</returns>
        private MVCViewTableCell CreateWithContractView(AwardSupplierReportModelValueNode awardSupplier, string uniqueIdentifier, MVCControllerBase ctrl, string lotId)
        {
            // of course this is the same content created in the supplier grid
            if (awardSupplier == null || !awardSupplier.HasValue)
            {
                return null;
            }

            // A missing line count or price defaults to 0. The local awardType label hides the
            // field of the same name. It stays an empty wrapper when there is no award type,
            // becomes TotalAward for total awards and PartialAward for any other type.
            int lineCount = awardSupplier.Value.LineCount.HasValue && awardSupplier.Value.LineCount.Value.HasValue ? awardSupplier.Value.LineCount.Value.Value : 0;
            decimal totalPrice = awardSupplier.Value.AwardTotalPrice.HasValue && awardSupplier.Value.AwardTotalPrice.Value.HasValue ? awardSupplier.Value.AwardTotalPrice.Value.Value : 0;

            MVCViewTableCell contentCell = new MVCViewTableCell();
            var awardType = new TranslatorValueWrapper();
            if (awardSupplier.Value.AwardType != null && awardSupplier.Value.AwardType.HasValue && awardSupplier.Value.AwardType.Value.HasValue)
            {
                switch (awardSupplier.Value.AwardType.Value.Value)
                {
                    case AwardReportTypeDataContract.TotalAward:
                        awardType = BusinessLineSentences.TenderingMessages.TotalAward;
                        break;
                    default:
                        awardType = BusinessLineSentences.TenderingMessages.PartialAward;
                        break;
                }
            }

            var linkLineCount = new MVCViewLink();
            linkLineCount.CssClass = "Underline";
            // Shows the label followed by the line count in brackets, such as "(3)". Clicking it
            // opens the basket modal in read-only mode.
            linkLineCount.Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("{0} ({1})"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { awardType, new IntValueWrapper(lineCount) })
            };
            linkLineCount.OnClick.Add(this.GenerateTriggerToBasketModal(awardSupplier.Value.ContractUniqueIdentifier != null ? awardSupplier.Value.ContractUniqueIdentifier.Value : string.Empty, true));

            var totalAwardElements = new MvcViewCurrencyBox();
            // Ids use the award node's own Id.
            totalAwardElements.Id = string.Format("numBoxAwardValue{0}",awardSupplier.Value.Id.Value.Value);
            totalAwardElements.Name = string.Format("NumBox{0}", awardSupplier.Value.Id.Value.Value);
            totalAwardElements.Value = new DecimalValueNode(totalPrice);
            totalAwardElements.DecimalDigits = DecimalDigits;
            totalAwardElements.IsEnabled = false;
            totalAwardElements.CurrencyCode = new StringValueWrapper(CurrencyCode);
            totalAwardElements.CssClass = "MarginLeft_5";

            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            contentCell.ChildElements.Add(linkLineCount);

            // Edit and remove are allowed by default. When editing after a cancel and the award
            // has a contract id, they are allowed only if the service reports that the contract in
            // edit mode has a contract.
            bool allowEditRemove = true;

            // Revisión en Nivel de Solicitud base de la posible falta de contrato asociado
            if(awardSupplier.Value.ContractUniqueIdentifier != null && !string.IsNullOrEmpty(awardSupplier.Value.ContractUniqueIdentifier.Value) && this.InEditionAfterCancel)
            {
                allowEditRemove = false;
                using (var proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractInEditModeRequestMessage(ctrl.CurrentUserContext);
                    request.ContractUniqueIdentifier = awardSupplier.Value.ContractUniqueIdentifier.Value;

                    var response = proxy.ProcurementContractInEditMode(request);
                    if (response != null && response.QueryResult != null 
                        && response.QueryResult.HasContract)
                    {
                        allowEditRemove = true;
                    }
                }
            }

            // Edit and remove also need award actions allowed, a view not from the comparative map
            // and edit rights; an empty div is not added.
            if (AllowTotalPartialAward && !CreatedFromComparativeMap && AllowItemEdition)
            {
                if (allowEditRemove)
                {
                    var divEditRemove = this.CreateEditRemoveButtons(uniqueIdentifier, awardSupplier.Value.ContractUniqueIdentifier.Value, ctrl, awardSupplier, lotId);
                    if (divEditRemove != null && divEditRemove.ChildElements.Count > 0)
                    {
                        contentCell.ChildElements.Add(divEditRemove);
                    }
                }
            }

            var totalAwardValue = new MVCViewDiv();
            totalAwardValue.CssClass = "DivInlineBlock PaddingTop3 FloatRight QueryResultGrid TextAlignRight";
            totalAwardValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            totalAwardValue.ChildElements.Add(totalAwardElements);
            contentCell.ChildElements.Add(totalAwardValue);

            return contentCell;
        }

        /// <summary>
        /// Create a div edit remove content cell
        /// </summary>
        /// <param name="uniqueIdentifier">Identifier</param>
        /// <param name="contractUniqueIdentifier">Unique identifier of the current contract object</param>
        /// <param name="ctrl">Controller</param>
        /// <param name="awardSupplier">Award Supplier of the row</param>
        /// <returns>Content div created</returns>
        private MVCViewDiv CreateEditRemoveButtons(string uniqueIdentifier, string contractUniqueIdentifier, MVCControllerBase ctrl, AwardSupplierReportModelValueNode awardSupplier, string lotId)
        {
            // The remove icon is always added. The edit icon is added only outside product
            // qualification, and only when the award is partial or has no type, since
            // isOtherThanPartialAward is true only for a known non-partial type.
            MVCViewDiv newDiv = new MVCViewDiv();
            newDiv.CssClass = "FloatRight";
            newDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            if (awardType != AwardTypeDataContract.Product_Qualification)
            {
                bool isOtherThanPartialAward = awardSupplier != null && awardSupplier.HasValue
                    && awardSupplier.Value.AwardType.HasValue
                    && awardSupplier.Value.AwardType.Value.HasValue
                    && awardSupplier.Value.AwardType.Value.Value != AwardReportTypeDataContract.PartialAward;

                if (!isOtherThanPartialAward)
                {
                    // edit button
                    var imageEditButton = new MVCViewImage();
                    imageEditButton.CssClass = "cursor-pointer";
                    imageEditButton.Id = string.Format("editPartialAwardButton_{0}", uniqueIdentifier);
                    imageEditButton.Source = new StringValueWrapper(ctrl.GenerateContentUrl("Images\\Icons\\edit.png"));
                    // Edit opens the basket modal in editable mode for this contract.
                    imageEditButton.OnClick.Add(this.GenerateTriggerToBasketModal(contractUniqueIdentifier));
                    newDiv.ChildElements.Add(imageEditButton);
                }
            }

            // remove button
            var imageRemoveButton = new MVCViewImage();
            imageRemoveButton.Id = string.Format("removePartialAwardButton_{0}", uniqueIdentifier);
            imageRemoveButton.Source = new StringValueWrapper(ctrl.GenerateContentUrl("Images\\Icons\\delete.png"));
            // Remove calls RemoveSupplierAwardItems for this contract and lot.
            imageRemoveButton.OnClick.Add(this.GenerateTriggerToRemoveContract(contractUniqueIdentifier, lotId));
            imageRemoveButton.CssClass = "MarginLeft10 cursor-pointer";
            newDiv.ChildElements.Add(imageRemoveButton);

            return newDiv;
        }

        /// <summary>
        /// Generate a call to a modal in the award result grid
        /// </summary>
        /// <param name="contractUniqueIdentifier">contract Unique Identifier in the form we need to verify</param>
        /// <param name="forceReadOnlyMode">Mode of the call</param>
        /// <returns>Trigger to open modal</returns>
        private MVCViewElementOpenNewModalSupportViewTrigger GenerateTriggerToBasketModal(string contractUniqueIdentifier, bool forceReadOnlyMode = false)
        {
            // Modal id is the prefix plus elementId, for example "awardBasketModal_RA_12_L_3", so
            // each row opens its own dialog. The lot and reply arguments are copied from the
            // fields now.
            string modalDialogIdPrefix = "awardBasketModal";
            var openModal = new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = string.Format(modalDialogIdPrefix + "_{0}", elementId),
                ControllerName = "BillOfQuantitiesSupport",
                AreaName = "Tendering",
                ActionName = "Index",
                ScrollBar = true,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                DialogWidth = 1000,
                DialogHeight = 600,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "lotIdentifier",
                        Value = new StringValueWrapper(lotUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "replyUniqueIdentifier",
                        Value = new StringValueWrapper(replyUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "contractUniqueIdentifier",
                        Value = new StringValueWrapper(contractUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "forceReadOnlyMode",
                        Value = new BooleanValueWrapper(forceReadOnlyMode),
                    },
                }
            };

            return openModal;
        }

        /// <summary>
        /// Generate partial button trigger
        /// </summary>
        /// <param name="contractUniqueIdentifier">contract Unique Identifier in the form we need to verify</param>
        /// <param name="forceReadOnlyMode">Mode of the call</param>
        /// <returns>Trigger action</returns>
        private MVCViewElementCallActionTrigger GenerateTriggerToPartialButton(string contractUniqueIdentifier, string lotId, bool forceReadOnlyMode = false)
        {
            // Builds the same id the basket modal trigger uses and sends it to PreparePartialAward
            // as ModalDialogId.
            string modalDialogIdPrefix = string.Format("awardBasketModal_{0}", elementId);

            var action = new MVCViewElementCallActionTrigger
            {
                ControllerName = "AwardEdit",
                AreaName = "Tendering",
                ActionName = "PreparePartialAward",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "ModalDialogId",
                        Value = new StringValueWrapper(modalDialogIdPrefix),
                    },
                    new MVCViewArgument()
                    {
                        Name = "lotUniqueIdentifier",
                        Value = new StringValueWrapper(lotUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "replyUniqueIdentifier",
                        Value = new StringValueWrapper(replyUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "contractUniqueIdentifier",
                        Value = new StringValueWrapper(contractUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "forceReadOnlyMode",
                        Value = new BooleanValueWrapper(forceReadOnlyMode),
                    },
                    new MVCViewArgument()
                    {
                        Name = "lotId",
                        Value = new StringValueWrapper(lotId) 
                    }
                }
            };

            return action;
        }

        /// <summary>
        /// Generate total triger 
        /// </summary>
        /// <param name="contractUniqueIdentifier">contract Unique Identifier in the form we need to verify</param>
        /// <returns>Trigger action</returns>
        private MVCViewElementCallActionTrigger GenerateTriggerToTotalAwardButton(string contractUniqueIdentifier, string lotId)
        {
            // Unlike the partial trigger, this one also sends supplierCode and blocks the form
            // during the request.
            var action = new MVCViewElementCallActionTrigger
            {
                ActionName = "LoadTotalAward",
                ControllerName = "AwardEdit",
                AreaName = "Tendering",
                BlockForm = true,
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "lotIdentifier",
                        Value = new StringValueWrapper(lotUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "replyUniqueIdentifier",
                        Value = new StringValueWrapper(replyUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "supplierCode",
                        Value = new StringValueWrapper(supplierCode),
                    },
                    new MVCViewArgument()
                    {
                        Name = "contractUniqueIdentifier",
                        Value = new StringValueWrapper(contractUniqueIdentifier),
                    },
                    new MVCViewArgument()
                    {
                        Name = "lotId",
                        Value = new StringValueWrapper(lotId)
                    }
                }
            };

            return action;
        }

        /// <summary>
        /// Generte trigger to remove the contract
        /// </summary>
        /// <param name="contractUniqueIdentifier">contract Unique Identifier</param>
        /// <param name="lotId">lot id</param>
        /// <returns>Trigger action</returns>
        private MVCViewElementCallActionTrigger GenerateTriggerToRemoveContract(string contractUniqueIdentifier, string lotId)
        {
            // GET request with reply, lot, contract and lotId; the form is blocked while it runs.
            var action = new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName="AwardEdit",
                ActionName = "RemoveSupplierAwardItems",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){ Name = "replyUniqueIdentifier", Value = new StringValueWrapper(replyUniqueIdentifier)},
                                                                new MVCViewArgument(){ Name = "lot", Value = new StringValueWrapper(lotUniqueIdentifier)},
                                                                new MVCViewArgument(){ Name = "contract", Value = new StringValueWrapper(contractUniqueIdentifier)}, 
                                                                new MVCViewArgument(){ Name = "lotId", Value = new StringValueWrapper(lotId)}
                                                                }),
            };

            return action;
        }

        /// <summary>
        /// Generate the Button to Order by Button
        /// </summary>
        /// <param name="columnId">Name of the Column in the Grid</param>
        /// <param name="lotId">identifier of the lot</param>
        /// <param name="ctrl">Controller</param>
        /// <returns>Button</returns>
        private MVCViewButton GenerateOrderByButton(string columnId, string lotId, MVCControllerBase ctrl)
        {
            // Text-less button that sends the column, an empty sort value and the lot to
            // ResultListOrderBy.
            MVCViewButton btn = new MVCViewButton();
            btn.Controller = ctrl;
            btn.Text = new StringValueWrapper("&nbsp;");
            btn.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "AwardEdit",
                ActionName = "ResultListOrderBy",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){ Name = "columnId", Value = new MVCViewLiteralArgumentValue(){Value = columnId}},
                                                                new MVCViewArgument(){ Name = "sort", Value = new MVCViewLiteralArgumentValue(){Value = ""}},
                                                                new MVCViewArgument(){ Name = "lotIdentifier", Value = new MVCViewLiteralArgumentValue(){Value = lotId}}
                })
            });
            btn.CssClass = "OrderByButton";
            if (ctrl is AwardEditController)
            {
                // The stored entry per lot is a column name plus a direction, and the class shows
                // the opposite direction. For example, a stored "RankDESC" gives OrderByButtonASC,
                // a value containing "RankASC" gives OrderByButtonDESC, and no entry for the lot
                // keeps OrderByButton.
                var dictionary = ((AwardEditController)ctrl).Model.SelectionFlatTreeOrderByDictionary;
                if (dictionary != null && dictionary.Count > 0 && dictionary.ContainsKey(lotId))
                {
                    var value = dictionary[lotId];
                    if (value.Equals(columnId + "DESC"))
                    {
                        btn.CssClass = "OrderByButtonASC";
                    }
                    else if (value.Contains(columnId + "ASC"))
                    {
                        btn.CssClass = "OrderByButtonDESC";
                    }
                }
            }
            return btn;
        }

        /// <summary>
        /// Retrieves the reply awarded for the specified lot or session
        /// </summary>
        /// <param name="replyIdentifier">Unique identifier of the reply to search</param>
        /// <param name="lotIdentifier">Unique identifier of the lot to search</param>
        /// <returns></returns>
        private AwardSupplierReportModelValueNode ReplyByLotAwarded(string replyIdentifier, string lotIdentifier)
        {
            // Matching uses the replyAnalysisIdentifier field, which AddContent sets to the same
            // value it passes in just before calling, so that order must be kept. The method
            // returns null when the field is empty or no awards exist.
            AwardSupplierReportModelValueNode retVal = null;

            if (string.IsNullOrEmpty(replyAnalysisIdentifier) || this.CurrentAwardedSuppliers == null || this.CurrentAwardedSuppliers.Count <= 0)
            {
                return null;
            }

            // With no lot, the first award for the reply matches; otherwise both reply and lot
            // must match.
            if (string.IsNullOrEmpty(lotIdentifier))
            {
                retVal = this.CurrentAwardedSuppliers.FirstOrDefault(o => o.Value.ReplyAnalysisUniqueIdentifier == replyAnalysisIdentifier);
            }
            else
            {
                retVal = this.CurrentAwardedSuppliers.FirstOrDefault(o => o.Value.ReplyAnalysisUniqueIdentifier == replyAnalysisIdentifier && o.Value.LotIdentifier == lotIdentifier);
            }

            return retVal;
        }

        protected string GetFormatedValue(INumericValueWrapper valueNode, NumberDataMask mask, int? decimalDigits)
        {
            // Formats with the current MVC culture's name, the given digit count and mask, and
            // default options. A null node passes null as the value.
            string retVal = DataFormatServiceBase.Instance.FormatNumber(valueNode == null ? (object)null : valueNode.Value, MvcCultureHelper.Current.Name, decimalDigits, mask, default(Fenlalio.CommonLibrary.Common.NumberFormatOptions));
            return retVal;
        }

    }
}
