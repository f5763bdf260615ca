/*
 * Rebuilds the questionnaire and envelope parts of the negotiation reply edit view, re-renders the
 * envelopes summary table, and starts multi-document signing.
 * RefreshQuestionnaireAndEnvelopesInternal resets the questionnaire controller's state and
 * re-initializes the questionnaire, envelope and toolbar elements. It renders them, then prunes
 * each unlocked envelope's selected documents and clears its signing id strings. SignAllInternal
 * gathers the visible documents' original ids into a semicolon-separated string and emits a script
 * that opens the signing popup, which calls back into OnDocumentsSigned. Every action writes its
 * HTML through CreateHtmlTextWriter and returns an EmptyResult.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationReplyEditControllerGenerated
    {
        /// <summary>
        /// Refreshes questionnaire. This means when is loaded again from current model value (either by previous version or by template).
        /// Automatically refreshes selected enveoplopes.
        /// </summary>
        /// <returns>Should return empty result.</returns>
        protected override ActionResult RefreshQuestionnaireAndEnvelopesInternal()
        {
            // FlatTreeInitialized and ModelKey are both cleared before
            // RefreshDataSheetFlatTreeRowModels, so the refresh runs against a controller with no
            // initialized tree or model key.
            DataSheetManagerController questionnaireController = GetQuestionnaireController();
            questionnaireController.Model.FlatTreeInitialized.Value = false;
            questionnaireController.ModelKey = null;

            // Reset questionnaire controller.
            Model.QuestionnaireModelKey.Value = null;

            // This runs only after the controller's key and the model's QuestionnaireModelKey have
            // both been nulled.
            questionnaireController.RefreshDataSheetFlatTreeRowModels();

            // The step manager and questionnaire element are initialized after the row refresh so
            // they are built from the refreshed rows.
            InitializeStepManager();
            InitializeQuestionnaireElement();

            // The envelopes table is built only on the first call. Later calls reuse the existing
            // element and skip UpdateEnvelopesQuestionModel.
            if (_tblTblEnvelopesMain == null)
            {
                InitializeTblEnvelopesMainElement();
                UpdateEnvelopesQuestionModel();
            }

            // The toolbar, placeholder, action visibility and step manager are re-initialized so
            // they reflect the refreshed state before rendering.
            InitializeMainFormMainTableRow1Cell1ToolBarElement();
            InitializeToolBarPlaceHolderElement();
            ShowHideActions();
            InitializeStepManagerElement();

            // The elements are written to the one writer in the order listed.
            using (var writer = CreateHtmlTextWriter())
            {
                _incQuestionnaire.Render(writer);
                _tblTblEnvelopesMain.Render(writer);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
                _tblTblEnvelopesMain.Render(writer);
            }
            
            // Post-processing runs only when the reply envelope node is present and has at least
            // one child. An empty node leaves every envelope untouched.
            if(Model.ReplyEnvelopeModelKey.HasValue && Model.ReplyEnvelopeModelKey.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.ReplyEnvelopeModelKey.Value.ChildNodes)
                {
                    var itemModel = GetModelInstance<Models.ReplyEnvelopeModel>(item.Value);

                    // Pruning needs a selection list and a lock flag that has a value and is
                    // false. A null lock flag or a locked questionnaire keeps the selection
                    // unchanged.
                    if (itemModel.SelectedDocumentsList.HasValue && itemModel.QuestionnaireLocked.Value.HasValue && !itemModel.QuestionnaireLocked.Value.Value)
                    {
                        // GetSelectedIdsToRemove compares the current envelope's items with the
                        // selected documents. Each id it returns is then removed from the
                        // selection node.
                        var idList = GetSelectedIdsToRemove(itemModel.CurrentEnvelope.Value.Items.Value, itemModel.SelectedDocumentsList.Value);

                        foreach (var id in idList)
                        {
                            itemModel.SelectedDocumentsList.Value.RemoveChildNode(id);
                        }
                    }

                    // The signing id strings are cleared for every envelope, locked or not.
                    itemModel.SignDocumentIds.Value = string.Empty;
                    itemModel.SignAllDocumentIds.Value = string.Empty;

                    // A reply notes key that is present is detached by setting it to null.
                    if (itemModel != null && itemModel.ReplyNotesModelKey.HasValue)
                    {
                        itemModel.ReplyNotesModelKey.Value = null;
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-initializes the envelopes summary table and writes only that table, leaving the
        /// questionnaire and toolbar alone.
        /// </summary>
        public ActionResult RefreshEnvelopes()
        {
            InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _sumEnvelopesP2GenTblEnvelopesTable.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult SignAllInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The ids are gathered twice: as a list and as a semicolon-joined string. Only the
            // string is passed on to the popup.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> listOfIds = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool isFirst = true;

            // The loop walks every envelope of the current reply, then each item, then each
            // document. Items with no documents are skipped.
            foreach (var env in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
            {
                foreach(var item in env.Value.Items.Value)
                {
                    if(item.Value.Documents.HasValue)
                    {
                        foreach (var doc in item.Value.Documents.Value)
                        {
                            // A document is left out only when HideOnScreen has a value and that
                            // value is true.
                            if(doc.Value.HideOnScreen.HasValue && doc.Value.HideOnScreen.Value.Value)
                            {
                                continue;
                            }

                            // isFirst suppresses the separator before the first visible document.
                            // For example, ids 7, 9 and 12 produce "7;9;12".
                            if(isFirst)
                            {
                                isFirst = false;
                                if (doc.Value.OriginalDocumentId.Value != null)
                                {
                                    sb.Append(doc.Value.OriginalDocumentId.Value.Value.ToString());
                                    listOfIds.Add(doc.Value.OriginalDocumentId.Value.Value);
                                }
                            }
                            else
                            {
                                if (doc.Value.OriginalDocumentId.Value != null)
                                {
                                    sb.Append(string.Format(";{0}", doc.Value.OriginalDocumentId.Value.Value.ToString()));
                                    listOfIds.Add(doc.Value.OriginalDocumentId.Value.Value);
                                }
                            }
                        }
                    }
                }
            }

            // The button is never shown. It only gives the trigger an element and controller to
            // render against.
            MVCViewButton signButton = new MVCViewButton(null);
            signButton.Controller = this;

            // The trigger opens the MultiSignatureInclude2 action of the DocumentUploader
            // controller in the Documents area, in a 750 by 550 resizable, scrolling popup. Its
            // callback URL targets this controller's OnDocumentsSigned action for the current
            // model key.
            var trigger = new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents"
                ,
                ControllerName = "DocumentUploader"
                ,
                ActionName = @"MultiSignatureInclude2"
                ,
                PopupWidth = 750
                ,
                PopupHeight = 550
                ,
                ShowScrollBars = true
                ,
                PopupResizable = true
                ,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // This argument carries the semicolon-separated ids built above.
                        Name = "documentIds"
                        ,
                        Value = new StringValueWrapper(sb.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "HideXML"
                        ,
                        Value = new StringValueWrapper("true")
                    },
                    new MVCViewArgument
                    {
                        Name = "SaveToCompanyDocs"
                        ,
                        Value = new StringValueWrapper("false")
                    },
                    new MVCViewArgument
                    {
                        Name = "customOwnerCodes"
                        ,
                        Value = Model.ProcedureRequestUID,
                    },
                    new MVCViewArgument
                    {
                        Name = "customOwnerTypes"
                        ,
                        Value = new StringValueWrapper("ProcedureRequest"),
                    },
                    new MVCViewArgument
                    {
                        Name = "signatureType"
                        ,
                        Value = new StringValueWrapper(""),
                    },
                    new MVCViewArgument
                    {
                        Name = "storageType"
                        ,
                        Value = new StringValueWrapper("File")
                    }
                    ,
                    new MVCViewArgument
                    {
                        Name = "parentUniqueIdentifier"
                        ,
                        Value = new StringValueWrapper(Model.CurrentNegotiationReply.Value.UniqueIdentifier.Value)
                    },
                    new MVCViewArgument
                    {
                        Name = "checkTimestampBalance"
                        ,
                        Value = new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)
                    },
                    new MVCViewArgument
                    {
                        Name = "market"
                        ,
                        Value = new StringValueWrapper(Model.Market.Value)
                    }
                 },

                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value,"Tendering","NegotiationReplyEdit","OnDocumentsSigned",false)
            };

            using (var writer = CreateHtmlTextWriter())
            {
                // The trigger's output is wrapped in a script block so the client runs the
                // popup-opening code.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(signButton, writer, null);
                writer.Write("</script>");
            }

            return new EmptyResult();
        }
    }
}
