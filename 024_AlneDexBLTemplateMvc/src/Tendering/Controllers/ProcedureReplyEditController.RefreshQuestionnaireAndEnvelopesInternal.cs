/*
 * Rebuilds the reply editing page's questionnaire, envelopes, toolbar, lots tree and state label
 * after a refresh request, writing their markup straight to the output. The first method resets
 * the data-sheet controller's questionnaire state, builds page elements only when their fields are
 * still null, and clears per-envelope signing ids and notes keys. It then renders the elements in
 * a fixed order through one writer and returns EmptyResult, so MVC adds no view of its own. The
 * second action rebuilds and renders only the envelopes summary table.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        protected override ActionResult RefreshQuestionnaireAndEnvelopesInternal()
        {
            Model.Ride.IsVisible = true;
            Model.DataSheetSummaryDisplayed.Value = true;
            DataSheetManagerController dataSheetController = GetQuestionnaireController();
            // PlanFill is chosen only when the reply's QuestionnaireLocked is present, holds a
            // value, and that value is false; a missing, null or true lock gives Normal.
            dataSheetController.Model.CurrentPerspective = (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.HasValue && !Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value)
                                                               ? DataSheetManagerPerspectiveEnum.PlanFill
                                                               : DataSheetManagerPerspectiveEnum.Normal;
            // Marking the flat tree uninitialized and clearing the model key on both the
            // data-sheet controller and this model makes the questionnaire rebuild rather than
            // reuse earlier state.
            dataSheetController.Model.FlatTreeInitialized.Value = false;
            dataSheetController.ModelKey = null;
            Model.QuestionnaireModelKey.Value = null;

            // These elements are created once and then reused on later refreshes, because each is
            // built only while its field is null.
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
            }

            if (_tbToolBarPlaceHolder == null)
            {
                InitializeToolBarPlaceHolderElement();
            }

            if (_tblTblEnvelopesMain == null)
            {
                InitializeTblEnvelopesMainElement();
                // The envelope question model is updated only when the envelopes table is first
                // created, not on every refresh.
                UpdateEnvelopesQuestionModel();
            }

            if (Model.ReplyEnvelopeModelKey.HasValue && Model.ReplyEnvelopeModelKey.Value.ChildNodesCount > 0)
            {
                foreach (StringValueNode envelopeKey in Model.ReplyEnvelopeModelKey.Value.ChildNodes)
                {
                    ReplyEnvelopeModel envelopeModel = GetModelInstance<ReplyEnvelopeModel>(envelopeKey.Value);

                    if (envelopeModel.SelectedDocumentsList.HasValue)
                    {
                        // Pruning of selected documents happens only when the envelope's
                        // questionnaire lock is explicitly false.
                        if (envelopeModel.QuestionnaireLocked.Value != null && !envelopeModel.QuestionnaireLocked.Value.Value)
                        {
                            // The ids to remove are collected first and removed in a second loop,
                            // so SelectedDocumentsList is not changed while its children are being
                            // found.
                            List<Int64ValueNode> selectedIdsToRemove = GetSelectedIdsToRemove(envelopeModel.CurrentEnvelope.Value.Items.Value, envelopeModel.SelectedDocumentsList.Value);

                            foreach (Int64ValueNode i64Node in selectedIdsToRemove)
                            {
                                envelopeModel.SelectedDocumentsList.Value.RemoveChildNode(i64Node);
                            }
                        }
                    }

                    // Signing ids are cleared for every envelope, whether or not it has selected
                    // documents.
                    envelopeModel.SignDocumentIds.Value = String.Empty;
                    envelopeModel.SignAllDocumentIds.Value = String.Empty;

                    if (envelopeModel != null && envelopeModel.ReplyNotesModelKey.HasValue)
                    {
                        envelopeModel.ReplyNotesModelKey.Value = null;
                    }
                }
            }

            // The lots tree is built only when at least one lot exists, so its field can stay null
            // and its rendering below is guarded.
            if (Model.CurrentLots != null && Model.CurrentLots.HasValue && Model.CurrentLots.ChildNodesCount > 0)
            {
                InitializeLotsListTreeElement();
            }

            ShowHideActions();

            if (_stpmStepManager == null)
            {
                InitializeStepManagerElement();
            }

            // Unlike the elements above, the state label is rebuilt on every call.
            InitializeStateLabelElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Elements are written in this order into a single writer, which sets the order of
                // their markup in the output.
                _incQuestionnaire.Render(writer);
                _tblTblEnvelopesMain.Render(writer);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);

                if (_fltLotsListTree != null)
                {
                    _fltLotsListTree.Render(writer);
                }

                _spnStateLabel.Render(writer);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshEnvelopes()
        {
            // The envelopes table element is rebuilt on every call, with no null check, before it
            // is rendered.
            InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement();

            using (HtmlTextWriter tableEnvelopesWr = CreateHtmlTextWriter())
            {
                _sumEnvelopesP2GenTblEnvelopesTable.Render(tableEnvelopesWr);
            }

            return new EmptyResult();
        }
    }
}
