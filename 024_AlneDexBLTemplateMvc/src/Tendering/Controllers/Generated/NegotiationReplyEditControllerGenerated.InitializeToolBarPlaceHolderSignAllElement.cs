/*
 * Builds the toolbar buttons of the negotiation reply editing page: Sign All, Encrypt & Submit,
 * Submit and Update. Each method builds its button only once, guarded by a null check on its
 * field. It sets the id, style, caption, parent toolbar and a visibility lambda that reads the
 * model. It then attaches a click trigger, applies service action configuration under an action
 * key and registers the button under a view element name. Sign All, Encrypt & Submit and Update
 * post back to actions of this same controller over Ajax, while Submit opens a delivery panel page
 * in a modal dialog, whose title and arguments are read from the model while the button is being
 * built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    /// <summary>
    /// Controller used for editing negotiation replies.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        
        /// <summary>
        /// InitializeToolBarPlaceHolderSignAllElement
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSignAllElement()
        {
            // The null check means the body runs once per controller instance; a second call
            // leaves the existing button, its single click trigger and its single registration
            // unchanged.
            if ((this._tbToolBarPlaceHolderBtnSignAll == null))
            {
                // One wrapper instance is shared by Text and HelpText below, so the caption and
                // the help text always match.
                StringValueWrapper tempToolBarPlaceHolderBtnSignAll_Text = new StringValueWrapper("Sign All");
                // The visibility lambda reads the model each time it is invoked, not here. It
                // yields true only when QuestionnaireLocked has a value whose inner value equals
                // true and the reply's BaseState equals Rejected; a locked questionnaire on a
                // reply in any other state hides the button. The reply and its negotiation data
                // are read without checks, so the model must supply them whenever visibility is
                // evaluated.
                this._tbToolBarPlaceHolderBtnSignAll = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSignAll")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSignAll",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && object.Equals(this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value, true) && object.Equals(this.Model.CurrentNegotiationReply.Value.BaseState.Value, ReplyStateDataContract.Rejected)) ? true : false)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tempToolBarPlaceHolderBtnSignAll_Text,
                    Text = tempToolBarPlaceHolderBtnSignAll_Text,
                };
                // Only a format wrapper carries placeholder values, so this block runs just for
                // one; a plain string caption skips it and gets no data-sentencevalues attribute.
                if ((this._tbToolBarPlaceHolderBtnSignAll.Text is StringFormatValueWrapper))
                {
                    List<object> tbDynamicSentenceValuesSerializer = new List<object>();
                    StringFormatValueWrapper dynamicSentenceWrapper = (this._tbToolBarPlaceHolderBtnSignAll.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynamicSentenceWrapper.Values)
                    {
                        // KeyPath is always empty and an unset value becomes an empty string, so
                        // values "A" and unset serialize as
                        // [{KeyPath:"",Value:"A"},{KeyPath:"",Value:""}].
                        tbDynamicSentenceValuesSerializer.Add(new
                        {
                            KeyPath = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    // The list is serialized for use inside an HTML attribute and written under
                    // the data-sentencevalues key, replacing any earlier value stored there.
                    this._tbToolBarPlaceHolderBtnSignAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tbDynamicSentenceValuesSerializer);
                }
                // A click posts back to the SignAll action of this same area and controller by
                // Ajax; BypassFormSubmit is false, so the form is part of the request, and
                // BlockForm is set.
                this._tbToolBarPlaceHolderBtnSignAll.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SignAll",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The action key names the controller action the click reaches, in
                // Controller.Action form, and is applied to this button.
                this.GetServiceActionConfiguration(new List<string> {
                        "NegotiationReplyEdit.SignAll"}, this._tbToolBarPlaceHolderBtnSignAll);
                // The registration name drops the Btn part of the field name; each of the four
                // methods registers under its own name.
                this.AddViewElementInstance("ToolBarPlaceHolderSignAll", this._tbToolBarPlaceHolderBtnSignAll);
            }
        }
        
        /// <summary>
        /// InitializeToolBarPlaceHolderEncryptSubmitElement
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEncryptSubmitElement()
        {
            // Same once-only guard as Sign All; the steps below follow the same pattern with the
            // EncryptSubmit action.
            if ((this._tbToolBarPlaceHolderBtnEncryptSubmit == null))
            {
                StringValueWrapper tempToolBarPlaceHolderBtnEncryptSubmit_Text = new StringValueWrapper("Encrypt & Submit");
                // Visible only when the questionnaire is locked and EnvelopeFinshedEncryption
                // holds true. Both flags are checked for a value before they are read, but the
                // model must supply the reply and its negotiation data whenever this button is
                // rendered.
                this._tbToolBarPlaceHolderBtnEncryptSubmit = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnEncryptSubmit")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnEncryptSubmit",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue) && object.Equals(this.Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value, true) && this.Model.EnvelopeFinshedEncryption.HasValue && object.Equals(this.Model.EnvelopeFinshedEncryption.Value.Value, true))),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tempToolBarPlaceHolderBtnEncryptSubmit_Text,
                    Text = tempToolBarPlaceHolderBtnEncryptSubmit_Text,
                };
                // Same attribute serialization as for Sign All, applied only when the caption is a
                // format wrapper.
                if ((this._tbToolBarPlaceHolderBtnEncryptSubmit.Text is StringFormatValueWrapper))
                {
                    List<object> tbDynamicSentenceValuesSerializer = new List<object>();
                    StringFormatValueWrapper dynamicSentenceWrapper = (this._tbToolBarPlaceHolderBtnEncryptSubmit.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynamicSentenceWrapper.Values)
                    {
                        tbDynamicSentenceValuesSerializer.Add(new
                        {
                            KeyPath = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceHolderBtnEncryptSubmit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tbDynamicSentenceValuesSerializer);
                }
                // Posts back to EncryptSubmit on this same area and controller by Ajax, with the
                // form submitted and blocked as for Sign All.
                this._tbToolBarPlaceHolderBtnEncryptSubmit.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "EncryptSubmit",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The key matches the EncryptSubmit action that the click trigger targets.
                this.GetServiceActionConfiguration(new List<string> {
                        "NegotiationReplyEdit.EncryptSubmit"}, this._tbToolBarPlaceHolderBtnEncryptSubmit);
                this.AddViewElementInstance("ToolBarPlaceHolderEncryptSubmit", this._tbToolBarPlaceHolderBtnEncryptSubmit);
            }
        }
        
        /// <summary>
        /// InitializeToolBarPlaceHolderSubmitReplyElement
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSubmitReplyElement()
        {
            // Guarded the same way, but unlike the other three buttons its click opens a dialog
            // instead of posting back.
            if ((this._tbToolBarPlaceHolderBtnSubmitReply == null))
            {
                StringValueWrapper tempToolBarPlaceHolderBtnSubmitReply_Text = new StringValueWrapper("Submit");
                this._tbToolBarPlaceHolderBtnSubmitReply = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSubmitReply")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSubmitReply",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tempToolBarPlaceHolderBtnSubmitReply_Text,
                    Text = tempToolBarPlaceHolderBtnSubmitReply_Text,
                };
                if ((this._tbToolBarPlaceHolderBtnSubmitReply.Text is StringFormatValueWrapper))
                {
                    List<object> tbDynamicSentenceValuesSerializer = new List<object>();
                    StringFormatValueWrapper dynamicSentenceWrapper = (this._tbToolBarPlaceHolderBtnSubmitReply.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynamicSentenceWrapper.Values)
                    {
                        tbDynamicSentenceValuesSerializer.Add(new
                        {
                            KeyPath = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceHolderBtnSubmitReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tbDynamicSentenceValuesSerializer);
                }
                // The trigger collection is taken into a local first, and the dialog trigger is
                // built in the nested block and added at its end.
                MVCViewElementTriggerCollection typedTrigger = this._tbToolBarPlaceHolderBtnSubmitReply.OnClick;
                {
                    // Every dialog setting is fixed here: the title is taken from
                    // DeliveryPanelModalTitle.Value once, when the button is first built, not on
                    // each render.
                    MVCViewElementOpenPageInModalDialogBoxTrigger typedTriggerInstance = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    typedTriggerInstance.ModalDialogId = "NegotiationReplyDeliveryPanelModal";
                    typedTriggerInstance.Title = this.Model.DeliveryPanelModalTitle.Value;
                    typedTriggerInstance.ScrollBar = false;
                    typedTriggerInstance.EscClose = false;
                    // EscClose is false while ModalClose is true, so the two closing options are
                    // configured differently.
                    typedTriggerInstance.ModalClose = true;
                    typedTriggerInstance.ShowTitle = true;
                    typedTriggerInstance.IframeScrollBar = true;
                    // Uses the AREA_NAME constant rather than this.AreaName as the post-back
                    // buttons do, and targets the Index action of the DeliveryPanel controller.
                    typedTriggerInstance.AreaName = AREA_NAME;
                    typedTriggerInstance.ControllerName = "DeliveryPanel";
                    typedTriggerInstance.ActionName = "Index";
                    // The arguments pass the reply's opportunity dossier identifier, the reply's
                    // own unique identifier and the current URL as prevCtxUrl. All three are read
                    // now, and CurrentNegotiationReply.Value must be a
                    // NegotiationReplyModelGenerated, or the cast throws.
                    typedTriggerInstance.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    Name = "opportunityDossierUniqueIdentifier",
                                    Value = ((NegotiationReplyModelGenerated)this.Model.CurrentNegotiationReply.Value).OpportunityDossierUniqueIdentifier,
                                },
                                new MVCViewArgument {
                                    Name = "externalProposalUniqueIdentifier",
                                    Value = ((NegotiationReplyModelGenerated)this.Model.CurrentNegotiationReply.Value).UniqueIdentifier,
                                },
                                new MVCViewArgument {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl,
                                }});
                    // Adding the finished trigger gives the click exactly one dialog action, since
                    // the guard stops this block from running twice.
                    typedTrigger.Add(typedTriggerInstance);
                }
                // The key here is DeliveryPanel.Index, the page the dialog opens, not an action of
                // this controller.
                this.GetServiceActionConfiguration(new List<string> {
                        "DeliveryPanel.Index"}, this._tbToolBarPlaceHolderBtnSubmitReply);
                // Registered under its own name like the other buttons.
                this.AddViewElementInstance("ToolBarPlaceHolderSubmitReply", this._tbToolBarPlaceHolderBtnSubmitReply);
            }
        }
        
        /// <summary>
        /// InitializeToolBarPlaceHolderUpdateButtonElement
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            // Once-only guard, as for the other buttons.
            if ((this._tbToolBarPlaceHolderBtnUpdateButton == null))
            {
                StringValueWrapper tempToolBarPlaceHolderBtnUpdateButton_Text = new StringValueWrapper("Update");
                // Visible unless CurrentPerspective equals ViewReply; object.Equals returns false
                // when the perspective is null, so the button shows in that case too.
                this._tbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnUpdateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditPerspectiveEnum.ViewReply) == false)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = tempToolBarPlaceHolderBtnUpdateButton_Text,
                    Text = tempToolBarPlaceHolderBtnUpdateButton_Text,
                };
                if ((this._tbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper))
                {
                    List<object> tbDynamicSentenceValuesSerializer = new List<object>();
                    StringFormatValueWrapper dynamicSentenceWrapper = (this._tbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in dynamicSentenceWrapper.Values)
                    {
                        tbDynamicSentenceValuesSerializer.Add(new
                        {
                            KeyPath = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty),
                        });
                    }
                    this._tbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tbDynamicSentenceValuesSerializer);
                }
                // A click posts back to the Save action by Ajax; each argument's value is a
                // request for the JSON of the named view model, BusinessItemValues and
                // PriceListLineValues.
                this._tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // Argument names and view model names are independent strings,
                                    // as the second pair shows with Pricelist in the argument
                                    // against PriceListLineValues in the view model.
                                    Name = "viewModelsDataJSONStringBusinessItemValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue {
                                        ViewModelName = new StringValueWrapper("BusinessItemValues"),
                                    },
                                },
                                new MVCViewArgument {
                                    Name = "viewModelsDataJSONPricelistLineValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue {
                                        ViewModelName = new StringValueWrapper("PriceListLineValues"),
                                    },
                                }}),
                });
                // The key matches the Save action that the click trigger targets.
                this.GetServiceActionConfiguration(new List<string> {
                        "NegotiationReplyEdit.Save"}, this._tbToolBarPlaceHolderBtnUpdateButton);
                // Registered under its own name, completing the four toolbar buttons.
                this.AddViewElementInstance("ToolBarPlaceHolderUpdateButton", this._tbToolBarPlaceHolderBtnUpdateButton);
            }
        }
    }
}
