/*
 * Builds four toolbar buttons for the procedure reply editing view. Each is built on demand inside
 * its own Initialize method and kept in a controller field, so repeated calls do not rebuild it.
 * Every method follows the same order: create the button under the toolbar placeholder with one
 * shared label and tooltip wrapper, optionally write format values into a data attribute, attach
 * one click trigger that names a server action, pass the button and a service action key to
 * GetServiceActionConfiguration, and register it by name with AddViewElementInstance. Visibility
 * rules read the model's current perspective, questionnaire lock and envelope encryption flag, so
 * the model must be loaded whenever visibility is evaluated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Related components
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using BLTemplate.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering;
    using Tendering.Models;
    #endregion
    /// <summary> 
    /// Controller <code>ProcedureReplyEditControllerGenerated</code> 
    /// generated for BusinessLine.Tendering.ProcedureReplyEdit.
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region Public methods
        /// <summary>
        /// The '<see cref="T:MVCViewElementPostBackTrigger.InitializeToolBarPlaceHolderEncryptSubmitElement"/>' 
        /// injectable method for <see cref="T:MVCViewElementPostBackTrigger.MVCViewButton"/>
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEncryptSubmitElement()
        {
            // The null check makes this method idempotent. Only the first call builds and
            // registers the button. Later calls leave the existing instance, its triggers and its
            // registration as they are, so no second click trigger or duplicate registration is
            // added.
            if ((this._tbToolBarPlaceHolderBtnEncryptSubmit == null))
            {
                // One wrapper serves as both the visible text and the help text, so the label and
                // the tooltip always match.
                StringValueWrapper tooltipExpression = new StringValueWrapper("Encrypt & Submit");
                // The visibility lambda is stored in a DelegateValueWrapper rather than computed
                // here, so the model is read when the wrapper is evaluated. It yields true only
                // when QuestionnaireLocked has a value that is true, the perspective is neither
                // CreateReply nor ViewReply, and EnvelopeFinshedEncryption is true. Example:
                // locked true, any other perspective and encryption finished gives visible, while
                // switching to ViewReply hides it. Because && short-circuits, an unset lock ends
                // evaluation before the encryption flag is read.
                this._tbToolBarPlaceHolderBtnEncryptSubmit = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnEncryptSubmit")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnEncryptSubmit",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tooltipExpression,
                    Text = tooltipExpression,
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(((this.Model.CurrentReply
                                    .Value.Data.Value.QuestionnaireLocked.HasValue) 
                                    && (this.Model.CurrentReply
                                        .Value.Data.Value.QuestionnaireLocked.Value.Value.Equals(true) 
                                    && (!this.Model.CurrentPerspective.Equals(ProcedureReplyEditPerspectiveEnum.CreateReply) 
                                    && !this.Model.CurrentPerspective.Equals(ProcedureReplyEditPerspectiveEnum.ViewReply)))) 
                                && this.Model.EnvelopeFinshedEncryption.Value.Value.Equals(true))),
                }
                ;
                // Only a format-style label carries placeholder values to pass to the page; for a
                // plain label this block adds no attribute.
                if ((this._tbToolBarPlaceHolderBtnEncryptSubmit.Text is StringFormatValueWrapper))
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._tbToolBarPlaceHolderBtnEncryptSubmit.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        // Each format value becomes an object with an empty type and its string,
                        // or an empty string when the value is unset, in the same order as the
                        // wrapper's values. For example, values "A" and one unset value give
                        // [{type:"",value:"A"},{type:"",value:""}].
                        dataSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                        }
                        );
                    }
                    // The list is serialized in a form fit for an HTML attribute, so the client
                    // can read the values back from data-sentencevalues.
                    this._tbToolBarPlaceHolderBtnEncryptSubmit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // A click posts back over Ajax to the EncryptSubmit action under this instance's
                // AreaName and ControllerName. The form is submitted with the request
                // (BypassFormSubmit is false) and blocked while it runs.
                this._tbToolBarPlaceHolderBtnEncryptSubmit.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "EncryptSubmit",
                    UseAjax = true,
                    BlockForm = true,
                }
                );
                // The button is passed with the "ProcedureReplyEdit.EncryptSubmit" key only after
                // its trigger is attached, so whatever this call applies works on the fully built
                // button.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.EncryptSubmit"}, this._tbToolBarPlaceHolderBtnEncryptSubmit);
                // Registration comes last, so the name "ToolBarPlaceHolderEncryptSubmit" only ever
                // refers to a completely configured button.
                AddViewElementInstance("ToolBarPlaceHolderEncryptSubmit", this._tbToolBarPlaceHolderBtnEncryptSubmit);
            }
        }
        
        /// <summary>
        /// The '<see cref="T:MVCViewElementPostBackTrigger.InitializeToolBarPlaceHolderSubmitReplyElement"/>' 
        /// injectable method for <see cref="T:MVCViewElementPostBackTrigger.MVCViewButton"/>
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSubmitReplyElement()
        {
            // Same one-time build rule as the other buttons: a second call does nothing.
            if ((this._tbToolBarPlaceHolderBtnSubmitReply == null))
            {
                StringValueWrapper tooltipExpression = new StringValueWrapper("Submit");
                // The visibility delegate here returns false in every case, so this button stays
                // hidden whatever the model state.
                this._tbToolBarPlaceHolderBtnSubmitReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSubmitReply")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSubmitReply",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tooltipExpression,
                    Text = tooltipExpression,
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                }
                ;
                if ((this._tbToolBarPlaceHolderBtnSubmitReply.Text is StringFormatValueWrapper))
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._tbToolBarPlaceHolderBtnSubmitReply.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                        }
                        );
                    }
                    this._tbToolBarPlaceHolderBtnSubmitReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Unlike the post-back triggers, this one calls SubmitReply through the AREA_NAME
                // constant and the literal controller name "ProcedureReplyEdit", using HTTP GET.
                // It therefore does not follow the instance's AreaName or ControllerName values.
                this._tbToolBarPlaceHolderBtnSubmitReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyEdit",
                    ActionName = "SubmitReply",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                }
                );
                // The "ProcedureReplyEdit.SubmitReply" key ties this button to its service action
                // configuration before the button is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.SubmitReply"}, this._tbToolBarPlaceHolderBtnSubmitReply);
                AddViewElementInstance("ToolBarPlaceHolderSubmitReply", this._tbToolBarPlaceHolderBtnSubmitReply);
            }
        }
        
        /// <summary>
        /// The '<see cref="T:MVCViewElementPostBackTrigger.InitializeToolBarPlaceHolderUpdateButtonElement"/>' 
        /// injectable method for <see cref="T:MVCViewElementPostBackTrigger.MVCViewButton"/>
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            // Built once; later calls keep the same button and its arguments.
            if ((this._tbToolBarPlaceHolderBtnUpdateButton == null))
            {
                StringValueWrapper tooltipExpression = new StringValueWrapper("Update");
                // Visible when EnvelopeFinshedEncryption is true and the perspective is neither
                // CreateReply nor ViewReply. Unlike Encrypt & Submit, this rule does not check the
                // questionnaire lock. For example, with encryption finished in any other
                // perspective the button shows even when QuestionnaireLocked is unset.
                this._tbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnUpdateButton",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tooltipExpression,
                    Text = tooltipExpression,
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.EnvelopeFinshedEncryption.Value.Value.Equals(true) && (!this.Model.CurrentPerspective.Equals(ProcedureReplyEditPerspectiveEnum.CreateReply) && !this.Model.CurrentPerspective.Equals(ProcedureReplyEditPerspectiveEnum.ViewReply)))),
                }
                ;
                if ((this._tbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper))
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._tbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                        }
                        );
                    }
                    this._tbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Posts back over Ajax to Save with the form blocked. It adds two arguments whose
                // values are the JSON of named view models.
                this._tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = 
                    new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // The two argument names follow different patterns
                                    // ("JSONString..." and "JSON..."), and the second view model
                                    // is named "PriceListLineValues" with different casing from
                                    // its argument. Each name is sent exactly as written, so keep
                                    // them matched to what the receiving action expects.
                                    Name = "viewModelsDataJSONStringBusinessItemValues", 
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
                                            ViewModelName = new StringValueWrapper("BusinessItemValues"),
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "viewModelsDataJSONPricelistLineValues", 
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
                                            ViewModelName = new StringValueWrapper("PriceListLineValues"),
                                        },
                                }}),
                }
                );
                // The "ProcedureReplyEdit.Save" key is applied after the trigger and its arguments
                // are in place.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.Save"}, this._tbToolBarPlaceHolderBtnUpdateButton);
                AddViewElementInstance("ToolBarPlaceHolderUpdateButton", this._tbToolBarPlaceHolderBtnUpdateButton);
            }
        }
        
        /// <summary>
        /// The '<see cref="T:MVCViewElementPostBackTrigger.InitializeToolBarPlaceHolderSubmitCounterProposalElement"/>' 
        /// injectable method for <see cref="T:MVCViewElementPostBackTrigger.MVCViewButton"/>
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSubmitCounterProposalElement()
        {
            // Built once; a repeated call leaves the existing counter-proposal button untouched.
            if ((this._tbToolBarPlaceHolderBtnSubmitCounterProposal == null))
            {
                StringValueWrapper tooltipExpression = new StringValueWrapper("Submit");
                // No IsVisible is set, so visibility falls to MVCViewButton's own default rather
                // than to the model. The label "Submit" is the same one used on the hidden Submit
                // Reply button.
                this._tbToolBarPlaceHolderBtnSubmitCounterProposal = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSubmitCounterProposal")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSubmitCounterProposal",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tooltipExpression,
                    Text = tooltipExpression,
                    CssClass = "btn btn-secondary btn-sm",
                }
                ;
                if ((this._tbToolBarPlaceHolderBtnSubmitCounterProposal.Text is StringFormatValueWrapper))
                {
                    List<object> dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._tbToolBarPlaceHolderBtnSubmitCounterProposal.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                        }
                        );
                    }
                    this._tbToolBarPlaceHolderBtnSubmitCounterProposal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // Sends the same two view-model JSON arguments as the Update button, but to the
                // SubmitCounterProposal action of this instance's area and controller.
                this._tbToolBarPlaceHolderBtnSubmitCounterProposal.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SubmitCounterProposal",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = 
                    new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                    // Same argument names as the Save trigger; any change must be
                                    // made in both places to keep the two actions consistent.
                                    Name = "viewModelsDataJSONStringBusinessItemValues", 
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
                                            ViewModelName = new StringValueWrapper("BusinessItemValues"),
                                        },
                                },
                            new MVCViewArgument() {
                                    Name = "viewModelsDataJSONPricelistLineValues", 
                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
                                            ViewModelName = new StringValueWrapper("PriceListLineValues"),
                                        },
                                }}),
                }
                );
                // The "ProcedureReplyEdit.SubmitCounterProposal" key is applied to the finished
                // button before it is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyEdit.SubmitCounterProposal"}, this._tbToolBarPlaceHolderBtnSubmitCounterProposal);
                // Registers under "ToolBarPlaceHolderSubmitCounterProposal". This name is distinct
                // from the "ToolBarPlaceHolderSubmitReply" registration even though both buttons
                // read "Submit".
                AddViewElementInstance("ToolBarPlaceHolderSubmitCounterProposal", this._tbToolBarPlaceHolderBtnSubmitCounterProposal);
            }
        }
        #endregion
    }
}
