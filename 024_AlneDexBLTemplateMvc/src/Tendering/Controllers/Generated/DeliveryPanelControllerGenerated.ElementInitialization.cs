/*
 * Builds the view elements for the proposal submission terms block of the delivery panel, plus one
 * spacer per row of the proposals repeater. The fieldset initializer creates the fieldset, then
 * calls the initializers for the description div, the agreement div and the timestamps element,
 * and appends each result as a child; the two divs build their own children the same way. Each
 * fieldset-branch initializer stores its element in a controller field and returns early when that
 * field is already set, so the tree is built once per controller instance and an element built
 * earlier is reused. Visibility and bound values are lambdas over the model, while the modal link
 * reads its title and model key when it is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
    {
        #region Element Initialization
        #region Repeater: ucProposalDeliveries
        #region Label: ProposalReadyToSubmissionMainBottomSpacer2
        /// <summary>
        ///  Spacer 2
        /// </summary>
        #endregion
        public virtual MVCViewLiteral InitializeProposalReadyToSubmissionMainBottomSpacer2Element(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals) {
            // Unlike the other initializers, this one keeps no field and has no null guard, so
            // every call returns a new literal; the repeater calls it once per row, passing that
            // row's node and index.
            MVCViewLiteral _litProposalSpacer2;
            _litProposalSpacer2 = new MVCViewLiteral();
            _litProposalSpacer2.Controller = this;
            // The row index keeps ids unique across rows; for example, row 3 gives
            // "divProposalReadyToSubmissionMainBottom_3_litSpacer2".
            _litProposalSpacer2.Id = string.Format("divProposalReadyToSubmissionMainBottom_{0}_litSpacer2", rowIdxProposals);
            // The lambda captures this row's item and reads the model each time it is invoked, so
            // visibility follows the row's current state rather than its state at build time.
            _litProposalSpacer2.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    // object.Equals compares the boxed state with the ReadyForSubmission member,
                    // so any other state, or a null state value, gives false and hides the spacer.
                    return (bool?)(object.Equals(item.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.ReadyForSubmission));
                });
            // Only the parent reference is set here; the literal is not added to parent's child
            // collection, so the caller must place the returned element itself.
            _litProposalSpacer2.ParentElement = parent;
            _litProposalSpacer2.Text = new StringValueWrapper(" ");
            #region Element Specific Settings
            #region Code Behind Additions
            // Add here any code behind additions that should be called after this element is generated.
            #endregion
            #region Client Script Additions
            // Add here any client script additions that should be called after this element is generated.
            if (_litProposalSpacer2.Text is StringFormatValueWrapper)
            {
                // When the text is a format wrapper, each format argument becomes one entry, so
                // the client side receives the sentence values in the same order as the wrapper
                // holds them.
                List<object> values = new List<object>();
                StringFormatValueWrapper formatValue = _litProposalSpacer2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatValue.Values)
                {
                    // A value without HasValue is sent as an empty string rather than null; for
                    // example, arguments ("5", missing) produce
                    // [{VariableName:"",Value:"5"},{VariableName:"",Value:""}].
                    values.Add(new { VariableName = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                }
                // The list is serialized for use inside an HTML attribute and stored as
                // data-sentencevalues on the element.
                _litProposalSpacer2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            #endregion
            #endregion
            // The new literal goes back to the caller, which owns it from here on.
            return _litProposalSpacer2;
        }
        #endregion
        #region Fieldset: TermsOfProposal
        /// <summary>
        /// A first call builds the whole terms fieldset subtree; later calls return at once because
        /// the field is already set.
        /// </summary>
        public virtual void InitializeTermsOfProposalElement() {
            // This null guard makes the method idempotent. Set the field back to null before
            // calling again if a rebuild is needed.
            if ((this._fdsTermsOfProposal == null)) {
                StringValueWrapper _fdsTermsOfProposalLegend = new StringValueWrapper("Terms of Proposal Submission");
                // The field is assigned before any child initializer runs, because each child
                // copies this field into its ParentElement.
                this._fdsTermsOfProposal = new MVCViewFieldSet("BusinessLine.Tendering.DeliveryPanel.fdsTermsOfProposal");
                this._fdsTermsOfProposal.Controller = this;
                this._fdsTermsOfProposal.Id = "fdsTermsOfProposal";
                this._fdsTermsOfProposal.IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // The fieldset shows only when the can-submit node has a value and that
                        // value equals true; a missing value or false hides the whole block,
                        // including the agreement checkbox.
                        return (bool?)(this.Model.ContractNoticeCanSubmit.HasValue 
                                    && object.Equals(this.Model.ContractNoticeCanSubmit.Value.Value, true));
                    });
                // The parent is taken from whatever _frmContent holds at this moment and is not
                // read again later.
                this._fdsTermsOfProposal.ParentElement = this._frmContent;
                this._fdsTermsOfProposal.SentenceCode = "BusinessLine.Tendering.DeliveryPanel.fdsTermsOfProposal";
                this._fdsTermsOfProposal.Legend = _fdsTermsOfProposalLegend;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                #endregion
                #endregion
                this._fdsTermsOfProposal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initialize-then-add pairs run in this order (description, agreement,
                // timestamps), which sets the order of the children in the collection.
                this.InitializeTermsOfProposalDescriptionElement();
                // Each Add reads the field that the initializer just set; an element built earlier
                // is added again as the same instance, not as a copy.
                this._fdsTermsOfProposal.ChildElements.Add(this._divTermsOfProposalDescription);
                this.InitializeAgreeTermsOfProposalElement();
                this._fdsTermsOfProposal.ChildElements.Add(this._divAgreeTermsOfProposal);
                this.InitializeTimestampsForSubmissionElement();
                this._fdsTermsOfProposal.ChildElements.Add(this._divTimestampsForSubmission);
            }
        }
        #endregion
        #region Div: TermsOfProposalDescription
        /// <summary>
        ///  Terms of proposal submission description
        /// </summary>
        public virtual void InitializeTermsOfProposalDescriptionElement() {
            // The same guard pattern applies: the div and its single disclaimer child are built
            // once per controller.
            if ((this._divTermsOfProposalDescription == null)) {
                this._divTermsOfProposalDescription = new MVCViewDiv();
                this._divTermsOfProposalDescription.Controller = this;
                this._divTermsOfProposalDescription.Id = "divTermsOfProposalDescription";
                // Only a CSS class is set here; no visibility is set on this div, so it is shown
                // or hidden with the parent fieldset.
                this._divTermsOfProposalDescription.CssClass = "MainColor9";
                this._divTermsOfProposalDescription.ParentElement = this._fdsTermsOfProposal;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                #endregion
                #endregion
                this._divTermsOfProposalDescription.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The disclaimer literal must be initialized before the Add, or a null field would
                // be added to the collection.
                this.InitializeDisclaimer1Element();
                this._divTermsOfProposalDescription.ChildElements.Add(this._litDisclaimer1);
            }
        }
        #endregion
        #region Label: Disclaimer1
        /// <summary>
        /// This literal has no fixed text of its own; its content comes from the model's disclaimer
        /// text node.
        /// </summary>
        public virtual void InitializeDisclaimer1Element() {
            if ((this._litDisclaimer1 == null)) {
                this._litDisclaimer1 = new MVCViewLiteral();
                this._litDisclaimer1.Controller = this;
                this._litDisclaimer1.Id = "litDisclaimer1";
                // The lambda returns the model's disclaimer text node whenever it is invoked, so a
                // node replaced after this method runs is still picked up.
                this._litDisclaimer1.ValueNode = () => {
                        return this.Model.FenlalioDisclaimerText;
                    };
                this._litDisclaimer1.ParentElement = this._divTermsOfProposalDescription;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                if (this._litDisclaimer1.Text is StringFormatValueWrapper)
                {
                    // Text is never assigned in this method, so this branch depends on Text
                    // holding a format wrapper by other means.
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValue = this._litDisclaimer1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        values.Add(new { VariableName = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._litDisclaimer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The node gets an identifier named after the element only when the node exists
                // and is enabled; a null or disabled node keeps whatever NodeId it had.
                if (!object.ReferenceEquals(this.Model.FenlalioDisclaimerText, null) && this.Model.FenlalioDisclaimerText.IsEnabled) {
                    MVCViewElementNodeIdentifier _nodeId;
                    // The identifier is built from the node itself and then named
                    // "litDisclaimer1", so the name matches the element Id set above.
                    _nodeId = new MVCViewElementNodeIdentifier(this.Model.FenlalioDisclaimerText);
                    _nodeId.Name = "litDisclaimer1";
                    this.Model.FenlalioDisclaimerText.NodeId = _nodeId;
                }
                #endregion
                #endregion
            }
        }
        #endregion
        #region Div: AgreeTermsOfProposal
        /// <summary>
        ///  Agree with terms
        /// </summary>
        public virtual void InitializeAgreeTermsOfProposalElement() {
            // The agreement div holds the checkbox and the sentence around the modal link;
            // pull-left is its only styling.
            if ((this._divAgreeTermsOfProposal == null)) {
                this._divAgreeTermsOfProposal = new MVCViewDiv();
                this._divAgreeTermsOfProposal.Controller = this;
                this._divAgreeTermsOfProposal.Id = "divAgreeTermsOfProposal";
                this._divAgreeTermsOfProposal.CssClass = "pull-left";
                this._divAgreeTermsOfProposal.ParentElement = this._fdsTermsOfProposal;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                #endregion
                #endregion
                this._divAgreeTermsOfProposal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four children are added in reading order: checkbox, leading text, terms
                // link, trailing text.
                this.InitializeCheckBoxAgreeP3GenElement();
                this._divAgreeTermsOfProposal.ChildElements.Add(this._chkCheckBoxAgreeP3Gen);
                this.InitializeSpanAgree1Element();
                this._divAgreeTermsOfProposal.ChildElements.Add(this._spnSpanAgree1);
                this.InitializeTermsOfProposalModalLinkElement();
                this._divAgreeTermsOfProposal.ChildElements.Add(this._lnkTermsOfProposalModalLink);
                this.InitializeSpanAgree2Element();
                this._divAgreeTermsOfProposal.ChildElements.Add(this._spnSpanAgree2);
            }
        }
        #endregion
        #region CheckBox: CheckBoxAgreeP3Gen
        public virtual void InitializeCheckBoxAgreeP3GenElement() {
            if ((this._chkCheckBoxAgreeP3Gen == null)) {
                // The checkbox has no visible caption; the same empty wrapper instance is used for
                // both HelpText and Title.
                StringValueWrapper _chkCheckBoxAgreeP3GenTitle = new StringValueWrapper("");
                this._chkCheckBoxAgreeP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.DeliveryPanel.chkCheckBoxAgreeP3Gen");
                this._chkCheckBoxAgreeP3Gen.Controller = this;
                this._chkCheckBoxAgreeP3Gen.Id = "chkCheckBoxAgreeP3Gen";
                this._chkCheckBoxAgreeP3Gen.Name = "chkCheckBoxAgreeP3Gen";
                // The checkbox reads its checked state from the model's disclaimer agreement node
                // each time the lambda is invoked.
                this._chkCheckBoxAgreeP3Gen.ValueNode = () => {
                        return this.Model.DisclaimerAgreement;
                    };
                this._chkCheckBoxAgreeP3Gen.ParentElement = this._divAgreeTermsOfProposal;
                this._chkCheckBoxAgreeP3Gen.HelpText = _chkCheckBoxAgreeP3GenTitle;
                this._chkCheckBoxAgreeP3Gen.Title = _chkCheckBoxAgreeP3GenTitle;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                #endregion
                #endregion
                this._chkCheckBoxAgreeP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DisclaimerAgreementChange", UseAjax = true, BlockForm = true});
                // After the click trigger above is registered (an Ajax post to
                // DisclaimerAgreementChange that blocks the form and still submits it), the
                // agreement node is tagged with this element's name if it exists and is enabled.
                // The DeliveryPanel.DisclaimerAgreementChange key and the checkbox are then passed
                // to the base GetServiceActionConfiguration.
                if (!object.ReferenceEquals(this.Model.DisclaimerAgreement, null) && this.Model.DisclaimerAgreement.IsEnabled) {
                    MVCViewElementNodeIdentifier _nodeId;
                    // The identifier pairs the node with the name "chkCheckBoxAgreeP3Gen", the
                    // same string used for the checkbox's Id and Name.
                    _nodeId = new MVCViewElementNodeIdentifier(this.Model.DisclaimerAgreement);
                    _nodeId.Name = "chkCheckBoxAgreeP3Gen";
                    this.Model.DisclaimerAgreement.NodeId = _nodeId;
                }
                //Initializing service action configurations for trigger(s).
                base.GetServiceActionConfiguration(new List<string> {"DeliveryPanel.DisclaimerAgreementChange"}, this._chkCheckBoxAgreeP3Gen);
            }
        }
        #endregion
        #region Label: SpanAgree1
        /// <summary>
        ///  I have read and accept the specific 
        /// </summary>
        public virtual void InitializeSpanAgree1Element() {
            // The span is the first half of the agreement sentence; the modal link and the second
            // span complete it.
            if ((this._spnSpanAgree1 == null)) {
                // The trailing space in the text keeps a gap before the link text that follows.
                StringValueWrapper _spnSpanAgree1HelpText = new StringValueWrapper("I have read and accept the specific ");
                this._spnSpanAgree1 = new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnSpanAgree1");
                this._spnSpanAgree1.Controller = this;
                this._spnSpanAgree1.Id = "spnSpanAgree1";
                this._spnSpanAgree1.ParentElement = this._divAgreeTermsOfProposal;
                this._spnSpanAgree1.HelpText = _spnSpanAgree1HelpText;
                // One wrapper instance is shared by HelpText, Title and Text, so changing its
                // content changes all three.
                this._spnSpanAgree1.Title = _spnSpanAgree1HelpText;
                this._spnSpanAgree1.Text = _spnSpanAgree1HelpText;
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                if (this._spnSpanAgree1.Text is StringFormatValueWrapper)
                {
                    // This is the same format-value serialization as on the spacer literal, keyed
                    // to this span's Text.
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValue = this._spnSpanAgree1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        values.Add(new { VariableName = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._spnSpanAgree1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                #endregion
                #endregion
            }
        }
        #endregion
        #region Link: TermsOfProposalModalLink
        /// <summary>
        ///  terms and conditions
        /// </summary>
        public virtual void InitializeTermsOfProposalModalLinkElement() {
            // The link opens a modal rather than navigating, and the modal trigger is added only
            // once because of this guard.
            if ((this._lnkTermsOfProposalModalLink == null)) {
                StringValueWrapper _lnkTermsOfProposalModalLinkHelpText = new StringValueWrapper("terms and conditions ");
                this._lnkTermsOfProposalModalLink = new MVCViewLink("BusinessLine.Tendering.DeliveryPanel.lnkTermsOfProposalModalLink");
                this._lnkTermsOfProposalModalLink.Controller = this;
                this._lnkTermsOfProposalModalLink.Id = "lnkTermsOfProposalModalLink";
                this._lnkTermsOfProposalModalLink.CssClass = "HeaderUnderline";
                this._lnkTermsOfProposalModalLink.ParentElement = this._divAgreeTermsOfProposal;
                this._lnkTermsOfProposalModalLink.HelpText = _lnkTermsOfProposalModalLinkHelpText;
                this._lnkTermsOfProposalModalLink.Title = _lnkTermsOfProposalModalLinkHelpText;
                this._lnkTermsOfProposalModalLink.Text = _lnkTermsOfProposalModalLinkHelpText;
                // The delegate always returns false, so the link never opens a new window.
                this._lnkTermsOfProposalModalLink.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        return false;
                    });
                #region Element Specific Settings
                #region Code Behind Additions
                // Add here any code behind additions that should be called after this element is generated.
                #endregion
                #region Client Script Additions
                // Add here any client script additions that should be called after this element is generated.
                if (this._lnkTermsOfProposalModalLink.Text is StringFormatValueWrapper)
                {
                    // This is the same data-sentencevalues serialization, applied to the link
                    // text.
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatValue = this._lnkTermsOfProposalModalLink.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        values.Add(new { VariableName = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lnkTermsOfProposalModalLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                #endregion
                #endregion
                // The modal trigger is added to the link's existing OnClick collection, after any
                // triggers already in it.
                MVCViewElementTriggerCollection _onClickHandlers = this._lnkTermsOfProposalModalLink.OnClick;
                {
                    MVCViewElementOpenNewModalSupportViewTrigger _modalTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
                    _modalTrigger.ModalDialogId = "TermsOfProposalModalAtDeliveryPanel";
                    // Unlike the lambdas above, the title is read once here; a null title node
                    // throws at build time, and later changes to the title are not seen.
                    _modalTrigger.Title = this.Model.TermsAndConditionsModalTitle.Value;
                    // These flags set the modal's behavior: no dialog scrollbar, Esc does not
                    // close it, the close control is shown, the title is shown, and the iframe
                    // content may scroll.
                    _modalTrigger.ScrollBar = false;
                    _modalTrigger.EscClose = false;
                    _modalTrigger.ModalClose = true;
                    _modalTrigger.ShowTitle = true;
                    _modalTrigger.IframeScrollBar = true;
                    // This trigger uses the AREA_NAME constant, while the checkbox trigger uses
                    // the AreaName property.
                    _modalTrigger.AreaName = AREA_NAME;
                    // The modal loads the View action of the TermsAndConditionsSupport controller.
                    _modalTrigger.ControllerName = "TermsAndConditionsSupport";
                    _modalTrigger.ActionName = "View";
                    // The model key is copied into the argument when the link is built, so the
                    // modal opens for the model that was current at that point.
                    _modalTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {Name = "modelKey", Value = this.Model.ModelKey}});
                    // Registering the trigger is the last step; the link is already attached to
                    // its parent div through ParentElement set above.
                    _onClickHandlers.Add(_modalTrigger);
                }
            }
        }
        #endregion
        #endregion
    }
}
