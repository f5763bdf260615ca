/*
 * Builds the five toolbar buttons of the e-auction request edit view on first use: send to
 * approval, publish, the two step buttons and close. Each initializer creates its button only
 * while the backing field is null. It then sets the button's text and help text and wires its
 * click behaviour. It hands the button to service-action configuration and registers it under a
 * string key. Most click handlers are AJAX postbacks to this controller's actions; the close
 * button calls a JavaScript method instead. Visibility is given as delegates, so it reads the
 * model each time it is evaluated, not when the button is built.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    #region EAuctionRequestEditControllerGenerated  class

    /// <summary>
    ///   Class definition for EAuctionRequestEditControllerGenerated
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        #region InitializeToolBarPlaceHolderSendtoApprovalEAuctionRequestElement

        /// <summary>
        ///   Method for initialization of element tbToolBarPlaceHolder_btnSendtoApprovalEAuctionRequest
        /// </summary>								
        public virtual void InitializeToolBarPlaceHolderSendtoApprovalEAuctionRequestElement()
        {
            // The null guard makes the method idempotent: a second call does nothing, so triggers
            // are not added twice and the registered instance is not replaced.
            if (_tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest == null)
            {
                // One wrapper instance serves as both Text and HelpText below, so both show the
                // same literal.
                StringValueWrapper sentenceValue_0 = new StringValueWrapper("Send to Approval");

                // ParentElement takes the toolbar placeholder field as it is at this moment, so
                // that field must already be set if the button is to have a parent.
                this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnSendtoApprovalEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSendtoApprovalEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = sentenceValue_0,
                    Text = sentenceValue_0
                }
                ;
                // Runs only when Text is a format wrapper. Each of its values becomes an entry
                // with an empty Id, and a value without HasValue becomes an empty string. For
                // example, values "A" and unset give [{Id:"",Value:"A"},{Id:"",Value:""}], which
                // goes into the data-sentencevalues attribute.
                if (this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var list_0 = new List<object>();
                    var val = this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in val.Values)
                    {
                        // Anonymous objects are used only for serialization, so their property
                        // names Id and Value are what appears in the attribute JSON.
                        list_0.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is run through the library's HTML-attribute serializer and then
                    // stored as a plain attribute on the button.
                    this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_0);

                }

                // This first click trigger posts to SaveViewModel; the SendtoApproval trigger is
                // added after it. OnClick therefore holds save before send, and the two flags and
                // arguments are the same on both.
                this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = (bool?)false,
                    ActionName = "SaveViewModel",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>{new MVCViewArgument
                             {
                                // The two argument names are spelled differently from each other
                                // and from the view-model names they carry. Keep each spelling
                                // exactly as it is wherever these names are matched.
                                Name ="viewModelsDataJSONStringBusinessItemValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("BusinessItemValues")
                                 }},new MVCViewArgument
                             {
                                Name ="viewModelsDataJSONPricelistLineValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("PriceListLineValues")
                                 }}})
                });
                // Second trigger on the same button, posting to SendtoApproval with the same two
                // view-model JSON arguments as the save trigger before it.
                this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = (bool?)false,
                    ActionName = "SendtoApproval",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>{new MVCViewArgument
                             {
                                Name ="viewModelsDataJSONStringBusinessItemValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("BusinessItemValues")
                                 }},new MVCViewArgument
                             {
                                Name ="viewModelsDataJSONPricelistLineValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("PriceListLineValues")
                                 }}})
                });
                // Both action identifiers are passed, one for each postback trigger on this
                // button. Keep this array in step with the triggers above.
                this.GetServiceActionConfiguration(new[] { "EAuctionRequestEdit.SaveViewModel", "EAuctionRequestEdit.SendtoApproval" }, this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest);
                // The key passed here is the one this button is known by in the controller's
                // element registry; the other buttons follow the same key pattern.
                AddViewElementInstance("ToolBarPlaceHolderSendtoApprovalEAuctionRequest", this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest);
            }
        }

        #endregion

        #region InitializeToolBarPlaceHolderPublishEAuctionRequestElement

        /// <summary>
        ///   Method for initialization of element tbToolBarPlaceHolder_btnPublishEAuctionRequest
        /// </summary>								
        public virtual void InitializeToolBarPlaceHolderPublishEAuctionRequestElement()
        {
            // Same build-once guard as the other buttons; the visibility delegate is created only
            // once with the button.
            if (_tbToolBarPlaceHolderBtnPublishEAuctionRequest == null)
            {
                StringValueWrapper sentenceValue_0 = new StringValueWrapper("Publish");

                this._tbToolBarPlaceHolderBtnPublishEAuctionRequest = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnPublishEAuctionRequest")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPublishEAuctionRequest",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only in the Update perspective and when IsPublishVisible's value
                        // equals true. Object.Equals compares against a boxed true, so null or any
                        // other value hides the button.
                        return Object.Equals(Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.Update) && Object.Equals(Model.IsPublishVisible.Value, true);
                    })
                    ,
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = sentenceValue_0,
                    Text = sentenceValue_0
                }
                ;
                // Same format-values-to-attribute step as for the send-to-approval button.
                if (this._tbToolBarPlaceHolderBtnPublishEAuctionRequest.Text is StringFormatValueWrapper)
                {
                    var list_0 = new List<object>();
                    var val = this._tbToolBarPlaceHolderBtnPublishEAuctionRequest.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in val.Values)
                    {
                        list_0.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnPublishEAuctionRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_0);

                }

                // Publish is a single postback trigger, unlike send-to-approval. It sends the same
                // two view-model JSON arguments.
                this._tbToolBarPlaceHolderBtnPublishEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = (bool?)false,
                    ActionName = "Publish",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>{new MVCViewArgument
                             {
                                Name ="viewModelsDataJSONStringBusinessItemValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("BusinessItemValues")
                                 }},new MVCViewArgument
                             {
                                Name ="viewModelsDataJSONPricelistLineValues",
                                Value = new MVCViewGetViewModelsJSONArgumentValue(){
									 ViewModelName =  new StringValueWrapper("PriceListLineValues")
                                 }}})
                });
                // Only the Publish action identifier is passed, matching the single trigger.
                this.GetServiceActionConfiguration(new[] { "EAuctionRequestEdit.Publish" }, this._tbToolBarPlaceHolderBtnPublishEAuctionRequest);
                AddViewElementInstance("ToolBarPlaceHolderPublishEAuctionRequest", this._tbToolBarPlaceHolderBtnPublishEAuctionRequest);
            }
        }

        #endregion

        #region InitializeToolBarPlaceHolderPreviousStepButtonElement

        /// <summary>
        ///   Method for initialization of element tbToolBarPlaceHolder_btnPreviousStepButton
        /// </summary>								
        public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
        {
            // The visible text is the single character "<", which also serves as the help text.
            if (_tbToolBarPlaceHolderBtnPreviousStepButton == null)
            {
                StringValueWrapper sentenceValue_0 = new StringValueWrapper("<");

                this._tbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnPreviousStepButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPreviousStepButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Hidden on the first visible step and hidden whenever the step manager's
                        // view mode is Disabled. Object.Equals compares the step objects using
                        // their own equality. This reads the _stpmStepManager field at evaluation
                        // time, so that field must be set before visibility is evaluated.
                        return !Object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && !(this._stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.Disabled);
                    })
                    ,
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = sentenceValue_0,
                    Text = sentenceValue_0
                }
                ;
                if (this._tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    var list_0 = new List<object>();
                    var val = this._tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in val.Values)
                    {
                        list_0.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_0);

                }

                // Step postbacks send no view-model arguments, unlike the three document actions
                // above. Only the action name identifies the request.
                this._tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = (bool?)false,
                    ActionName = "StepManagerGoToPreviousStep",
                    UseAjax = true,
                    BlockForm = true
                });
                // Configuration receives the one step action that the trigger posts to.
                this.GetServiceActionConfiguration(new[] { "EAuctionRequestEdit.StepManagerGoToPreviousStep" }, this._tbToolBarPlaceHolderBtnPreviousStepButton);
                AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", this._tbToolBarPlaceHolderBtnPreviousStepButton);
            }
        }

        #endregion

        #region InitializeToolBarPlaceHolderDorviFenButtonElement

        /// <summary>
        ///   Method for initialization of element tbToolBarPlaceHolder_btnDorviFenButton
        /// </summary>								
        public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
        {
            // Mirrors the previous-step button. It uses its own field, key and action, and its
            // text is ">".
            if (_tbToolBarPlaceHolderBtnDorviFenButton == null)
            {
                StringValueWrapper sentenceValue_0 = new StringValueWrapper(">");

                this._tbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.btnDorviFenButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnDorviFenButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Hidden only when the current step equals the last visible step. Unlike
                        // the "<" button, there is no check of the step manager's view mode here.
                        return !Object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep());
                    })
                    ,
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = sentenceValue_0,
                    Text = sentenceValue_0
                }
                ;
                if (this._tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    var list_0 = new List<object>();
                    var val = this._tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in val.Values)
                    {
                        list_0.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_0);

                }

                // Postback to StepManagerGoToDorviFen with no arguments and the same flags as the
                // other step button.
                this._tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = (bool?)false,
                    ActionName = "StepManagerGoToDorviFen",
                    UseAjax = true,
                    BlockForm = true
                });
                // The identifier passed here matches the action name of the trigger above.
                this.GetServiceActionConfiguration(new[] { "EAuctionRequestEdit.StepManagerGoToDorviFen" }, this._tbToolBarPlaceHolderBtnDorviFenButton);
                AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", this._tbToolBarPlaceHolderBtnDorviFenButton);
            }
        }

        #endregion

        #region InitializeToolBarPlaceHolderClosePopUpElement

        /// <summary>
        ///   Method for initialization of element tbToolBarPlaceHolder_btnClosePopUp
        /// </summary>								
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            // The close button differs from the others: it sets no CssClass, adds no postback and
            // makes no service-action configuration call.
            if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper sentenceValue_0 = new StringValueWrapper("Close");

                // The resource-style name passed here follows a different pattern from the Id set
                // below. The two are independent values.
                this._tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The || short-circuits, so IsSupportController is read only when the
                        // popup flag is false. The button shows either for popup display or when
                        // this controller is a support controller.
                        return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    })
                    ,
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = sentenceValue_0,
                    Text = sentenceValue_0
                }
                ;
                // Same format-values-to-attribute step; with a plain literal text there are no
                // sentence values to pass.
                if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list_0 = new List<object>();
                    var val = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in val.Values)
                    {
                        list_0.Add(new { Id = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list_0);

                }

                // Clicking runs the client-side method CloseModalSupportView by name, without
                // posting anything back to the server.
                this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
                // Registered under its key like the other buttons, so it can be found once it is
                // built.
                AddViewElementInstance("ToolBarPlaceHolderClosePopUp", this._tbToolBarPlaceHolderBtnClosePopUp);
            }
        }

        #endregion
    }

    #endregion
}
