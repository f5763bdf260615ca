/*
 * Builds the tool bar buttons and the approval area of the comparative evaluation edit page, and
 * picks title text by perspective. Each Initialize…Element method builds its element only while
 * the backing field is null. It then wires the click triggers, applies the service action
 * configuration and registers the element under a key through AddViewElementInstance.
 * InitializeElements runs the base setup first, then the step manager, main form and approval
 * area, and ends with the OnAfterInitializeElements hook. The three perspective methods switch on
 * Model.CurrentPerspective and only answer for the "Title" key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Headers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    
    public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<Tendering.Models.ComparativeEvaluationEditModel> {

        /// <summary>
        /// Creates the "&gt;" button, which takes the step manager to the next step. It is shown
        /// only while the user is not on the last visible step.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement() {
            // The null guard makes repeated calls harmless: once the button exists, later calls
            // neither rebuild it nor add a second click trigger.
            if (_tbToolBarPlaceHolderBtnDorviFenButton == null) {
                // One wrapper instance serves as both the caption and the help text, so both
                // always show the same string.
                var text = new StringValueWrapper(">");
                _tbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnDorviFenButton") {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // The delegate runs the check when the wrapper is read, not when the
                        // button is built, so visibility follows the current step. The static
                        // Equals also treats two null steps as equal, and that hides the button.
                        // Example: if the current step is the last visible step, the method
                        // returns false and the button is hidden.
                        if (!Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())) {
                            return true;
                        }
                        return false;
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = text,
                    Text = text
                };
                // Runs only when the caption is a format wrapper. Each format value becomes an
                // entry with an empty code, and a missing value becomes an empty string. Example:
                // values [A, missing] serialize to [{code:"",value:"A"},{code:"",value:""}] in
                // data-sentencevalues.
                if (_tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values) {
                        sentenceValues.Add(new {
                            code = "",
                            value = (item.HasValue ? item.Value : String.Empty)
                        });
                    }
                    _tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click calls StepManagerGoToDorviFen on this controller's area as an Ajax GET
                // and blocks the form while the request runs.
                _tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationEdit",
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get
                });
                // The action name passed here must match the trigger's ControllerName.ActionName
                // pair, so that the configuration applies to the action the button actually calls.
                GetServiceActionConfiguration(new List<string >(new []{"ComparativeEvaluationEdit.StepManagerGoToDorviFen"}), _tbToolBarPlaceHolderBtnDorviFenButton);
                // The registry key differs from the HTML Id, so lookups must use
                // "ToolBarPlaceHolderDorviFenButton", not the Id.
                AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
            }
        }
        /// <summary>
        /// Creates the Close button. It is visible in popup mode or on a support controller.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement() {
            if (_tbToolBarPlaceHolderBtnClosePopUp == null) {
                var text = new StringValueWrapper("Close");
                _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        // The || short-circuits, so IsSupportController is read only when the view
                        // is not shown as a popup.
                        return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = text,
                    Text = text
                };
                if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values) {
                        sentenceValues.Add(new {
                            code = "",
                            value = (item.HasValue ? item.Value : String.Empty)
                        });
                    }
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger calls the client-side CloseModalSupportView function directly, with
                // no server action, which is why no service action configuration follows.
                _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"
                });
                AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
            }
        }
        /// <summary>
        /// Creates the Cancel button. Its redirect target depends on which identifier the model
        /// carries.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelElement() {
            if (_tbToolBarPlaceHolderBtnCancel == null) {
                var text = new StringValueWrapper("Cancel");
                
                _tbToolBarPlaceHolderBtnCancel = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnCancel") {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnCancel",
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = text,
                    Text = text
                };
                if (_tbToolBarPlaceHolderBtnCancel.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var stringFormat = _tbToolBarPlaceHolderBtnCancel.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormat.Values) {
                        sentenceValues.Add(new {
                            code = "",
                            value = (item.HasValue ? item.Value : String.Empty)
                        });
                    }
                    _tbToolBarPlaceHolderBtnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The conditions on this line and at the sheet check below are exact complements,
                // so at most one of the two redirect triggers is added. An empty string counts the
                // same as no value.
                if (Model.EvaluationSheetUniqueIdentifier.HasValue && !Equals(Model.EvaluationSheetUniqueIdentifier.Value, "")) {
                    _tbToolBarPlaceHolderBtnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = AREA_NAME,
                        ControllerName = "EvaluationSheetEdit",
                        ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(new[] {
                            new MVCViewArgument() {
                                // The argument holds the model's identifier wrapper as it is, and
                                // the other redirect passes the buyer dossier wrapper the same
                                // way.
                                Name = "docUniqueIdentifier",
                                Value = Model.EvaluationSheetUniqueIdentifier
                            }
                        }),
                    });
                }
                // This is the fallback to the buyer work area. If the dossier identifier is also
                // missing or empty, no click trigger is added and the button does nothing.
                // Example: sheet "" and dossier "D1" redirect to BuyerWorkArea.Index with
                // docUniqueIdentifier "D1".
                if (!Model.EvaluationSheetUniqueIdentifier.HasValue || Equals(Model.EvaluationSheetUniqueIdentifier.Value, "")) {
                    if (Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier.HasValue && !Equals(Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier.Value, "")) {
                        _tbToolBarPlaceHolderBtnCancel.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = AREA_NAME,
                            ControllerName = "BuyerWorkArea",
                            ActionName = "Index",
                            Arguments = new MVCViewArgumentCollection(new[] {
                                new MVCViewArgument() {
                                    Name = "docUniqueIdentifier",
                                    Value = Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier
                                }
                            }),
                        });
                    }
                }
                // Both possible targets are passed whichever trigger was actually added, so the
                // configuration covers either path.
                GetServiceActionConfiguration(new List<string >(new []{"EvaluationSheetEdit.Update", "BuyerWorkArea.Index"}), _tbToolBarPlaceHolderBtnCancel);
                AddViewElementInstance("ToolBarPlaceHolderCancel", _tbToolBarPlaceHolderBtnCancel);
            }
        }
        /// <summary>
        /// Creates the approval area container once, guarded by the same null check.
        /// </summary>
        public virtual void InitializeApprovalAreaElement() {
            if (_divApprovalArea == null) {
                _divApprovalArea = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divApprovalArea"
                };
                // The div is also stored in ViewData under "divApprovalArea", so the view can
                // reach it directly as well as through the element registry.
                ViewData["divApprovalArea"] = _divApprovalArea;
                AddViewElementInstance("ApprovalArea", _divApprovalArea);
            }
        }
        
        /// <summary>
        /// The base elements are set up before this class's own. OnAfterInitializeElements comes
        /// last, so an override sees every element created here.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeStepManagerElement();
            this.InitializeMainFormElement();
            this.InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// An empty hook for subclasses that post-process the evaluation tree.
        /// </summary>
        protected virtual void OnAfterEvaluationTreeElementHasInitialized(MVCViewFlatTree element) {
        }

        /// <summary>
        /// For "Title" in the Create, Update and View perspectives, returns "Comparative
        /// Evaluation". When an element is given, it also sets that perspective's own sentence code
        /// on it. Any other key, the Default perspective or an unlisted value returns null and
        /// leaves the element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("Comparative Evaluation");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.ComparativeEvaluationEdit.CreateComparativeEvaluation_Title");
                        }
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("Comparative Evaluation");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.ComparativeEvaluationEdit.UpdateComparativeEvaluation_Title");
                        }
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("Comparative Evaluation");
                        if (element != null) {
                            element.SetSentenceCode("BusinessLine.Tendering.ComparativeEvaluationEdit.ViewComparativeEvaluation_Title");
                        }
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// The listed perspectives return an empty-string wrapper rather than null for "Title".
        /// Callers can therefore tell an empty help text apart from no entry, which the Default
        /// perspective and other keys yield as null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Follows the same rules as the help text method: an empty wrapper for "Title" in the
        /// three named perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective) {
                case ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation:
                    if (key == "Title") {
                        result = new StringValueWrapper("");
                    }
                    break;
                case ComparativeEvaluationEditPerspectiveEnum.Default:
                    break;
            }
            return result;
        }
    }
}
