using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.BI.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.MvcLib.Controllers;


using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region ViewElements' declaration
        /// <summary>
        /// Holds the Amendment step. It stays null until InitializeAmendmentElement builds it, and
        /// that null check makes later calls do nothing.
        /// </summary>
        protected MVCViewStep _stpAmendment;

        #endregion

        /// <summary>
        /// Creates the cancel-comment button once. Its visibility is a delegate, so it follows
        /// Model.PerformerCommentId each time it is read and hides the button while no comment id
        /// is set.
        /// </summary>
        public virtual void InitializeButtonCancelInternalCommentElement()
        {
            if (_btnButtonCancelInternalComment == null)
            {
                // One wrapper instance serves as the help text, the title and the visible text.
                StringValueWrapper _val_default = new StringValueWrapper("Cancel");

                _btnButtonCancelInternalComment = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btnButtonCancelInternalComment") { Controller = this, Id = "btnButtonCancelInternalComment", IsVisible = new DelegateValueWrapper<bool?>(() => Model.PerformerCommentId.HasValue), ParentElement = _divInternalCommentButtons, HelpText = _val_default, Title = _val_default, Text = _val_default };

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // object with an empty Alias and its value, or an empty string when it has none.
                // For example, values "A" and an unset value become
                // [{Alias:"",Value:"A"},{Alias:"",Value:""}].
                if (_btnButtonCancelInternalComment.Text is StringFormatValueWrapper)
                {
                    var lstValues = new List<object>();
                    var stringFormatValues = _btnButtonCancelInternalComment.Text as StringFormatValueWrapper;

                    foreach (var input in stringFormatValues.Values)
                        lstValues.Add(new
                        {
                            Alias = string.Empty,
                            Value = input.HasValue ? input.Value : string.Empty
                        });

                    // The list is written into the data-sentencevalues HTML attribute in a form
                    // that JsonHelper makes fit for an attribute.
                    _btnButtonCancelInternalComment.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(lstValues);
                }

                // A click sends an AJAX GET to ProcedureEdit/CancelInternalComment in AREA_NAME
                // and blocks the form while the request runs.
                _btnButtonCancelInternalComment.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ProcedureEdit", ActionName = "CancelInternalComment", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                // Configuration under the key "ProcedureEdit.CancelInternalComment" is applied
                // before the button is registered, so the registered instance already carries it.
                GetServiceActionConfiguration(new List<string> { "ProcedureEdit.CancelInternalComment" }, _btnButtonCancelInternalComment);

                AddViewElementInstance("ButtonCancelInternalComment", _btnButtonCancelInternalComment);
            }
        }

        /// <summary>
        /// Creates the Amendment step once, attaches its children and navigation nodes when it is
        /// unlocked, and adds it to the step manager.
        /// </summary>
        public virtual void InitializeAmendmentElement()
        {
            if (_stpAmendment == null)
            {
                StringValueWrapper _val_default = new StringValueWrapper("");

                // The delegate wrapper is created and its Value is read at once. IsLocked
                // therefore holds a bool snapshot of Model.AmendmentStepsLock taken at
                // construction and is not evaluated again later.
                _stpAmendment = new MVCViewStep("BusinessLine.Tendering.ProcedureEdit.stpAmendment") { Controller = this, Id = "stpAmendment", ParentElement = _stphStepPlace, HelpText = _val_default, Title = _val_default, IsLocked = new DelegateValueWrapper<bool>(() => Model.AmendmentStepsLock.Value.Value).Value, Printable = true };

                // A click posts back to StepManagerGoToStep with the command argument
                // "stpAmendment" and submits the form. Four arguments carry the JSON of the view
                // models BusinessItemValues, PriceListLineValues, EvaluationData and LotValues,
                // under the argument names written here.
                _stpAmendment.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpAmendment"), Arguments = new MVCViewArgumentCollection((new[] {new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}},new MVCViewArgument(){Name = "viewModelsDataJSONStringEvaluation", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("EvaluationData")}},new MVCViewArgument(){Name = "viewModelsDataJSONLotValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("LotValues")}}})) });

                // Children are attached only when the step is unlocked.
                // InitializeOptionsP2GenElement uses _stpAmendment as the fieldset's parent, so it
                // must run after the field is assigned above.
                if (!_stpAmendment.IsLocked)
                {
                    InitializeOptionsP2GenElement();
                    _stpAmendment.ChildElements.Add(_fdsOptionsP2Gen);
                    InitializeAmendmentAmendmentPurposeElement();
                    _stpAmendment.ChildElements.Add(_stpAmendmentTblAmendmentPurpose);
                }

                // The label reuses the step's screen code and shows "Amendment".
                _stpAmendment.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.stpAmendment") { Id = "AmendmentLabel", Controller = this, Text = new StringValueWrapper("Amendment") };
                // The step joins the step manager whether it is locked or not; only its children
                // and nodes depend on the lock.
                _stpmStepManager.AddStep(_stpAmendment);

                if (!_stpAmendment.IsLocked)
                {
                    // Clearing the node list first means the seven nodes below end up in the order
                    // they are added here.
                    _stpAmendment.RealStep.ClearNodes();

                    // A node without a StepName gets a name translated under the StepNodeName
                    // scope for this screen code, with "Amendment" as the fallback; a name already
                    // set is kept. Every node uses the same fallback, so nodes without a
                    // translation all show "Amendment".
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeSchedule.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeSchedule.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeSchedule);

                    // Same naming rule as above, applied to the request-settings node.
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeRequestSettings.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeRequestSettings.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeRequestSettings);

                    // Same naming rule, applied to the questionnaire node.
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeQuestionnaire.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeQuestionnaire.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeQuestionnaire);

                    // Same naming rule, applied to the evaluation node.
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeEvaluation.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeEvaluation.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeEvaluation);

                    // Same naming rule, applied to the contract-documents node.
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeContractDocuments.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeContractDocuments.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeContractDocuments);

                    // Same naming rule, applied to the attestation-documents node.
                    if (string.IsNullOrEmpty(Model.ShowAmendmentChangeAttestationDocuments.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.ShowAmendmentChangeAttestationDocuments.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.ShowAmendmentChangeAttestationDocuments);

                    // The last node comes from the current amendment's DispatchText, not from a
                    // Show… property of the model, so Model.CurrentAmendment.Value must be set
                    // when the step is unlocked.
                    if (string.IsNullOrEmpty(Model.CurrentAmendment.Value.DispatchText.StepName))
                    {
                        var _val_nodeName = new TranslatorValueWrapper()
                        {
                            ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpAmendment",
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepNodeName,
                            DefaultValue = new StringValueWrapper("Amendment")
                        };
                        Model.CurrentAmendment.Value.DispatchText.StepName = _val_nodeName.Value;
                    }

                    _stpAmendment.RealStep.AddNode(Model.CurrentAmendment.Value.DispatchText);

                }

                // Resource configuration under "ProcedureEdit.StepManagerGoToStep.Amendment" may
                // set the DisableByResource or InvisibleByResource flags that are checked next.
                GetServiceActionConfiguration(new List<string> { "ProcedureEdit.StepManagerGoToStep.Amendment" }, _stpAmendment);
                // When configuration disables or hides the step, its entry in Model.StepManager is
                // marked StepOver. It is found by the Id "stpAmendment" set above. The comparison
                // with true treats an unset flag as false.
                if (_stpAmendment.DisableByResource == true || _stpAmendment.InvisibleByResource == true)
                    Model.StepManager.GetStepById("stpAmendment").StepOver = true;

                // The step is registered under "Amendment" only after configuration and the
                // StepOver marking are done.
                AddViewElementInstance("Amendment", _stpAmendment);
            }

        }

        /// <summary>
        /// Creates the fieldset once, gives it the options table as its child and registers it.
        /// </summary>
        public virtual void InitializeOptionsP2GenElement()
        {
            if (_fdsOptionsP2Gen == null)
            {
                _fdsOptionsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen") { Controller = this, Id = "fdsOptionsP2Gen", ParentElement = _stpAmendment, Legend = new StringValueWrapper("I want to..."), SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsOptionsP2Gen" };
                // A new, empty child collection is assigned before the table is added, so the
                // fieldset holds only the elements added here.
                _fdsOptionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table is built before it is added, so the collection receives the
                // initialized instance rather than null.
                InitializeOptionsP2GenOptionsTableElement();
                _fdsOptionsP2Gen.ChildElements.Add(_fdsOptionsP2GenTblOptionsTable);

                // The fieldset is registered under "OptionsP2Gen"; the caller in
                // InitializeAmendmentElement then adds it to the step's children.
                AddViewElementInstance("OptionsP2Gen", _fdsOptionsP2Gen);
            }

        }

    }
}
