/*
 * Builds the button row of a modal screen for adding a non-compliance to an envelope, and handles
 * that screen's Add, Cancel and Confirm actions. Each element is created on first request and kept
 * in a field, so later calls reuse it until CleanElements sets the fields back to null. The Cancel
 * button calls the Cancel action by ajax GET, while Confirm posts the form to the Confirm action.
 * All three actions share one sequence: a credit check, then the before meta action, then an
 * overridable Internal method, then the after meta action, and the credit is booked only on
 * success. Confirm also binds the form data and validates the fields of the non-compliance being
 * edited before running that sequence.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureInboxEditModel>
    {
        
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            // Creates the div only while its field is null, so repeated calls from
            // InitializeElements don't rebuild it or add its buttons twice.
            if ((_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null))
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children render in the order they are added, so Cancel comes before Confirm.
                // Each button must be initialized before it is added, or a null field would be
                // added to the collection.
                InitializeCancel1GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancel1Gen);
                InitializeConfirm1GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirm1Gen);
            }
        }

        public virtual void InitializeCancel1GenElement()
        {
            if ((_btnCancel1Gen == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                StringValueWrapper helpValue = new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.AddNonComplianceToEnvelope.btnCancel1Gen")
                {
                    Controller = this,
                    Id = "btnCancel1Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = helpValue,
                    Title = helpValue,
                    Text = helpValue,
                };
                // This runs only when the button text is a format wrapper. Each format part
                // becomes a CultureSentenceValue with an empty first argument, and a part with no
                // value becomes an empty string. The list is serialized as JSON into the
                // data-sentencevalues HTML attribute. For example, two parts where the second has
                // no value give two entries, the second holding an empty string.
                if ((_btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    List<CultureSentenceValue> sentenceLabelReferenceValues = new List<CultureSentenceValue>();
                    StringFormatValueWrapper stringFormat = (_btnCancel1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentencePart in stringFormat.Values)
                    {
                        sentenceLabelReferenceValues.Add(new CultureSentenceValue(String.Empty, (sentencePart.HasValue ? sentencePart.Value : String.Empty)));
                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceLabelReferenceValues);
                }
                // Cancel is an ajax GET that blocks the form. It sends no form data and calls the
                // Cancel action. Note that the Cancel action shown here accepts only GET.
                MVCViewElementCallActionTrigger cancel1GenOnClickTrigger = new MVCViewElementCallActionTrigger();
                cancel1GenOnClickTrigger.AreaName = AREA_NAME;
                cancel1GenOnClickTrigger.ControllerName = CONTROLLER_NAME;
                cancel1GenOnClickTrigger.ActionName = "Cancel";
                cancel1GenOnClickTrigger.UseAjax = true;
                cancel1GenOnClickTrigger.BlockForm = true;
                cancel1GenOnClickTrigger.Method = HttpVerbs.Get;
                _btnCancel1Gen.OnClick.Add(cancel1GenOnClickTrigger);
                // Passes the button and its service action key, which matches the key used for the
                // credit check in Cancel, to the base class configuration lookup.
                GetServiceActionConfiguration(new string[] {
                            "AddNonComplianceToEnvelopeSupport.Cancel"}, _btnCancel1Gen);
            }
        }

        public virtual void InitializeConfirm1GenElement()
        {
            if ((_btnConfirm1Gen == null))
            {
                // The same single-wrapper label scheme as Cancel, with the same handling of format
                // text below.
                StringValueWrapper helpValue = new StringValueWrapper("Confirm");
                _btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.AddNonComplianceToEnvelope.btnConfirm1Gen")
                {
                    Controller = this,
                    Id = "btnConfirm1Gen",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
                    HelpText = helpValue,
                    Title = helpValue,
                    Text = helpValue,
                };
                if ((_btnConfirm1Gen.Text is StringFormatValueWrapper))
                {
                    List<CultureSentenceValue> sentenceLabelReferenceValues = new List<CultureSentenceValue>();
                    StringFormatValueWrapper stringFormat = (_btnConfirm1Gen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentencePart in stringFormat.Values)
                    {
                        sentenceLabelReferenceValues.Add(new CultureSentenceValue(String.Empty, (sentencePart.HasValue ? sentencePart.Value : String.Empty)));
                    }
                    _btnConfirm1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceLabelReferenceValues);
                }
                // Unlike Cancel, this is a postback trigger with BypassFormSubmit false, so the
                // form fields are sent to Confirm and arrive in its FormCollection. It takes the
                // AreaName and ControllerName properties rather than the constants that Cancel
                // uses.
                _btnConfirm1Gen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit=false, ActionName = "Confirm", UseAjax=true, BlockForm=true});
                GetServiceActionConfiguration(new string[] {
                            "AddNonComplianceToEnvelopeSupport.Confirm"}, _btnConfirm1Gen);
            }
        }

        /// <summary>
        /// The base elements are set up first, then the main form tree, and then the
        /// after-initialize hook runs, so the hook sees every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Setting each cached element field to null makes the next InitializeElements rebuild the
        /// whole tree, because every Initialize method builds only while its field is null. Any
        /// element field left out of this list would keep its old instance.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _trAllNonCompliancesRow = null;
            _tdAllNonCompliancesCell = null;
            _fdsTableAllNonCompliances = null;
            _fdsTableAllNonCompliancesTblDetailsRegion = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeader = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription = null;
            _spnDescriptionGen = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes = null;
            _spnJustificationGen = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol = null;
            _spnWhoAddedGen = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol = null;
            _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsSearchRegion1P2Gen = null;
            _fdsSearchRegion1P2GenTblSearchTable = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1 = null;
            _lblNoncomplianceTypeGen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2 = null;
            _selNonComplianceType = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3 = null;
            _trOtherNonComplianceRow = null;
            _trOtherNonComplianceRowTdCell1 = null;
            _lblOtherTypeGen = null;
            _trOtherNonComplianceRowTdCell2 = null;
            _txaOtherType1Gen = null;
            _trOtherNonComplianceRowTdCell3 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3 = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 = null;
            _lblJustification1Gen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 = null;
            _txaNotes2Gen = null;
            _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
            _btnCancel1Gen = null;
            _btnConfirm1Gen = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
            // Gives each model value an empty instance. Each tree-node value calls
            // InitializeChildNodes right after it is created, so its child collection exists
            // before binding or rendering touches it.
            Model.CurrentInbox.Value = new ProcedureInboxModel();
            Model.OpeningPhases.Value = new NodeBase<OpeningPhaseModelValueNode>();
            Model.OpeningPhases.Value.InitializeChildNodes();
            Model.InvolvedParties.Value = new NodeBase<ProcedureInboxPartyModelValueNode>();
            Model.InvolvedParties.Value.InitializeChildNodes();
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            Model.NoteInEdition.Value = new InboxEnvelopeNoteModel();
            Model.ViewOptions.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.ViewOptions.Value.InitializeChildNodes();
            Model.DocumentsSelection.Value = new NodeBase<LongValuePairModelValueNode>();
            Model.DocumentsSelection.Value.InitializeChildNodes();
        }

        /// <summary>
        /// This action has no verb attribute, so it isn't limited to GET the way Add and Cancel
        /// are.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // When models aren't kept between requests and none exists yet, a fresh one is built
            // here so that UpdateValueNodes has something to bind the posted form into.
            if ((ModelStorageEnabled == false))
            {
                if ((Model == null))
                {
                    InitializeModel(false);
                }
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only if binding left the model valid. Only the non-compliance type,
            // the other-type text and the notes are validated, plus any nodes a subclass adds in
            // AddValidationNodesForConfirm.
            if (Model.IsValid)
            {
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
                {
                    nodeValidationContext.AddNode(Model.NonComplianceInEdition.Value.NonComplianceType);
                    nodeValidationContext.AddNode(Model.NonComplianceInEdition.Value.OtherNonCompliance);
                    nodeValidationContext.AddNode(Model.NonComplianceInEdition.Value.Notes);
                    AddValidationNodesForConfirm();
                    // The local actually records whether an error was found. If Model.Validate
                    // returns false, it becomes true, the node loop is skipped and Model.IsValid
                    // keeps its current value. Otherwise each node is validated, and any failing
                    // node that has messages sets the flag and copies its messages to the model.
                    // For example, if only Notes fails, Model.IsValid ends up false.
                    bool isValid = !Model.Validate();
                    if ((isValid == false))
                    {
                        foreach (INode childNode in nodeValidationContext.Nodes)
                        {
                            bool result = childNode.Validate();
                            if (((result == false) 
                                        && (childNode.ValidationMessages != null)))
                            {
                                isValid = true;
                                Model.AddValidationMessages(childNode.ValidationMessages);
                            }
                        }
                        Model.IsValid = !isValid;
                    }
                }
            }
            if (Model.IsValid)
            {
                // EmptyResult is the default, so an ajax request that fails the credit check or
                // the before meta action gets an empty response rather than a view.
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("AddNonComplianceToEnvelopeSupport.Confirm"))
                {
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        result = ConfirmInternal(frmData);
                        ExecuteAfterActionMetaAction("Confirm");
                        // Credit is booked under the screen code plus the action key only after
                        // the Internal method and the after meta action, and only if the action
                        // reports success.
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".AddNonComplianceToEnvelopeSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        // A non-ajax request gets the full view rendered again with the failure
                        // message added. Elements are rebuilt first because the view needs them.
                        if ((Request.IsAjaxRequest() == false))
                        {
                            InitializeElements();
                            result = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
                return result;
            }
            else
            {
                // A model that fails validation returns nothing to an ajax caller. A normal
                // request gets the view again, which carries the validation messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default implementation only renders the view again. Any real saving of the
        /// non-compliance has to happen in an override.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Overrides can add nodes here. Because this is called while the validation context is
        /// open, the added nodes join the same check.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Only GET is accepted, and all three route values may be missing, in which case null is
        /// stored in the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add(long? envelopeId, int? envelopeIndex, int? phaseIndex)
        {
            // The route arguments are kept in fields because ProcessAddBoundArguments copies them
            // into the model. That copy happens only when model storage is enabled and a model is kept.
            _addEnvelopeId = envelopeId;
            _addEnvelopeIndex = envelopeIndex;
            _addPhaseIndex = phaseIndex;
            if ((ModelStorageEnabled == true) && (Model != null))
            {
                ProcessAddBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model to edit, the modal is closed rather than showing an empty screen.
            if ((Model == null))
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Add follows the same credit, meta action and success-booking sequence as Confirm,
            // under its own action key.
            if (HasCreditsToPerformAction("AddNonComplianceToEnvelopeSupport.Add"))
            {
                if (ExecuteBeforeActionMetaAction("Add"))
                {
                    result = AddInternal();
                    ExecuteAfterActionMetaAction("Add");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".AddNonComplianceToEnvelopeSupport.Add", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Besides building the elements, Add also initializes the view actions before rendering.
        /// </summary>
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies the values saved by Add into the model's selection fields, without checking for
        /// null.
        /// </summary>
        protected virtual void ProcessAddBoundArguments()
        {
            Model.SelectedEnvelopeId.Value = _addEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = _addEnvelopeIndex;
            Model.SelectedPhaseIndex.Value = _addPhaseIndex;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Without a model, Cancel closes the modal at once and skips the credit check and the
            // meta actions.
            if ((Model == null))
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            // Cancel runs the same credit and meta action sequence, so even closing the modal
            // needs credits for the Cancel key. With insufficient credits, a non-ajax request gets
            // the view again instead of closing.
            if (HasCreditsToPerformAction("AddNonComplianceToEnvelopeSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".AddNonComplianceToEnvelopeSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Closes the modal without changing the model. An override can add cleanup while keeping
        /// the credit and meta action sequence of Cancel.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
    }
}
