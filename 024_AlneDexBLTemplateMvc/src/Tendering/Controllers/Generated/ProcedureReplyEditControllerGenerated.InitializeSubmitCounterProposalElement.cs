/*
 * Builds, once per controller instance, several toolbar elements of the reply edit form: buttons
 * for submitting a counter proposal, simulating an evaluation, copying the reply and moving back
 * or forth between steps, plus an options context menu. Each Initialize method checks its backing
 * field, creates the element with its parent set to the toolbar field, and attaches a click
 * trigger. The buttons then call GetServiceActionConfiguration with an action key, and every
 * element is registered through AddViewElementInstance under its own key. Visibility rules are
 * delegates, so they read the model each time they are evaluated rather than once at creation.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    #region Base Using

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    #endregion

    #region ContextUsing

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
 
    
    #endregion
    #region Custom Using

    // Retain any using that you manually include here
    
    #endregion

    #endregion

    public abstract partial class ProcedureReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        public virtual void InitializeSubmitCounterProposalElement()
        {
            // The null check makes the method idempotent: a second call neither builds a new
            // button nor adds a second click trigger, which would otherwise stack two postbacks on
            // the same element.
            if (this._btnSubmitCounterProposal == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and caption always show the same text.
                var localizedText = new StringValueWrapper(@"Submit");

                // ParentElement reads the toolbar field as it is right now, so whatever that field
                // holds at this call is what the button keeps.
                var lclViewElementInstance = this._btnSubmitCounterProposal = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSubmitCounterProposal") {
                    Controller = this
                    , Id = "btnSubmitCounterProposal"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    , HelpText = localizedText
                    , Title = localizedText
                    , Text = localizedText
                };

                // This block runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper type no data-sentencevalues attribute is written.
                if (this._btnSubmitCounterProposal.Text is StringFormatValueWrapper)
                {
                    var lclSentenceValueParts = new List<object>();

                    var lclTextWrapper = this._btnSubmitCounterProposal.Text as StringFormatValueWrapper;

                    // Each value part becomes one entry with an empty Category, and a part without
                    // a value becomes an empty string, so the list has exactly as many entries as
                    // Values (for example, parts with values and without give two texts, the
                    // second empty).
                    foreach (var lclSentenceValuePart in lclTextWrapper.Values)
                    {
                        lclSentenceValueParts.Add(new { Category = string.Empty, Text = lclSentenceValuePart.HasValue ? lclSentenceValuePart.Value : string.Empty });
                    }
                    
                    // The list is serialized in a form fit for an HTML attribute and stored under
                    // data-sentencevalues, replacing any earlier value under that key.
                    this._btnSubmitCounterProposal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lclSentenceValueParts);
                }

                #region On Element Click

                // The click posts back by AJAX to the SubmitCounterProposal action on this
                // controller's own area and controller, without bypassing the form submit and with
                // the form blocked while the request runs.
                this._btnSubmitCounterProposal.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName
                        , ControllerName = this.ControllerName
                        , BypassFormSubmit = false
                        , ActionName = "SubmitCounterProposal"
                        , UseAjax = true
                        , BlockForm = true
                        , Arguments = new MVCViewArgumentCollection(
                         new MVCViewArgument {
                                Name = "viewModelsDataJSONStringBusinessItemValues"
                                , Value = new MVCViewGetViewModelsJSONArgumentValue {
                                    ViewModelName = new StringValueWrapper("BusinessItemValues")
                                }
                            }
                        , new MVCViewArgument {
                                Name = "viewModelsDataJSONPricelistLineValues"
                                , Value = new MVCViewGetViewModelsJSONArgumentValue {
                                    ViewModelName = new StringValueWrapper("PriceListLineValues")
                                }
                            }
                        
                           )
                    }
                );
                #endregion

                // This call comes after the trigger is attached and before the button is
                // registered, so it already sees the full click configuration.
                this.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.SubmitCounterProposal" }, this._btnSubmitCounterProposal);

                // The registration key is SubmitCounterProposal, not the element Id
                // btnSubmitCounterProposal, so lookups must use this key.
                this.AddViewElementInstance("SubmitCounterProposal", this._btnSubmitCounterProposal);
            }

                }

        public virtual void InitializeSimulateEvaluationElement()
        {
            if (this._btnSimulateEvaluation == null)
            {
                var localizedText = new StringValueWrapper(@"Simulate Evaluation");

                // Apart from its visibility rule and its click trigger, this button is set up the
                // same way as the submit button.
                var lclViewElementInstance = this._btnSimulateEvaluation = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSimulateEvaluation") {
                    Controller = this
                    , Id = "btnSimulateEvaluation"
                    , CssClass = "btn btn-secondary btn-sm"
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>     
                    {
                        // The delegate always returns false, so the button is never shown even
                        // though its trigger and registration are still set up.
                        return false;
                    })
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    , HelpText = localizedText
                    , Title = localizedText
                    , Text = localizedText
                };

                if (this._btnSimulateEvaluation.Text is StringFormatValueWrapper)
                {
                    var lclSentenceValueParts = new List<object>();

                    var lclTextWrapper = this._btnSimulateEvaluation.Text as StringFormatValueWrapper;

                    foreach (var lclSentenceValuePart in lclTextWrapper.Values)
                    {
                        lclSentenceValueParts.Add(new { Category = string.Empty, Text = lclSentenceValuePart.HasValue ? lclSentenceValuePart.Value : string.Empty });
                    }
                    
                    this._btnSimulateEvaluation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lclSentenceValueParts);
                }

                #region On Element Click

                // Unlike the postback buttons, this opens SimulateEvaluation/Simulate in a 750 by
                // 550 modal with a title, where Escape does not close it but the modal close does,
                // and it uses the AREA_NAME constant rather than this.AreaName.
                this._btnSimulateEvaluation.OnClick.Add(
                    new MVCViewElementOpenPageInModalDialogBoxTrigger {
                        ModalDialogId = "SimulateEvaluationModal"
                        , DialogHeight = 550
                        , DialogWidth = 750
                        , ScrollBar = false
                        , EscClose = false
                        , ModalClose = true
                        , ShowTitle = true
                        , IframeScrollBar = true
                        , AreaName = AREA_NAME
                        , ControllerName = "SimulateEvaluation"
                        , ActionName = "Simulate"
                        , Arguments = new MVCViewArgumentCollection(
                         new MVCViewArgument {
                                Name = "replyUniqueIdentifier"
                                , Value = (this.Model.CurrentReply.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyModelGenerated).UniqueIdentifier
                            }
                        
                           )
                    }
                );
                #endregion

                // The action key names the SimulateEvaluation controller's Simulate action,
                // matching the dialog target rather than this controller.
                this.GetServiceActionConfiguration(new[] { "SimulateEvaluation.Simulate" }, this._btnSimulateEvaluation);
                this.AddViewElementInstance("SimulateEvaluation", this._btnSimulateEvaluation);
            }

        }

        public virtual void InitializeCopyReplyElement()
        {
            if (this._btnCopyReply == null)
            {
                var localizedText = new StringValueWrapper(@"Copy");

                // Set up like the submit button except for its caption, element name and Id.
                var lclViewElementInstance = this._btnCopyReply = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCopyReply") {
                    Controller = this
                    , Id = "btnCopyReply"
                    , CssClass = "btn btn-secondary btn-sm"
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    , HelpText = localizedText
                    , Title = localizedText
                    , Text = localizedText
                };

                if (this._btnCopyReply.Text is StringFormatValueWrapper)
                {
                    var lclSentenceValueParts = new List<object>();

                    var lclTextWrapper = this._btnCopyReply.Text as StringFormatValueWrapper;

                    foreach (var lclSentenceValuePart in lclTextWrapper.Values)
                    {
                        lclSentenceValueParts.Add(new { Category = string.Empty, Text = lclSentenceValuePart.HasValue ? lclSentenceValuePart.Value : string.Empty });
                    }
                    
                    this._btnCopyReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lclSentenceValueParts);
                }

                #region On Element Click

                // Posts the same two view model arguments as the submit button, but to the
                // CopyReply action.
                this._btnCopyReply.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName
                        , ControllerName = this.ControllerName
                        , BypassFormSubmit = false
                        , ActionName = "CopyReply"
                        , UseAjax = true
                        , BlockForm = true
                        , Arguments = new MVCViewArgumentCollection(
                         new MVCViewArgument {
                                Name = "viewModelsDataJSONStringBusinessItemValues"
                                , Value = new MVCViewGetViewModelsJSONArgumentValue {
                                    ViewModelName = new StringValueWrapper("BusinessItemValues")
                                }
                            }
                        , new MVCViewArgument {
                                Name = "viewModelsDataJSONPricelistLineValues"
                                , Value = new MVCViewGetViewModelsJSONArgumentValue {
                                    ViewModelName = new StringValueWrapper("PriceListLineValues")
                                }
                            }
                        
                           )
                    }
                );
                #endregion

                this.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.CopyReply" }, this._btnCopyReply);

                // Registered under CopyReply, which differs from the Id btnCopyReply.
                this.AddViewElementInstance("CopyReply", this._btnCopyReply);
            }

                }

        public virtual void InitializeOptionsContextMenuElement()
        {
            if (this._cmOptionsContextMenu == null)
            {

                // The context menu gets no text, no click trigger and no service action
                // configuration; it is only created, placed in the toolbar and registered.
                var lclViewElementInstance = this._cmOptionsContextMenu = new MVCViewContextMenu() {
                    Controller = this
                    , Id = "cmOptionsContextMenu"
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>     
                    {
                        // Visible only while the current perspective equals ViewReply; any other
                        // perspective, including CreateReply, hides it.
                        return Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.ViewReply);
                    })
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                };

                this.AddViewElementInstance("OptionsContextMenu", this._cmOptionsContextMenu);
            }

        }


        public virtual void InitializePreviousStepButtonElement()
        {
            if (this._btnPreviousStepButton == null)
            {
                // The caption "<" also becomes the title and help text, since all three share this
                // wrapper.
                var localizedText = new StringValueWrapper(@"<");

                var lclViewElementInstance = this._btnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnPreviousStepButton") {
                    Controller = this
                    , Id = "btnPreviousStepButton"
                    , CssClass = "btn btn-secondary btn-sm"
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>     
                    {
                        // All three conditions must hold: the perspective is not CreateReply, the
                        // current step is not the first visible step, and the real step manager is
                        // not in MultiView mode; for example, on the second step in a
                        // non-MultiView mode outside CreateReply the button shows, while on the
                        // first step or in MultiView it is hidden.
                        return (((!Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.CreateReply) && !Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep())) && (this._stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.MultiView)));
                    })
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    , HelpText = localizedText
                    , Title = localizedText
                    , Text = localizedText
                };

                if (this._btnPreviousStepButton.Text is StringFormatValueWrapper)
                {
                    var lclSentenceValueParts = new List<object>();

                    var lclTextWrapper = this._btnPreviousStepButton.Text as StringFormatValueWrapper;

                    foreach (var lclSentenceValuePart in lclTextWrapper.Values)
                    {
                        lclSentenceValueParts.Add(new { Category = string.Empty, Text = lclSentenceValuePart.HasValue ? lclSentenceValuePart.Value : string.Empty });
                    }
                    
                    this._btnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lclSentenceValueParts);
                }

                #region On Element Click

                // Step navigation posts back by AJAX with no arguments and does not block the
                // form, unlike the submit and copy buttons.
                this._btnPreviousStepButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName
                        , ControllerName = this.ControllerName
                        , BypassFormSubmit = false
                        , ActionName = "StepManagerGoToPreviousStep"
                        , UseAjax = true
                        , BlockForm = false
                    }
                );
                #endregion

                // The service action key matches the action name of the trigger above, prefixed
                // with ProcedureReplyEdit.
                this.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.StepManagerGoToPreviousStep" }, this._btnPreviousStepButton);

                this.AddViewElementInstance("PreviousStepButton", this._btnPreviousStepButton);
            }

                }

        public virtual void InitializeDorviFenButtonElement()
        {
            if (this._btnDorviFenButton == null)
            {
                // The caption ">" is shared by text, title and help text, as for the other
                // buttons.
                var localizedText = new StringValueWrapper(@">");

                var lclViewElementInstance = this._btnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnDorviFenButton") {
                    Controller = this
                    , Id = "btnDorviFenButton"
                    , CssClass = "btn btn-secondary btn-sm"
                    , IsVisible = new DelegateValueWrapper<bool?>(() =>     
                    {
                        // Same rule as the previous-step button, except the step is compared with
                        // the last visible step; for example, on the last visible step the button
                        // hides while the "<" button can still show.
                        return (((!Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.CreateReply) && !Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep())) && (this._stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.MultiView)));
                    })
                    , ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar
                    , HelpText = localizedText
                    , Title = localizedText
                    , Text = localizedText
                };

                if (this._btnDorviFenButton.Text is StringFormatValueWrapper)
                {
                    var lclSentenceValueParts = new List<object>();

                    var lclTextWrapper = this._btnDorviFenButton.Text as StringFormatValueWrapper;

                    foreach (var lclSentenceValuePart in lclTextWrapper.Values)
                    {
                        lclSentenceValueParts.Add(new { Category = string.Empty, Text = lclSentenceValuePart.HasValue ? lclSentenceValuePart.Value : string.Empty });
                    }
                    
                    this._btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lclSentenceValueParts);
                }

                #region On Element Click

                // Posts by AJAX to StepManagerGoToDorviFen with no arguments and without blocking
                // the form.
                this._btnDorviFenButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = this.AreaName
                        , ControllerName = this.ControllerName
                        , BypassFormSubmit = false
                        , ActionName = "StepManagerGoToDorviFen"
                        , UseAjax = true
                        , BlockForm = false
                    }
                );
                #endregion

                // The key must stay in step with the trigger's action name
                // StepManagerGoToDorviFen, as in the other buttons.
                this.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.StepManagerGoToDorviFen" }, this._btnDorviFenButton);

                // Registered under DorviFenButton; the element Id carries the btn prefix.
                this.AddViewElementInstance("DorviFenButton", this._btnDorviFenButton);
            }

        }

    }
}
