/*
 * Builds the toolbar buttons of the award edit screen: cancel award, confirm award, create award,
 * save, print and previous step. Each method builds its button only while the backing field is
 * still null, so later calls reuse the first instance. Each button is parented to
 * _tbToolBarPlaceHolder and given a click trigger that calls an AwardEdit action by Ajax. The
 * button is then passed to GetServiceActionConfiguration with that action's key and registered
 * through AddViewElementInstance. _tbToolBarPlaceHolder should be assigned before these methods
 * run, because each initializer stores its value at that moment as ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.CommonObjects;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Methods to initialize ViewElements
        
        /// <summary>
        /// Builds the cancel-award button, whose click issues an Ajax GET to the CancelAward action
        /// without blocking the form.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCancelAwardElement()
        {
                                                            // The null guard makes repeated calls harmless: a
                                                            // second call leaves the existing button as it is,
                                                            // so no second click trigger is added and the button
                                                            // is not registered twice.
                                                            if (_tbToolBarPlaceHolderBtnCancelAward == null)
            {
                // One wrapper instance is shared by HelpText and Text, so both show the same
                // sentence.
                var cancelAwardSentence = new StringValueWrapper("Cancel Award");

                _tbToolBarPlaceHolderBtnCancelAward = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnCancelAward")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnCancelAward",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = cancelAwardSentence,
                    Text = cancelAwardSentence,
};
            
                // When the text is a format sentence, each of its values is sent to the page as a
                // pair with an empty first part, serialized into data-sentencevalues; for example,
                // values "3" and one without a value become ("", "3") and ("", "").
                if (_tbToolBarPlaceHolderBtnCancelAward.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();

                    StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnCancelAward.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                    {
                        valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                    }

                    _tbToolBarPlaceHolderBtnCancelAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // The local only aliases the button's OnClick collection, so adding to it adds to
                // the button itself.
                MVCViewElementTriggerCollection _tbToolBarPlaceHolderBtnCancelAwardOnClickTriggers = _tbToolBarPlaceHolderBtnCancelAward.OnClick;
                
                    {
                        // BlockForm is false here, while the create and previous-step triggers set
                        // it to true; the area comes from AREA_NAME, whereas the postback triggers
                        // below read this.AreaName.
                        MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger_0 = new MVCViewElementCallActionTrigger();
                        mvcViewElementCallActionTrigger_0.AreaName = AREA_NAME;
                        mvcViewElementCallActionTrigger_0.ControllerName = "AwardEdit";
                        mvcViewElementCallActionTrigger_0.ActionName = "CancelAward";
                        mvcViewElementCallActionTrigger_0.UseAjax = true;
                        mvcViewElementCallActionTrigger_0.BlockForm = false;
                        mvcViewElementCallActionTrigger_0.Method = HttpVerbs.Get;
                        _tbToolBarPlaceHolderBtnCancelAwardOnClickTriggers.Add(mvcViewElementCallActionTrigger_0);
                    }

                // The key follows the "AwardEdit.<Action>" pattern and names the same action that
                // the trigger calls, which ties the button to that action's configuration.
                GetServiceActionConfiguration(new[]{@"AwardEdit.CancelAward" }, _tbToolBarPlaceHolderBtnCancelAward);

                // The registration name "ToolBarPlaceHolderCancelAward" differs from the HTML Id
                // "tbToolBarPlaceHolder_btnCancelAward", so lookups by name must use the former.
                AddViewElementInstance("ToolBarPlaceHolderCancelAward", _tbToolBarPlaceHolderBtnCancelAward);
            
            }   
        }

        /// <summary>
        /// Builds the confirm button, which posts back to ConfirmAward through the current
        /// controller and area rather than literal names.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderConfirmAwardElement()
        {
                                                            // Same lazy guard as the cancel button: work happens
                                                            // only on the first call.
                                                            if (_tbToolBarPlaceHolderBtnConfirmAward == null)
            {
                var confirmSentence = new StringValueWrapper("Confirm");

                _tbToolBarPlaceHolderBtnConfirmAward = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnConfirmAward")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnConfirmAward",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = confirmSentence,
                    Text = confirmSentence,
};
            
                // Same format-sentence handling as for the cancel button, writing to this button's
                // own attributes.
                if (_tbToolBarPlaceHolderBtnConfirmAward.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();

                    StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnConfirmAward.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                    {
                        valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                    }

                    _tbToolBarPlaceHolderBtnConfirmAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // BypassFormSubmit false and BlockForm true mean the trigger keeps the form
                // submission and blocks the form while the Ajax request runs.
                _tbToolBarPlaceHolderBtnConfirmAward.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmAward", UseAjax = true, BlockForm = true});

                GetServiceActionConfiguration(new[]{@"AwardEdit.ConfirmAward" }, _tbToolBarPlaceHolderBtnConfirmAward);

                AddViewElementInstance("ToolBarPlaceHolderConfirmAward", _tbToolBarPlaceHolderBtnConfirmAward);
            }   
        }

        /// <summary>
        /// Builds the create-award button, which posts the rows selected in the lot grid to the
        /// CreateAward action.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderCreateAwardElement()
        {
                                                            if (_tbToolBarPlaceHolderBtnCreateAward == null)
            {
                var createSentence = new StringValueWrapper("Create Award");

                // The IsVisible delegate runs each time visibility is read, not here. It is true
                // only when AvailableRequestLots has at least one item and CurrentAward.IsNew
                // equals true through object.Equals. For example, two lots and IsNew true show the
                // button, while zero lots or IsNew false hide it.
                _tbToolBarPlaceHolderBtnCreateAward = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnCreateAward")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnCreateAward",
                    CssClass = @"btn btn-secondary btn-sm",
                                        IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.AvailableRequestLots.Value.Count() > 0 && object.Equals(Model.CurrentAward.Value.IsNew ,true)))),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = createSentence,
                    Text = createSentence,
};
            
                // Format-sentence values are copied into data-sentencevalues here as in the other
                // buttons.
                if (_tbToolBarPlaceHolderBtnCreateAward.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();

                    StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnCreateAward.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                    {
                        valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                    }

                    _tbToolBarPlaceHolderBtnCreateAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                MVCViewElementTriggerCollection _tbToolBarPlaceHolderBtnCreateAwardOnClickTriggers = _tbToolBarPlaceHolderBtnCreateAward.OnClick;
                {
                    // Unlike the cancel trigger, this one uses POST and blocks the form, because
                    // it carries the grid selection as an argument.
                    MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger_1 = new MVCViewElementCallActionTrigger();
                    mvcViewElementCallActionTrigger_1.AreaName = AREA_NAME;
                    mvcViewElementCallActionTrigger_1.ControllerName = "AwardEdit";
                    mvcViewElementCallActionTrigger_1.ActionName = "CreateAward";
                    mvcViewElementCallActionTrigger_1.UseAjax = true;
                    mvcViewElementCallActionTrigger_1.BlockForm = true;
                    mvcViewElementCallActionTrigger_1.Method = HttpVerbs.Post;
                    // The argument named grdLotSelectionGridSelection takes its value from the
                    // grid whose client id GetId("grdLotSelectionGrid") returns. MultiSelection
                    // true lets several lots be sent in one request.
                    mvcViewElementCallActionTrigger_1.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name = @"grdLotSelectionGridSelection",
                            Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("grdLotSelectionGrid"), MultiSelection = true} }
                    });

                    _tbToolBarPlaceHolderBtnCreateAwardOnClickTriggers.Add(mvcViewElementCallActionTrigger_1);
                }

                // The service key "AwardEdit.CreateAward" matches the action name on the trigger.
                GetServiceActionConfiguration(new[]{@"AwardEdit.CreateAward" }, _tbToolBarPlaceHolderBtnCreateAward);

                AddViewElementInstance("ToolBarPlaceHolderCreateAward", _tbToolBarPlaceHolderBtnCreateAward);
            
            }   
        }

        /// <summary>
        /// Builds the save button, whose text, help text and tooltip all come from the perspective
        /// placeholder "SaveAction" rather than from fixed strings.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
                                                            if (_tbToolBarPlaceHolderBtnUpdateButton == null)
            {

                // The button is created with a null key, unlike the other buttons, which pass a
                // resource-like key string.
                _tbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnUpdateButton",
                    CssClass = @"btn btn-secondary btn-sm",
                    ParentElement = _tbToolBarPlaceHolder,

                    HelpText = InitializePerspectivePlaceholderHelpText(@"SaveAction"),

                    Title = InitializePerspectivePlaceholderToolTip(@"SaveAction")
                };
                // Text is assigned after the initializer because the call takes the button itself
                // as an argument, and inside the object initializer the field is still null.
                _tbToolBarPlaceHolderBtnUpdateButton.Text = InitializePerspectivePlaceholderValue(@"SaveAction", _tbToolBarPlaceHolderBtnUpdateButton);


                InitializePerspectivePlaceholderValue(@"SaveAction", _tbToolBarPlaceHolderBtnUpdateButton);

                // The save postback targets the Save action, with the same submission and blocking
                // settings as confirm and print.
                _tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});

                // The key "AwardEdit.Save" differs from this button's field name "UpdateButton",
                // so a search by button name will not find the action.
                GetServiceActionConfiguration(new[]{@"AwardEdit.Save" }, _tbToolBarPlaceHolderBtnUpdateButton);

                AddViewElementInstance("ToolBarPlaceHolderUpdateButton", _tbToolBarPlaceHolderBtnUpdateButton);
            }   
        }

        /// <summary>
        /// Builds the print button, which posts back to the Print action.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPrintElement()
        {
                                                            if (_tbToolBarPlaceHolderBtnPrint == null)
            {
                var printSentence = new StringValueWrapper("Print");

                // The delegate hides the button while the current perspective equals CreateAward.
                // object.Equals compares the boxed values, so any other perspective, including an
                // unset one, shows it.
                _tbToolBarPlaceHolderBtnPrint = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnPrint")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnPrint",
                    CssClass = @"btn btn-secondary btn-sm",
                                        IsVisible = new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.CurrentPerspective ,AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditPerspectiveEnum.CreateAward))),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = printSentence,
                    Text = printSentence,
};
            
                // Format-sentence values are serialized into the button's attributes here, as in
                // the other buttons.
                if (_tbToolBarPlaceHolderBtnPrint.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();

                    StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnPrint.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                    {
                        valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                    }

                    _tbToolBarPlaceHolderBtnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                _tbToolBarPlaceHolderBtnPrint.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Print", UseAjax = true, BlockForm = true});

                // The print button's configuration is looked up under "AwardEdit.Print".
                GetServiceActionConfiguration(new[]{@"AwardEdit.Print" }, _tbToolBarPlaceHolderBtnPrint);

                AddViewElementInstance("ToolBarPlaceHolderPrint", _tbToolBarPlaceHolderBtnPrint);
            }   
        }

        /// <summary>
        /// Builds the previous-step button, shown as "&lt;", which asks the
        /// StepManagerGoToPreviousStep action for the prior wizard step.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
        {
                                                            if (_tbToolBarPlaceHolderBtnPreviousStepButton == null)
            {
                var sentence = new StringValueWrapper(@"<");

                // Visibility needs two conditions at once. The current step must differ from the
                // first visible step, and the step manager must not be in tab view mode. So on the
                // first step, or whenever steps are shown as tabs, the button is hidden.
                _tbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton(@"BusinessLine.Tendering.AwardEdit.btnPreviousStepButton")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder_btnPreviousStepButton",
                    CssClass = @"btn btn-secondary btn-sm",
                                        IsVisible = new DelegateValueWrapper<bool?>(() => (!object.Equals(Model.StepManager.CurrentStep ,Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.StepsTabView))),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = sentence,
                    Text = sentence,
};
            
                // Format-sentence values are serialized into this button's attributes here, as in
                // the other buttons.
                if (_tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();

                    StringFormatValueWrapper sentenceFormat = _tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in sentenceFormat.Values)
                    {
                        valuesList.Add(new Pair<string, string>(String.Empty, valueWrapper.HasValue ? valueWrapper.Value : String.Empty));
                    }

                    _tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                MVCViewElementTriggerCollection _tbToolBarPlaceHolderBtnPreviousStepButtonOnClickTriggers = _tbToolBarPlaceHolderBtnPreviousStepButton.OnClick;
                
                    {
                        // This trigger is a GET that blocks the form, the reverse of the cancel
                        // trigger, which is a GET that leaves the form unblocked.
                        MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger_4 = new MVCViewElementCallActionTrigger();
                        mvcViewElementCallActionTrigger_4.AreaName = AREA_NAME;
                        mvcViewElementCallActionTrigger_4.ControllerName = "AwardEdit";
                        mvcViewElementCallActionTrigger_4.ActionName = "StepManagerGoToPreviousStep";
                        mvcViewElementCallActionTrigger_4.UseAjax = true;
                        mvcViewElementCallActionTrigger_4.BlockForm = true;
                        mvcViewElementCallActionTrigger_4.Method = HttpVerbs.Get;
                        _tbToolBarPlaceHolderBtnPreviousStepButtonOnClickTriggers.Add(mvcViewElementCallActionTrigger_4);
                    }

                GetServiceActionConfiguration(new[]{@"AwardEdit.StepManagerGoToPreviousStep" }, _tbToolBarPlaceHolderBtnPreviousStepButton);

                // The button is registered under "ToolBarPlaceHolderPreviousStepButton" so the
                // view can find it among the other toolbar elements.
                AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", _tbToolBarPlaceHolderBtnPreviousStepButton);
            
            }   
        }
        #endregion
    }
}
