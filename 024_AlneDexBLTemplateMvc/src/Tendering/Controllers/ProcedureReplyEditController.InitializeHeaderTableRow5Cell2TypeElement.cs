/*
 * Customizes the reply edit screen by overriding the setup of five view elements: the header
 * reply-type span, the lots tree, a script added once the tree is ready, the state label and the
 * reply reference box. Each override calls its base version first and then adjusts the element it
 * produced. The lots tree setup sets the lots' enabled state, removes evidence files for lots that
 * have no reply, and then rebuilds the envelopes table. It builds the tree data only once, stores
 * it in the model under LOTS_TREE_DATA_KEY, and on every call binds the tree to that key.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Lot;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Common.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    ///  Use this controller in order to customize the browser view of the ProcedureReplyEdit.
    /// </summary>
    public partial class ProcedureReplyEditController : Generated.ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        public override void InitializeHeaderTableRow5Cell2TypeElement()
        {
            base.InitializeHeaderTableRow5Cell2TypeElement();
            // AddIfNew keeps the screen code from being registered twice when initialization runs
            // more than once.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyType");
            // A reply type value T gives the sentence code "Marketplace.Tendering.ReplyType.T".
            // The attribute is an empty string when there is no current reply or it has no type.
            _tblHeaderTableTrRow5TdCell2SpnType.Attributes["data-sentencecode"] = Model.CurrentReply.HasValue && Model.CurrentReply.Value.ReplyType.HasValue ?
                string.Format("Marketplace.Tendering.ReplyType.{0}", Model.CurrentReply.Value.ReplyType.Value) : "";
            _tblHeaderTableTrRow5TdCell2SpnType.Text = Model.CurrentReply.HasValue && Model.CurrentReply.Value.ReplyType.HasValue ?
                new StringValueWrapper(Model.CurrentReply.Value.ReplyType.ToString()) : new StringValueWrapper("");
        }

        public override void InitializeLotsListTreeElement()
        {
            base.InitializeLotsListTreeElement();
            // The lot-specific work runs only when there is a lots value with at least one child
            // node.
            if (Model.CurrentLots != null && Model.CurrentLots.HasValue && Model.CurrentLots.Value.ChildNodesCount > 0)
            {
                // Only when the model is enabled does the lock decide this. The lots are disabled
                // only if the questionnaire lock is present and true. Missing reply data or a
                // missing or false lock enables them. When the model is not enabled, the lots'
                // enabled flag is left as it was.
                if (Model.IsEnabled)
                {
                    if (Model.CurrentReply.Value.Data.Value != null && Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true)
                        Model.CurrentLots.IsEnabled = false;
                    else
                        Model.CurrentLots.IsEnabled = true;
                }

                // Delete ficheiros de evidências para lotes não preenchidos
                foreach (LotModelValueNode lot in Model.CurrentLots.Value)
                {
                    // A missing LotReplied flag counts as not replied, so that lot's evidence
                    // files are removed too.
                    if (lot.Value.LotReplied.HasValue && lot.Value.LotReplied.Value.Value) continue;

                    RemoveEvidencesFilesByLot(lot.Value.Identifier.Value);
                }

                // The envelopes table is rebuilt after the removals, and only when lots exist.
                base.InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement();
            }

            // Once tree data is stored under the key, later calls reuse it unchanged, so the rows
            // and the small-company flag are not recomputed.
            if (!Model.HasElementData(LOTS_TREE_DATA_KEY))
            {
                MVCViewFlatTreeData data = new MVCViewFlatTreeData();

                data.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;

                // Rows are added only when the lots-enabled flag is present and true and lots
                // exist. Otherwise the tree gets its context cells but no rows.
                if (Model.LotsEnabled.HasValue && Model.LotsEnabled.Value.HasValue && Model.LotsEnabled.Value.Value && Model.CurrentLots != null && Model.CurrentLots.HasValue && Model.CurrentLots.Value.ChildNodesCount > 0)
                {
                    foreach (LotModelValueNode lot in Model.CurrentLots.Value.ChildNodes)
                    {
                        LotModelBaseRowCreator lotRowCreator = new LotModelBaseRowCreator();
                        lotRowCreator.ShowCheckBox = BooleanValueWrapper.FALSE;
                        // The flag is true only when IsSmallCompany has a value equal to true.
                        lotRowCreator.IsSmallCompany = new BooleanValueWrapper(Model.IsSmallCompany.HasValue && Model.IsSmallCompany.Value == true);
                        lotRowCreator.Tag = lot.Value;
                        data.AddItem(lotRowCreator);
                    }

                    data.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
                }

                // Context cells are always added in this order: lot name, then the optional
                // mipymes cell, then the reply cell.
                LotNameCellCreator lotNameCellCreator = new LotNameCellCreator();
                lotNameCellCreator.IsInViewMode = true;
                data.AddContextCell(lotNameCellCreator);

                // só temos as mipymes se estiver definido limitRepliesToSmallCompaniesByLot 
                if (Model.CurrentContractNotice.Value.LimitRepliesToSmallCompaniesByLot.HasValue
                    && Model.CurrentContractNotice.Value.LimitRepliesToSmallCompaniesByLot.Value == true)
                {
                    LotMipymesCellCreator mipymesCell = new LotMipymesCellCreator();
                    data.AddContextCell(mipymesCell);

                }
                LotReplyCellCreator lotCtxCellCreator = new LotReplyCellCreator();
                data.AddContextCell(lotCtxCellCreator);
                Model.AddElementData(LOTS_TREE_DATA_KEY, data);
            }

            // The key is set on every call, whether the data was built now or earlier.
            _fltLotsListTree.DataKey = LOTS_TREE_DATA_KEY;
        }

        protected override void OnAfterLotsListTreeElementHasInitialized(MVCViewFlatTree element)
        {
            base.OnAfterLotsListTreeElementHasInitialized(element);

            //forçar o tamanho da tabela
            if (_fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1 != null)
            {
                // The script is added only when the target cell exists. It wraps the call in a
                // jQuery ready handler, so a tree with Id "flt1" gets
                // "$(function(){LotsTableSizeFix('flt1');});".
                MVCViewScript src_FixLotsTableSize = new MVCViewScript(null);
                src_FixLotsTableSize.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
                src_FixLotsTableSize.Id = "scr_LotsTableSizeFixScript";
                src_FixLotsTableSize.Text = new StringValueWrapper(
                    "\n$(function(){LotsTableSizeFix('" + _fltLotsListTree.Id + "');});\n");
                _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1.ChildElements.Add(src_FixLotsTableSize);
            }
        }

        public override void InitializeStateLabelElement()
        {
            base.InitializeStateLabelElement();
            IValueWrapper<string> stateLabel;
            // The label is replaced only when total feedback is true and a buyer state exists.
            // Otherwise the label set by the base method stays.
            if (Model.HasTotalFeedback.Value.Value)
            {
                if (Model.CurrentReply.Value.BuyerState.Value != null)
                {
                    // The extra info is split on '#'. With at least three parts, the second part
                    // is translated as a date, so "a#d#b" becomes " [<translated d>]". This
                    // overwrites the model value. A later call then finds no '#', gets a single
                    // part and leaves the value alone.
                    if (Model.CurrentReply.Value.BuyerState.Value == BuyerStateDataContract.NotAdmitted && Model.CurrentReply.Value.BuyerStateExtraInfo.Value != null)
                    {
                        string[] extras = Model.CurrentReply.Value.BuyerStateExtraInfo.Value.Split('#');
                        if (extras.Length > 2)
                        {
                            string decisionDate = TranslatorManager.GetSentenceValue(extras[1], SentenceTypeDataContract.Date);
                            Model.CurrentReply.Value.BuyerStateExtraInfo.Value = " [" + decisionDate + "]";
                        }
                    }

                    // The label is the translated "CommonBusiness.Events.BuyerState.<state>"
                    // followed by the extra info. A null extra info adds nothing to the string.
                    stateLabel = new StringValueWrapper((TranslatorManager.GetSentenceValue(@"CommonBusiness.Events.BuyerState." + Model.CurrentReply.Value.BuyerState.Value.ToString(), SentenceTypeDataContract.Label)) + Model.CurrentReply.Value.BuyerStateExtraInfo.Value);
                    _spnStateLabel.Text = stateLabel;
                }
            }
        }

        public override void InitializeReplyRefGenElement()
        {
            base.InitializeReplyRefGenElement();

            // The reference box is enabled for an external proposal only in the CreateReply
            // perspective. It is disabled for external proposals in other perspectives. Replies
            // that are not external proposals keep whatever state the base method set.
            if (Model.CurrentReply.Value.IsExternalProposal.HasValue && Model.CurrentReply.Value.IsExternalProposal.Value != null && Model.CurrentReply.Value.IsExternalProposal.Value.Value == true && Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.CreateReply)
            {
                _txtReplyRefGen.IsEnabled = true;
            }
            else if (Model.CurrentReply.Value.IsExternalProposal.HasValue && Model.CurrentReply.Value.IsExternalProposal.Value != null && Model.CurrentReply.Value.IsExternalProposal.Value.Value == true)
            {
                _txtReplyRefGen.IsEnabled = false;
            }
        }
    }
}
