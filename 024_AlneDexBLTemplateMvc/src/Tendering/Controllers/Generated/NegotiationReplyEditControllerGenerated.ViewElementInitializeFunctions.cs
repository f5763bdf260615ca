/*
 * Builds four toolbar buttons for the negotiation reply edit page: Sign All, Encrypt & Submit,
 * Submit and Update. Each Initialize method creates its button field only once and places it under
 * the toolbar element held in a shared field. It then sets a visibility rule that reads the Model
 * through a lambda and attaches a click trigger. Finally it applies the service action
 * configuration and registers the button under a short name. The toolbar field is read when each
 * button is built, so it has to be set first, or ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        #region ViewElementInitializeFunctions
        /// <summary>
        /// Builds the Sign All button, which posts to SignAll and is shown only while the
        /// questionnaire is locked and the reply waits for all signatures.
        /// </summary>
        public virtual
             void InitializeSignAllElement()
        {
            // Initialization happens once per controller instance. A second call keeps the first
            // button, so its click trigger and registration are not added twice.
            if (this._btnSignAll == null)
            {
                // One wrapper is shared by help text, title and text, so all three always show the
                // same string.
                StringValueWrapper textValue = new StringValueWrapper((string)"Sign All");
                #region Linking
                // IsVisible is a lambda, so the Model is read each time visibility is checked, not
                // when the button is built. A null QuestionnaireLocked or a false one hides the
                // button; only true together with BaseState WaitingSigningForAll shows it.
                this._btnSignAll = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSignAll")
                {
                    Controller = this,
                    Id = "btnSignAll",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Equals(true) && Model.CurrentNegotiationReply.Value.BaseState.Value.Equals(AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.WaitingSigningForAll); }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                #region CustomizeTitle
                // Runs only when the button text is a format wrapper. Each format value becomes
                // one {id, code} entry in order, and a value that has none becomes an empty code,
                // so the list length always equals the number of format values.
                if (this._btnSignAll.Text is StringFormatValueWrapper)
                {
                    // The list is built fresh for each button, so no entries carry over from
                    // another button's format values.
                    List<object> aoSentenceValues = new List<object>();
                    // The is test just above means this as cast is never null inside the block.
                    StringFormatValueWrapper aoTempSentence = this._btnSignAll.Text as StringFormatValueWrapper;
                    // Format values are walked in their stored order, which fixes the order of the
                    // entries the client reads back.
                    foreach (IValueWrapper<string> aoTempValue in aoTempSentence.Values)
                    {
                        // The id is always empty. For example, values "A" and one with no value
                        // give [{id:"",code:"A"},{id:"",code:""}].
                        aoSentenceValues.Add(new { id = string.Empty, code = aoTempValue.HasValue ? aoTempValue.Value : string.Empty });
                    }
                    // Written as an HTML-attribute-safe JSON string so the client can rebuild the
                    // sentence.
                    this._btnSignAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aoSentenceValues);
                }
                #endregion
                #region OnClickTrigger
                // Clicking posts back by Ajax to this controller's SignAll action and blocks the
                // form while the request runs. BypassFormSubmit is false, so the form data goes
                // with it.
                this._btnSignAll.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SignAll",
                        UseAjax = true,
                        BlockForm = true,
                    });
                #endregion // OnTrigger
                // The service action key must name the action the click reaches, here
                // NegotiationReplyEdit.SignAll.
                this.GetServiceActionConfiguration(new List<string>{"NegotiationReplyEdit.SignAll"}, this._btnSignAll);
                // Registered under "SignAll", without the btn prefix used for Id.
                this.AddViewElementInstance("SignAll", _btnSignAll);
                #endregion // Linking
            }
        }
    
        /// <summary>
        /// Builds the Encrypt &amp; Submit button, which posts to EncryptSubmit once the envelope
        /// encryption has finished.
        /// </summary>
        public virtual
             void InitializeEncryptSubmitElement()
        {
            // Same once-only guard as the other buttons.
            if (this._btnEncryptSubmit == null)
            {
                // As with the other buttons, one wrapper feeds help text, title and text.
                StringValueWrapper textValue = new StringValueWrapper((string)"Encrypt & Submit");
                #region Linking
                // Unlike Sign All, no reply state is checked here. The button needs
                // QuestionnaireLocked true, and EnvelopeFinshedEncryption must have a value whose
                // inner Value is true. That is the same flag the envelope auto-refresh element
                // polls, so the button can appear after a later visibility check once encryption
                // completes.
                this._btnEncryptSubmit = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnEncryptSubmit")
                {
                    Controller = this,
                    Id = "btnEncryptSubmit",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && (Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Equals(true) && Model.EnvelopeFinshedEncryption.HasValue && Model.EnvelopeFinshedEncryption.Value.Value.Equals(true))); }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                #region CustomizeTitle
                // Same sentence-values step as for Sign All, applied to this button's text.
                if (this._btnEncryptSubmit.Text is StringFormatValueWrapper)
                {
                    // Each entry keeps an empty id and the format value as code.
                    List<object> aoSentenceValues = new List<object>();
                    // The preceding is check means the cast cannot yield null here.
                    StringFormatValueWrapper aoTempSentence = this._btnEncryptSubmit.Text as StringFormatValueWrapper;
                    // Order of the format values is kept in the serialized list.
                    foreach (IValueWrapper<string> aoTempValue in aoTempSentence.Values)
                    {
                        // A format value without a value becomes an empty code rather than being
                        // skipped, so positions stay aligned.
                        aoSentenceValues.Add(new { id = string.Empty, code = aoTempValue.HasValue ? aoTempValue.Value : string.Empty });
                    }
                    // Stored under the same attribute name as the other buttons, so one client
                    // routine can read all of them.
                    this._btnEncryptSubmit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aoSentenceValues);
                }
                #endregion
                #region OnClickTrigger
                // Posts back by Ajax to EncryptSubmit with the form blocked and submitted.
                this._btnEncryptSubmit.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "EncryptSubmit",
                        UseAjax = true,
                        BlockForm = true,
                    });
                #endregion // OnTrigger
                // The key names the EncryptSubmit action that the click posts to.
                this.GetServiceActionConfiguration(new List<string>{"NegotiationReplyEdit.EncryptSubmit"}, this._btnEncryptSubmit);
                // Registered as "EncryptSubmit", the Id without its btn prefix.
                this.AddViewElementInstance("EncryptSubmit", _btnEncryptSubmit);
                #endregion // Linking
            }
        }
    
        /// <summary>
        /// Builds the Submit button, whose click opens the DeliveryPanel Index page in a modal
        /// dialog instead of posting back to this controller.
        /// </summary>
        public virtual
             void InitializeSubmitReplyElement()
        {
            // A second call leaves the existing button and its modal trigger in place.
            if (this._btnSubmitReply == null)
            {
                // Label text shared by help text, title and text.
                StringValueWrapper textValue = new StringValueWrapper((string)"Submit");
                #region Linking
                // The visibility lambda always returns false, so the button is hidden whatever the
                // Model holds, while its trigger and registration are still set up. The modal
                // trigger uses the AREA_NAME constant, whereas the postback triggers use the
                // AreaName property.
                this._btnSubmitReply = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnSubmitReply")
                {
                    Controller = this,
                    Id = "btnSubmitReply",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                #region CustomizeTitle
                // Same format-value serialization as the other buttons.
                if (this._btnSubmitReply.Text is StringFormatValueWrapper)
                {
                    // One anonymous entry is added per format value.
                    List<object> aoSentenceValues = new List<object>();
                    // The cast follows the is check, so it is never null.
                    StringFormatValueWrapper aoTempSentence = this._btnSubmitReply.Text as StringFormatValueWrapper;
                    // Entries follow the order of the format values.
                    foreach (IValueWrapper<string> aoTempValue in aoTempSentence.Values)
                    {
                        // A missing value yields an empty code string.
                        aoSentenceValues.Add(new { id = string.Empty, code = aoTempValue.HasValue ? aoTempValue.Value : string.Empty });
                    }
                    // Written to the data-sentencevalues attribute like the other buttons.
                    this._btnSubmitReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aoSentenceValues);
                }
                #endregion
                #region OnClickTrigger
                // Unlike IsVisible, the modal title and the three argument values are read from
                // the Model once, when this method runs. Later changes to the reply or URL do not
                // reach this trigger.
                this._btnSubmitReply.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = @"NegotiationReplyDeliveryPanelModal",
                        Title = Model.DeliveryPanelModalTitle.Value,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "DeliveryPanel",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new []
                        {
                             new MVCViewArgument { Name = "opportunityDossierUniqueIdentifier", Value = Model.CurrentNegotiationReply.Value.OpportunityDossierUniqueIdentifier },
                             new MVCViewArgument { Name = "externalProposalUniqueIdentifier", Value = Model.CurrentNegotiationReply.Value.UniqueIdentifier },
                             new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl }
                        }),
                    });
                #endregion // OnTrigger
                // Configured against DeliveryPanel.Index because the click opens that page rather
                // than posting to this controller.
                this.GetServiceActionConfiguration(new List<string>{"DeliveryPanel.Index"}, this._btnSubmitReply);
                // Registered as "SubmitReply", even though its click is configured against
                // DeliveryPanel.Index.
                this.AddViewElementInstance("SubmitReply", _btnSubmitReply);
                #endregion // Linking
            }
        }
    
        /// <summary>
        /// Builds the Update button, which saves the reply together with two client view models.
        /// </summary>
        public virtual
             void InitializeUpdateButtonElement()
        {
            // The once-only guard keeps the Save trigger from being added twice.
            if (this._btnUpdateButton == null)
            {
                // Label text shared by help text, title and text.
                StringValueWrapper textValue = new StringValueWrapper((string)"Update");
                #region Linking
                // Visibility depends only on the current perspective. ViewReply hides the button,
                // and any other perspective value shows it.
                this._btnUpdateButton = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnUpdateButton")
                {
                    Controller = this,
                    Id = "btnUpdateButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return !Model.CurrentPerspective.Equals(NegotiationReplyEditPerspectiveEnum.ViewReply); }),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue,
                };
                #region CustomizeTitle
                // Same format-value serialization as the other buttons.
                if (this._btnUpdateButton.Text is StringFormatValueWrapper)
                {
                    // A new list is built for this button only.
                    List<object> aoSentenceValues = new List<object>();
                    // The cast cannot fail after the is check.
                    StringFormatValueWrapper aoTempSentence = this._btnUpdateButton.Text as StringFormatValueWrapper;
                    // Format values are processed in order.
                    foreach (IValueWrapper<string> aoTempValue in aoTempSentence.Values)
                    {
                        // Each value becomes a code with an empty id, and an unset value becomes
                        // an empty code.
                        aoSentenceValues.Add(new { id = string.Empty, code = aoTempValue.HasValue ? aoTempValue.Value : string.Empty });
                    }
                    // The JSON is made safe for an HTML attribute before it is stored.
                    this._btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(aoSentenceValues);
                }
                #endregion
                #region OnClickTrigger
                // Save receives both the form and two client view models serialized as JSON. MVC
                // binds arguments to action parameters by name, so these Name strings must match
                // the Save action's parameter names exactly; the two names follow different
                // patterns.
                this._btnUpdateButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Save",
                        UseAjax = true,
                        BlockForm = true,
                        Arguments = new MVCViewArgumentCollection(new []
                        {
                             new MVCViewArgument { Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("BusinessItemValues") } },
                             new MVCViewArgument { Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("PriceListLineValues") } }
                        }),
                    });
                #endregion // OnTrigger
                // Ties the button to the NegotiationReplyEdit.Save service action that the click
                // posts to.
                this.GetServiceActionConfiguration(new List<string>{"NegotiationReplyEdit.Save"}, this._btnUpdateButton);
                // Registered as "UpdateButton" after the trigger and service configuration are in
                // place.
                this.AddViewElementInstance("UpdateButton", _btnUpdateButton);
                #endregion // Linking
            }
        }
        #endregion // ViewElementsInitializeFunctions
    }
}
