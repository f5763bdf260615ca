/*
 * Runs a modal screen for recording interest, or lack of interest, in a contract notice, with an
 * optional comment and a flag for showing it to the buyer, and for showing the message that
 * follows. Four GET actions share one flow: save the URL parameter, build a ShowInterestModel for
 * a fixed init action and perspective, pass the credit and meta-action checks, then load data from
 * TenderingServiceClient and build the element tree. Model.CurrentPerspective decides whether that
 * tree shows the comment and Confirm controls or the message and Close controls. Confirm posts to
 * SendFeedback, whose default body only re-renders the view.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Collections.Generic;
    using System.Text;
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ControllerLibrary;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Logging;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    
    /// <summary>
    /// Abstract base for the ShowInterest controller; its initializers, Internal action bodies,
    /// bound-argument copies and model fill are virtual so a derived controller can replace them
    /// one by one. The element fields below are shared state: each Initialize...Element method
    /// fills its field only while it is null, CleanElements empties them all, and the next
    /// InitializeElements call rebuilds the tree.
    /// </summary>
    public abstract class ShowInterestControllerGenerated : BusinessLineControllerBase<ShowInterestModel>
    {
        // Controller const definitions
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ShowInterest";
        private const string VIEW_NAME = "ShowInterest";
        /// <summary>
        /// Both nullable fields start null and are read by CreateModel and the GET actions. When
        /// _currentPerspective has a value, it replaces the default perspective each GET action
        /// would otherwise choose.
        /// </summary>
        private ShowInterestPerspectiveEnum? _currentPerspective = null;
        private ShowInterestInitActionEnum? _currentInitAction = null;
        
        // MVCViewForm elements
        protected MVCViewForm _frmMainForm;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divShowInterestFeedbackMainContainer;
        protected MVCViewDiv _divShowInterestFeedbackLeftContainer;
        
        // MVCViewLabel elements
        protected MVCViewLabel _lblShowInterestFeedbackText;
        
        // MVCViewLabel elements
        protected MVCViewLabel _lblMessageFeedbackText;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divShowInterestFeedbackRightContainer;
        protected MVCViewDiv _divShowInterestFeedbackMessageContainer;
        
        // MVCViewTextArea elements
        protected MVCViewTextArea _txaSupplierFeedbackMessage;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divShowInterestFeedbackBuyerContainer;
        
        // MVCViewCheckBox elements
        protected MVCViewCheckBox _chkSendToBuyerCheckbox;
        
        // MVCViewLabel elements
        protected MVCViewLabel _lblSendToBuyerText;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divMessageFeedbackRightContainer;
        protected MVCViewDiv _divFeedbackMessageContainer;
        
        // MVCViewSpan elements
        protected MVCViewSpan _spnFeedbackMessageSpan;
        
        // MVCViewBreakline elements
        protected MVCViewBreakline _divShowInterestFeedbackMainContainerBrkbreak1;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divShowInterestButtonsContainer;
        
        // MVCViewButton elements
        protected MVCViewButton _btnCancelButton;
        
        // MVCViewButton elements
        protected MVCViewButton _btnSendFeedbackButton;
        
        // MVCViewDiv elements
        protected MVCViewDiv _divMessageButtonsContainer;
        
        // MVCViewButton elements
        protected MVCViewButton _btnCloseButton;
        
        // MVC Controller private members
        private string _showInterestContractNoticeUniqueIdentifier;
        /// <summary>
        /// This field and the one above it, plus the two message fields below, carry one GET
        /// action's URL parameter from the action method to its Process...BoundArguments method.
        /// Each action has its own field, so the value stored by one action is never read by
        /// another action's copy method.
        /// </summary>
        private string _showNotInterestedContractNoticeUniqueIdentifier;
        private string _interestedMessageMessage;
        private string _notInterestedMessageMessage;
        
        #region Availabled Screen Codes
        
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes; nothing in this class adds entries to
        /// it.
        /// </summary>
        private List<String> availableScreenCodes;
        #endregion
        
        #region Generated Properties
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }
        
        public override string AreaName
        {
            get { return ShowInterestControllerGenerated.AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return ShowInterestControllerGenerated.CONTROLLER_NAME; }
        }
        
        public override string ViewName
        {
            get { return ShowInterestControllerGenerated.VIEW_NAME; }
        }
        
        /// <summary>
        /// The same string is the prefix of every label, text area, check box and button sentence
        /// code below, of the header sentence codes in InitializePerspectivePlaceholderValue, and
        /// of the credit keys recorded after each successful action.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.ShowInterest"; }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, creating an empty one on first use, so any
        /// entries a caller adds stay in this controller instance for later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        #endregion
        #region Overridables
        
        /// <summary>
        /// Indicates if access validation for this controller has to be executed or not
        /// </summary>
        /// <returns>True if the access validation should not be executed, otherwise false</returns>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #endregion
        #region Generated Initialize Elements Methods
        
        /// <summary>
        /// Root of the element tree. Every initializer follows one pattern: skip if the field is
        /// already set, otherwise create the element, point Controller at this controller, set Id
        /// and CSS classes, link ParentElement to the parent's field, then initialize and add
        /// children in the order they appear in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are initialized only after _frmMainForm is set, because each child
                // reads that field for its ParentElement. If a child initializer were run on its
                // own first, its field would already be non-null, its build would be skipped here,
                // and the existing element would be added with whatever parent it got then.
                this.InitializeShowInterestFeedbackMainContainerElement();
                this._frmMainForm.ChildElements.Add(_divShowInterestFeedbackMainContainer);
                this.InitializeShowInterestButtonsContainerElement();
                this._frmMainForm.ChildElements.Add(_divShowInterestButtonsContainer);
                this.InitializeMessageButtonsContainerElement();
                this._frmMainForm.ChildElements.Add(_divMessageButtonsContainer);
                // The finished form is stored in ViewData under "frmMainForm" for the view; this
                // happens only on the call that builds it, so later calls leave ViewData as it is.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Holds the left label column, the input panel, the message panel and finally the break
        /// line, in that order. The two right-hand panels have opposite visibility rules, so at
        /// most one of them shows for any perspective, and with Default neither does.
        /// </summary>
        public virtual void InitializeShowInterestFeedbackMainContainerElement()
        {
            if (this._divShowInterestFeedbackMainContainer == null)
            {
                this._divShowInterestFeedbackMainContainer = new MVCViewDiv();
                this._divShowInterestFeedbackMainContainer.Controller = this;
                this._divShowInterestFeedbackMainContainer.Id = "divShowInterestFeedbackMainContainer";
                this._divShowInterestFeedbackMainContainer.CssClass = "FormContainer MarginBottom";
                this._divShowInterestFeedbackMainContainer.ParentElement = _frmMainForm;
                this._divShowInterestFeedbackMainContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeShowInterestFeedbackLeftContainerElement();
                this._divShowInterestFeedbackMainContainer.ChildElements.Add(_divShowInterestFeedbackLeftContainer);
                this.InitializeShowInterestFeedbackRightContainerElement();
                this._divShowInterestFeedbackMainContainer.ChildElements.Add(_divShowInterestFeedbackRightContainer);
                this.InitializeMessageFeedbackRightContainerElement();
                this._divShowInterestFeedbackMainContainer.ChildElements.Add(_divMessageFeedbackRightContainer);
                this.InitializeShowInterestFeedbackMainContainerbreak1Element();
                this._divShowInterestFeedbackMainContainer.ChildElements.Add(_divShowInterestFeedbackMainContainerBrkbreak1);
            }
        }
        
        /// <summary>
        /// Left column with two labels whose visibility rules never overlap: "Add comments:" for
        /// the two input perspectives and "Comments:" for the two message perspectives.
        /// </summary>
        public virtual void InitializeShowInterestFeedbackLeftContainerElement()
        {
            if (this._divShowInterestFeedbackLeftContainer == null)
            {
                this._divShowInterestFeedbackLeftContainer = new MVCViewDiv();
                this._divShowInterestFeedbackLeftContainer.Controller = this;
                this._divShowInterestFeedbackLeftContainer.Id = "divShowInterestFeedbackLeftContainer";
                this._divShowInterestFeedbackLeftContainer.CssClass = "FloatLeft Width20";
                this._divShowInterestFeedbackLeftContainer.ParentElement = _divShowInterestFeedbackMainContainer;
                this._divShowInterestFeedbackLeftContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeShowInterestFeedbackTextElement();
                this._divShowInterestFeedbackLeftContainer.ChildElements.Add(_lblShowInterestFeedbackText);
                this.InitializeMessageFeedbackTextElement();
                this._divShowInterestFeedbackLeftContainer.ChildElements.Add(_lblMessageFeedbackText);
            }
        }
        
        public virtual void InitializeShowInterestFeedbackTextElement()
        {
            if (this._lblShowInterestFeedbackText == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Add comments:");
                this._lblShowInterestFeedbackText = new MVCViewLabel("BusinessLine.Tendering.ShowInterest.lblShowInterestFeedbackText");
                this._lblShowInterestFeedbackText.Controller = this;
                this._lblShowInterestFeedbackText.Id = "lblShowInterestFeedbackText";
                this._lblShowInterestFeedbackText.CssClass = "FenlalioLabel TextAlignRight";
                // Visibility is a delegate rather than a value computed now, so
                // Model.CurrentPerspective is read each time the wrapper invokes it. object.Equals
                // compares the boxed enum values; any other perspective, including Default, gives
                // false and hides the label.
                this._lblShowInterestFeedbackText.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowInterestPerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowNotInterestedPerspective));
                this._lblShowInterestFeedbackText.ParentElement = _divShowInterestFeedbackLeftContainer;
                this._lblShowInterestFeedbackText.HelpText = stringValueWrapper;
                this._lblShowInterestFeedbackText.Title = stringValueWrapper;
                this._lblShowInterestFeedbackText.Text = stringValueWrapper;
                // One wrapper serves as help text, title and text. The block below runs only when
                // Text is a StringFormatValueWrapper: it records one entry per format value, each
                // with an empty placeholderKey and the value's text (empty when the value has
                // none), and serializes the list into the data-sentencevalues attribute. For
                // example, values "A" and one without a value give two entries, with originalValue
                // "A" and "".
                if (this._lblShowInterestFeedbackText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblShowInterestFeedbackText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._lblShowInterestFeedbackText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Built like the "Add comments:" label, but visible only in InterestedMessagePerspective
        /// or NotInterestedMessagePerspective, the perspectives that show a read-only message
        /// instead of the input controls.
        /// </summary>
        public virtual void InitializeMessageFeedbackTextElement()
        {
            if (this._lblMessageFeedbackText == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Comments:");
                this._lblMessageFeedbackText = new MVCViewLabel("BusinessLine.Tendering.ShowInterest.lblMessageFeedbackText");
                this._lblMessageFeedbackText.Controller = this;
                this._lblMessageFeedbackText.Id = "lblMessageFeedbackText";
                this._lblMessageFeedbackText.CssClass = "FenlalioLabel TextAlignRight";
                this._lblMessageFeedbackText.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.InterestedMessagePerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.NotInterestedMessagePerspective));
                this._lblMessageFeedbackText.ParentElement = _divShowInterestFeedbackLeftContainer;
                this._lblMessageFeedbackText.HelpText = stringValueWrapper;
                this._lblMessageFeedbackText.Title = stringValueWrapper;
                this._lblMessageFeedbackText.Text = stringValueWrapper;
                if (this._lblMessageFeedbackText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblMessageFeedbackText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._lblMessageFeedbackText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Input panel holding the comment text area and the send-to-buyer check box. It is visible
        /// only in ShowInterestPerspective or ShowNotInterestedPerspective, the same rule used by
        /// the Cancel/Confirm button row.
        /// </summary>
        public virtual void InitializeShowInterestFeedbackRightContainerElement()
        {
            if (this._divShowInterestFeedbackRightContainer == null)
            {
                this._divShowInterestFeedbackRightContainer = new MVCViewDiv();
                this._divShowInterestFeedbackRightContainer.Controller = this;
                this._divShowInterestFeedbackRightContainer.Id = "divShowInterestFeedbackRightContainer";
                this._divShowInterestFeedbackRightContainer.CssClass = "FloatLeft Width80";
                this._divShowInterestFeedbackRightContainer.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowInterestPerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowNotInterestedPerspective));
                this._divShowInterestFeedbackRightContainer.ParentElement = _divShowInterestFeedbackMainContainer;
                this._divShowInterestFeedbackRightContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeShowInterestFeedbackMessageContainerElement();
                this._divShowInterestFeedbackRightContainer.ChildElements.Add(_divShowInterestFeedbackMessageContainer);
                this.InitializeShowInterestFeedbackBuyerContainerElement();
                this._divShowInterestFeedbackRightContainer.ChildElements.Add(_divShowInterestFeedbackBuyerContainer);
            }
        }
        
        public virtual void InitializeShowInterestFeedbackMessageContainerElement()
        {
            if (this._divShowInterestFeedbackMessageContainer == null)
            {
                this._divShowInterestFeedbackMessageContainer = new MVCViewDiv();
                this._divShowInterestFeedbackMessageContainer.Controller = this;
                this._divShowInterestFeedbackMessageContainer.Id = "divShowInterestFeedbackMessageContainer";
                this._divShowInterestFeedbackMessageContainer.CssClass = "ClearBoth";
                this._divShowInterestFeedbackMessageContainer.ParentElement = _divShowInterestFeedbackRightContainer;
                this._divShowInterestFeedbackMessageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSupplierFeedbackMessageElement();
                this._divShowInterestFeedbackMessageContainer.ChildElements.Add(_txaSupplierFeedbackMessage);
            }
        }
        
        /// <summary>
        /// Comment text area. Its Name is the posted form field, and its ValueNode points at
        /// Model.SupplierFeedbackAnswer. Value is also read from that node during the build, so
        /// Model must already exist when InitializeElements runs.
        /// </summary>
        public virtual void InitializeSupplierFeedbackMessageElement()
        {
            if (this._txaSupplierFeedbackMessage == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                this._txaSupplierFeedbackMessage = new MVCViewTextArea("BusinessLine.Tendering.ShowInterest.txaSupplierFeedbackMessage");
                this._txaSupplierFeedbackMessage.Controller = this;
                this._txaSupplierFeedbackMessage.Id = "txaSupplierFeedbackMessage";
                this._txaSupplierFeedbackMessage.Name = "txaSupplierFeedbackMessage";
                // ValueNode is a lambda and looks up Model.SupplierFeedbackAnswer each time it is
                // called. The Value assigned below keeps the node reference found now, even if
                // Model is replaced later.
                this._txaSupplierFeedbackMessage.ValueNode = () => Model.SupplierFeedbackAnswer;
                this._txaSupplierFeedbackMessage.ParentElement = _divShowInterestFeedbackMessageContainer;
                this._txaSupplierFeedbackMessage.HelpText = stringValueWrapper;
                this._txaSupplierFeedbackMessage.Title = stringValueWrapper;
                this._txaSupplierFeedbackMessage.Value = Model.SupplierFeedbackAnswer;
                // A node identifier named like the form field is attached only when the node
                // exists and IsEnabled is true. A null or disabled node gets no identifier, and a
                // disabled node keeps any NodeId it already had.
                if (!object.ReferenceEquals(this.Model.SupplierFeedbackAnswer, null) && this.Model.SupplierFeedbackAnswer.IsEnabled)
                {
                    MVCViewElementNodeIdentifier txaSupplierFeedbackMessageNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SupplierFeedbackAnswer);
                    txaSupplierFeedbackMessageNodeIdentifier.Name = "txaSupplierFeedbackMessage";
                    this.Model.SupplierFeedbackAnswer.NodeId = txaSupplierFeedbackMessageNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Groups the check box and its caption; the check box is added first, so the caption comes
        /// after it in ChildElements.
        /// </summary>
        public virtual void InitializeShowInterestFeedbackBuyerContainerElement()
        {
            if (this._divShowInterestFeedbackBuyerContainer == null)
            {
                this._divShowInterestFeedbackBuyerContainer = new MVCViewDiv();
                this._divShowInterestFeedbackBuyerContainer.Controller = this;
                this._divShowInterestFeedbackBuyerContainer.Id = "divShowInterestFeedbackBuyerContainer";
                this._divShowInterestFeedbackBuyerContainer.CssClass = "ShowInterestFeedbackBuyerContainer";
                this._divShowInterestFeedbackBuyerContainer.ParentElement = _divShowInterestFeedbackRightContainer;
                this._divShowInterestFeedbackBuyerContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSendToBuyerCheckboxElement();
                this._divShowInterestFeedbackBuyerContainer.ChildElements.Add(_chkSendToBuyerCheckbox);
                this.InitializeSendToBuyerTextElement();
                this._divShowInterestFeedbackBuyerContainer.ChildElements.Add(_lblSendToBuyerText);
            }
        }
        
        /// <summary>
        /// Check box for Model.SendToBuyer. Unlike the text area it gets no Value here, only the
        /// ValueNode lambda. SetModelDefaultValues sets that node to false when it has no value, so
        /// the GET actions never start it empty.
        /// </summary>
        public virtual void InitializeSendToBuyerCheckboxElement()
        {
            if (this._chkSendToBuyerCheckbox == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                this._chkSendToBuyerCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.ShowInterest.chkSendToBuyerCheckbox");
                this._chkSendToBuyerCheckbox.Controller = this;
                this._chkSendToBuyerCheckbox.Id = "chkSendToBuyerCheckbox";
                this._chkSendToBuyerCheckbox.Name = "chkSendToBuyerCheckbox";
                this._chkSendToBuyerCheckbox.ValueNode = () => Model.SendToBuyer;
                this._chkSendToBuyerCheckbox.ParentElement = _divShowInterestFeedbackBuyerContainer;
                this._chkSendToBuyerCheckbox.HelpText = stringValueWrapper;
                this._chkSendToBuyerCheckbox.Title = stringValueWrapper;
                // Same identifier rule as the text area: only an existing, enabled SendToBuyer
                // node gets a NodeId, named after the check box field.
                if (!object.ReferenceEquals(this.Model.SendToBuyer, null) && this.Model.SendToBuyer.IsEnabled)
                {
                    MVCViewElementNodeIdentifier chkSendToBuyerCheckboxNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SendToBuyer);
                    chkSendToBuyerCheckboxNodeIdentifier.Name = "chkSendToBuyerCheckbox";
                    this.Model.SendToBuyer.NodeId = chkSendToBuyerCheckboxNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Caption for the check box. It has no visibility rule and no click trigger of its own;
        /// only its container's placement ties it to the check box.
        /// </summary>
        public virtual void InitializeSendToBuyerTextElement()
        {
            if (this._lblSendToBuyerText == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Make the comment visible to buyer");
                this._lblSendToBuyerText = new MVCViewLabel("BusinessLine.Tendering.ShowInterest.lblSendToBuyerText");
                this._lblSendToBuyerText.Controller = this;
                this._lblSendToBuyerText.Id = "lblSendToBuyerText";
                this._lblSendToBuyerText.CssClass = "SendToBuyerText";
                this._lblSendToBuyerText.ParentElement = _divShowInterestFeedbackBuyerContainer;
                this._lblSendToBuyerText.HelpText = stringValueWrapper;
                this._lblSendToBuyerText.Title = stringValueWrapper;
                this._lblSendToBuyerText.Text = stringValueWrapper;
                if (this._lblSendToBuyerText.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._lblSendToBuyerText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._lblSendToBuyerText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Message panel, the counterpart of the input panel: visible only in
        /// InterestedMessagePerspective or NotInterestedMessagePerspective, it holds one span that
        /// shows Model.Message.
        /// </summary>
        public virtual void InitializeMessageFeedbackRightContainerElement()
        {
            if (this._divMessageFeedbackRightContainer == null)
            {
                this._divMessageFeedbackRightContainer = new MVCViewDiv();
                this._divMessageFeedbackRightContainer.Controller = this;
                this._divMessageFeedbackRightContainer.Id = "divMessageFeedbackRightContainer";
                this._divMessageFeedbackRightContainer.CssClass = "FloatLeft Width80";
                this._divMessageFeedbackRightContainer.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.InterestedMessagePerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.NotInterestedMessagePerspective));
                this._divMessageFeedbackRightContainer.ParentElement = _divShowInterestFeedbackMainContainer;
                this._divMessageFeedbackRightContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFeedbackMessageContainerElement();
                this._divMessageFeedbackRightContainer.ChildElements.Add(_divFeedbackMessageContainer);
            }
        }
        
        public virtual void InitializeFeedbackMessageContainerElement()
        {
            if (this._divFeedbackMessageContainer == null)
            {
                this._divFeedbackMessageContainer = new MVCViewDiv();
                this._divFeedbackMessageContainer.Controller = this;
                this._divFeedbackMessageContainer.Id = "divFeedbackMessageContainer";
                this._divFeedbackMessageContainer.CssClass = "ClearBoth";
                this._divFeedbackMessageContainer.ParentElement = _divMessageFeedbackRightContainer;
                this._divFeedbackMessageContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFeedbackMessageSpanElement();
                this._divFeedbackMessageContainer.ChildElements.Add(_spnFeedbackMessageSpan);
            }
        }
        
        /// <summary>
        /// Span that shows Model.Message. Unlike the labels it has no fixed text: Text is the
        /// Message node itself when that node has a value, and null otherwise.
        /// </summary>
        public virtual void InitializeFeedbackMessageSpanElement()
        {
            if (this._spnFeedbackMessageSpan == null)
            {
                this._spnFeedbackMessageSpan = new MVCViewSpan();
                this._spnFeedbackMessageSpan.Controller = this;
                this._spnFeedbackMessageSpan.Id = "spnFeedbackMessageSpan";
                this._spnFeedbackMessageSpan.ValueNode = () => Model.Message;
                this._spnFeedbackMessageSpan.ParentElement = _divFeedbackMessageContainer;
                // A null Text fails the StringFormatValueWrapper test below, so an empty message
                // writes no data-sentencevalues attribute.
                this._spnFeedbackMessageSpan.Text = Model.Message.HasValue ? Model.Message : null;
                if (this._spnFeedbackMessageSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnFeedbackMessageSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._spnFeedbackMessageSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same identifier rule as the form fields, named after the span's Id because the
                // span has no Name.
                if (!object.ReferenceEquals(this.Model.Message, null) && this.Model.Message.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spnFeedbackMessageSpanNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Message);
                    spnFeedbackMessageSpanNodeIdentifier.Name = "spnFeedbackMessageSpan";
                    this.Model.Message.NodeId = spnFeedbackMessageSpanNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Break element added last to the main container, after the floated panels. Its Id is the
        /// container Id joined to "brkbreak1" with an underscore.
        /// </summary>
        public virtual void InitializeShowInterestFeedbackMainContainerbreak1Element()
        {
            if (this._divShowInterestFeedbackMainContainerBrkbreak1 == null)
            {
                this._divShowInterestFeedbackMainContainerBrkbreak1 = new MVCViewBreakline();
                this._divShowInterestFeedbackMainContainerBrkbreak1.Controller = this;
                this._divShowInterestFeedbackMainContainerBrkbreak1.Id = "divShowInterestFeedbackMainContainer_brkbreak1";
                this._divShowInterestFeedbackMainContainerBrkbreak1.CssClass = "MarginBottom clearfix";
                this._divShowInterestFeedbackMainContainerBrkbreak1.ParentElement = _divShowInterestFeedbackMainContainer;
            }
        }
        
        /// <summary>
        /// Button row for the input perspectives, with the same visibility rule as the input panel,
        /// so Cancel and Confirm appear only together with the comment controls. Cancel is added
        /// before Confirm.
        /// </summary>
        public virtual void InitializeShowInterestButtonsContainerElement()
        {
            if (this._divShowInterestButtonsContainer == null)
            {
                this._divShowInterestButtonsContainer = new MVCViewDiv();
                this._divShowInterestButtonsContainer.Controller = this;
                this._divShowInterestButtonsContainer.Id = "divShowInterestButtonsContainer";
                this._divShowInterestButtonsContainer.CssClass = "FenlalioButtonLine ModalSeparator";
                this._divShowInterestButtonsContainer.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowInterestPerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.ShowNotInterestedPerspective));
                this._divShowInterestButtonsContainer.ParentElement = _frmMainForm;
                this._divShowInterestButtonsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelButtonElement();
                this._divShowInterestButtonsContainer.ChildElements.Add(_btnCancelButton);
                this.InitializeSendFeedbackButtonElement();
                this._divShowInterestButtonsContainer.ChildElements.Add(_btnSendFeedbackButton);
            }
        }
        
        /// <summary>
        /// Cancel button; apart from text and styling, its only behavior is the client-side trigger
        /// added below.
        /// </summary>
        public virtual void InitializeCancelButtonElement()
        {
            if (this._btnCancelButton == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Cancel");
                this._btnCancelButton = new MVCViewButton("BusinessLine.Tendering.ShowInterest.btnCancelButton");
                this._btnCancelButton.Controller = this;
                this._btnCancelButton.Id = "btnCancelButton";
                this._btnCancelButton.CssClass = "FenlalioBlueButton HeaderUnderline";
                this._btnCancelButton.ParentElement = _divShowInterestButtonsContainer;
                this._btnCancelButton.HelpText = stringValueWrapper;
                this._btnCancelButton.Title = stringValueWrapper;
                this._btnCancelButton.Text = stringValueWrapper;
                if (this._btnCancelButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._btnCancelButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Only a client-side call to CloseModalSupportView is attached. No server action
                // is bound to Cancel, so a typed comment is not posted when it is clicked.
                this._btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        
        /// <summary>
        /// Confirm button; its click submits the form to SendFeedback through the postback trigger
        /// added below.
        /// </summary>
        public virtual void InitializeSendFeedbackButtonElement()
        {
            if (this._btnSendFeedbackButton == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Confirm");
                this._btnSendFeedbackButton = new MVCViewButton("BusinessLine.Tendering.ShowInterest.btnSendFeedbackButton");
                this._btnSendFeedbackButton.Controller = this;
                this._btnSendFeedbackButton.Id = "btnSendFeedbackButton";
                this._btnSendFeedbackButton.CssClass = "ModalDialogBlueButton";
                this._btnSendFeedbackButton.ParentElement = _divShowInterestButtonsContainer;
                this._btnSendFeedbackButton.HelpText = stringValueWrapper;
                this._btnSendFeedbackButton.Title = stringValueWrapper;
                this._btnSendFeedbackButton.Text = stringValueWrapper;
                if (this._btnSendFeedbackButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._btnSendFeedbackButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._btnSendFeedbackButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts to SendFeedback on this controller, with AreaName and ControllerName
                // resolving to "Tendering" and "ShowInterest". BypassFormSubmit false keeps the
                // form fields in the post, and UseAjax sends it asynchronously. When the post
                // arrives as an AJAX request, SendFeedback's failure branches skip re-rendering
                // and return an empty result.
                this._btnSendFeedbackButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SendFeedback",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the button to GetServiceActionConfiguration under
                // "ShowInterest.SendFeedback", the same key SendFeedback uses for its credit
                // check.
                GetServiceActionConfiguration(new string[]{"ShowInterest.SendFeedback"}, this._btnSendFeedbackButton);
            }
        }
        
        /// <summary>
        /// Button row for the message perspectives, visible on the same rule as the message panel;
        /// its only child is Close.
        /// </summary>
        public virtual void InitializeMessageButtonsContainerElement()
        {
            if (this._divMessageButtonsContainer == null)
            {
                this._divMessageButtonsContainer = new MVCViewDiv();
                this._divMessageButtonsContainer.Controller = this;
                this._divMessageButtonsContainer.Id = "divMessageButtonsContainer";
                this._divMessageButtonsContainer.CssClass = "FenlalioButtonLine ModalSeparator";
                this._divMessageButtonsContainer.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.InterestedMessagePerspective) || object.Equals(Model.CurrentPerspective, ShowInterestPerspectiveEnum.NotInterestedMessagePerspective));
                this._divMessageButtonsContainer.ParentElement = _frmMainForm;
                this._divMessageButtonsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCloseButtonElement();
                this._divMessageButtonsContainer.ChildElements.Add(_btnCloseButton);
            }
        }
        
        /// <summary>
        /// Close button, built like Cancel and wired to the same client-side CloseModalSupportView
        /// call.
        /// </summary>
        public virtual void InitializeCloseButtonElement()
        {
            if (this._btnCloseButton == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Close");
                this._btnCloseButton = new MVCViewButton("BusinessLine.Tendering.ShowInterest.btnCloseButton");
                this._btnCloseButton.Controller = this;
                this._btnCloseButton.Id = "btnCloseButton";
                this._btnCloseButton.CssClass = "FenlalioBlueButton HeaderUnderline";
                this._btnCloseButton.ParentElement = _divMessageButtonsContainer;
                this._btnCloseButton.HelpText = stringValueWrapper;
                this._btnCloseButton.Title = stringValueWrapper;
                this._btnCloseButton.Text = stringValueWrapper;
                if (this._btnCloseButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._btnCloseButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> aux in wrapper.Values)
                    {
                        sentenceValues.Add(new { placeholderKey = string.Empty, originalValue = aux.HasValue ? aux.Value : string.Empty});
                    }
                    this._btnCloseButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._btnCloseButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        
        /// <summary>
        /// Base elements come first, then the main form tree, then the OnAfterInitializeElements
        /// hook. With the default initializers, all element fields of this class are therefore set
        /// when that hook runs.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        #endregion
        #region Cleanup Elements
        
        /// <summary>
        /// Returns the text for a named placeholder in the current perspective. Only "HeaderTitle"
        /// is handled, with one title per non-default perspective; a non-null element also gets the
        /// matching sentence code, formed as the screen code, the perspective name and
        /// "_HeaderTitle". Any other key, or Default, returns null and leaves the element
        /// untouched. For example, NotInterestedMessagePerspective with "HeaderTitle" gives
        /// "Interest declined in the opportunity".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case ShowInterestPerspectiveEnum.ShowInterestPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("Show interest in the opportunity");
                            // A null element is allowed: the title is still returned, and only the
                            // sentence-code assignment is skipped.
                            if (!object.ReferenceEquals(element, null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ShowInterest.ShowInterestPerspective_HeaderTitle");
                            }
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("Not interested in the opportunity");
                            if (!object.ReferenceEquals(element, null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ShowInterest.ShowNotInterestedPerspective_HeaderTitle");
                            }
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.InterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("Interest shown in the opportunity");
                            if (!object.ReferenceEquals(element, null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ShowInterest.InterestedMessagePerspective_HeaderTitle");
                            }
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.NotInterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("Interest declined in the opportunity");
                            if (!object.ReferenceEquals(element, null))
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ShowInterest.NotInterestedMessagePerspective_HeaderTitle");
                            }
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Help-text counterpart of the value lookup. "HeaderTitle" in any of the four non-default
        /// perspectives gives a wrapper with empty text rather than null. Other keys and Default
        /// give null, so a null result marks an unhandled key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case ShowInterestPerspectiveEnum.ShowInterestPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.InterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.NotInterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Same shape and results as the help-text lookup, used for tooltips: "HeaderTitle" in a
        /// non-default perspective gives an empty-text wrapper, and anything else gives null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (Model.CurrentPerspective)
            {
                case ShowInterestPerspectiveEnum.ShowInterestPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.ShowNotInterestedPerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.InterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
                case ShowInterestPerspectiveEnum.NotInterestedMessagePerspective:
                    switch (key)
                    {
                        case "HeaderTitle":
                            valueWrapper = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            return valueWrapper;
        }
        
        /// <summary>
        /// Resets all twenty element fields to null, so the null guards in the initializers rebuild
        /// the whole tree on the next InitializeElements call. It does not touch the form already
        /// stored in ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._divShowInterestFeedbackMainContainer = null;
            this._divShowInterestFeedbackLeftContainer = null;
            this._lblShowInterestFeedbackText = null;
            this._lblMessageFeedbackText = null;
            this._divShowInterestFeedbackRightContainer = null;
            this._divShowInterestFeedbackMessageContainer = null;
            this._txaSupplierFeedbackMessage = null;
            this._divShowInterestFeedbackBuyerContainer = null;
            this._chkSendToBuyerCheckbox = null;
            this._lblSendToBuyerText = null;
            this._divMessageFeedbackRightContainer = null;
            this._divFeedbackMessageContainer = null;
            this._spnFeedbackMessageSpan = null;
            this._divShowInterestFeedbackMainContainerBrkbreak1 = null;
            this._divShowInterestButtonsContainer = null;
            this._btnCancelButton = null;
            this._btnSendFeedbackButton = null;
            this._divMessageButtonsContainer = null;
            this._btnCloseButton = null;
        }
        
        #endregion
        #region Model Initialization
        
        /// <summary>
        /// In each GET action this runs after the bound argument is copied. It only changes
        /// SendToBuyer: a node with no value becomes false, and an existing true or false is kept.
        /// The SendToBuyer node itself must already exist.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.SendToBuyer.HasValue)
            {
                this.Model.SendToBuyer.Value = false;
            }
        }
        
        /// <summary>
        /// Runs right after AfterModelInstanciation and before the bound argument is copied, so an
        /// override sees a new model that holds no URL values yet.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            //do nothing. This is a generated extensibility method, to be overriden when needed.
        }
        
        #endregion
        #region HTTP POST METHOD Actions
        
        /// <summary>
        /// POST target of the Confirm button. Steps: ensure a model exists, copy posted fields into
        /// model nodes, check credits for "ShowInterest.SendFeedback", run the before meta-action,
        /// run SendFeedbackInternal, run the after meta-action, and record the credit use only if
        /// the action succeeded. A failed credit or before-action check adds a message; for a
        /// non-AJAX request it then rebuilds the elements and re-renders the view, and for an AJAX
        /// request the EmptyResult is kept.
        /// </summary>
        public ActionResult SendFeedback(FormCollection frmData)
        {
            // With model storage off and no model yet, a model is built first so UpdateValueNodes
            // has nodes to write into. With storage on, or when a model is already set, this step
            // is skipped.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel();
            }
            // Posted values are applied before any check, so even a rejected request re-renders
            // from a model that already holds the submitted comment and check box state.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ShowInterest.SendFeedback"))
            {
                if (this.ExecuteBeforeActionMetaAction("SendFeedback"))
                {
                    returnActionResult = SendFeedbackInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SendFeedback");
                    if (this.IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode plus ".ShowInterest.SendFeedback", that
                        // is "BusinessLine.Tendering.ShowInterest.ShowInterest.SendFeedback". The
                        // credit check above uses the shorter "ShowInterest.SendFeedback".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ShowInterest.SendFeedback", "ShowInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SendFeedback");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// Default action body: rebuild the elements and render the ShowInterest view with the
        /// current model; it makes no service call. An override still runs inside SendFeedback's
        /// credit and meta-action handling.
        /// </summary>
        protected virtual ActionResult SendFeedbackInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        #endregion
        #region Extensible Form Filling action
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            //do nothing. This is a generated extensibility method, to be overriden when needed.
        }
        #endregion
	
        #region Generated Clonning Update Methods
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        #endregion
        #region Factory Elements
        
        /// <summary>
        /// Override of the base model factory. It passes the two nullable fields through, so the
        /// model's init action and perspective are whatever those fields hold, possibly null.
        /// </summary>
        protected override ShowInterestModel CreateModel()
        {
            return new ShowInterestModel(this._currentInitAction, this._currentPerspective);
        }
        #endregion
        #region HTTP GET METHODS
        
        #region Controller Actions
        
        /// <summary>
        /// GET entry for stating interest in the contract notice named by the
        /// ContractNoticeUniqueIdentifier URL parameter. The value is saved in a field first,
        /// because the model that will hold it is built only in the block below.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowInterest([CustomURLParameter(Name = "ContractNoticeUniqueIdentifier")]
        string contractNoticeUniqueIdentifier)
        {
            this._showInterestContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            if (this.ModelStorageEnabled)
            {
                // The hook order matters: the Before/After hooks bracket construction,
                // InitializeModelAttributes runs on the bare model, the bound argument is copied
                // in, SetModelDefaultValues fills SendToBuyer, and UpdateCurrentContextUrl runs
                // last, once the model holds its arguments. With model storage off, none of this
                // runs and the model is not built here.
                this.BeforeModelInstanciation();
                // The init action is fixed to ShowInterest. The perspective is _currentPerspective
                // when set, and otherwise ShowInterestPerspective, which shows the input panel and
                // the Cancel/Confirm row.
                this.Model = new ShowInterestModel(ShowInterestInitActionEnum.ShowInterest, this._currentPerspective.HasValue ? (ShowInterestPerspectiveEnum)(int)this._currentPerspective : ShowInterestPerspectiveEnum.ShowInterestPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessShowInterestBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnActionResult = new EmptyResult();
            // Gating works as in SendFeedback. On success ShowInterestInternal loads and renders
            // the screen, and the recorded credit key ends in ".ShowInterest.ShowInterest".
            if (this.HasCreditsToPerformAction("ShowInterest.ShowInterest"))
            {
                if (this.ExecuteBeforeActionMetaAction("ShowInterest"))
                {
                    returnActionResult = ShowInterestInternal();
                    this.ExecuteAfterActionMetaAction("ShowInterest");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ShowInterest.ShowInterest", "ShowInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ShowInterest");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// InitModel runs first. If the request is being redirected, an empty result is returned
        /// and nothing is rendered. AvoidInitializingElements renders the view without building
        /// elements or view actions here.
        /// </summary>
        protected virtual ActionResult ShowInterestInternal()
        {
            this.InitModel();
            if (!this.IsRequestBeingRedirected)
            {
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Copies the saved URL value into the model. If FillModel runs later and the service
        /// response has a non-null ContractNoticeUniqueIdentifier, that response value replaces
        /// this one.
        /// </summary>
        protected virtual void ProcessShowInterestBoundArguments()
        {
            this.Model.ContractNoticeUniqueIdentifier.Value = this._showInterestContractNoticeUniqueIdentifier;
        }
        
        /// <summary>
        /// Builds the relative URL that reopens this action. The Perspective parameter always opens
        /// the query string with '?', so firstSeparatorAdded stays false and the identifier, when
        /// present, is joined with '&amp;'. For example, ShowInterestPerspective with no identifier
        /// gives "Tendering/ShowInterest/ShowInterest?Perspective=ShowInterestPerspective".
        /// </summary>
        protected virtual string GetShowInterestHyperLink()
        {
            StringBuilder sbUrl = new StringBuilder();
            string hyperLink = "Tendering/ShowInterest/ShowInterest";
            sbUrl.Append(hyperLink);
            sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstSeparatorAdded = false;
            if(this.Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sbUrl.Append(firstSeparatorAdded ? '?' : '&');
                sbUrl.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstSeparatorAdded = false;
            }
            return sbUrl.ToString();
        }
        #endregion
        #region Controller Actions
        
        /// <summary>
        /// Same flow as ShowInterest, with init action ShowNotInterested and default perspective
        /// ShowNotInterestedPerspective. That perspective shows the same input controls, but with a
        /// different header title and page id.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowNotInterested([CustomURLParameter(Name = "ContractNoticeUniqueIdentifier")]
        string contractNoticeUniqueIdentifier)
        {
            this._showNotInterestedContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no _currentPerspective this falls back to ShowNotInterestedPerspective, so
                // the input panel and the Cancel/Confirm row are shown.
                this.Model = new ShowInterestModel(ShowInterestInitActionEnum.ShowNotInterested, this._currentPerspective.HasValue ? (ShowInterestPerspectiveEnum)(int)this._currentPerspective : ShowInterestPerspectiveEnum.ShowNotInterestedPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessShowNotInterestedBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ShowInterest.ShowNotInterested"))
            {
                if (this.ExecuteBeforeActionMetaAction("ShowNotInterested"))
                {
                    returnActionResult = ShowNotInterestedInternal();
                    this.ExecuteAfterActionMetaAction("ShowNotInterested");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ShowInterest.ShowNotInterested", "ShowInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ShowNotInterested");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// Identical to ShowInterestInternal; overriding it changes only the ShowNotInterested
        /// action.
        /// </summary>
        protected virtual ActionResult ShowNotInterestedInternal()
        {
            this.InitModel();
            if (!this.IsRequestBeingRedirected)
            {
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Copies the identifier saved by ShowNotInterested, not the one saved by ShowInterest.
        /// </summary>
        protected virtual void ProcessShowNotInterestedBoundArguments()
        {
            this.Model.ContractNoticeUniqueIdentifier.Value = this._showNotInterestedContractNoticeUniqueIdentifier;
        }
        
        /// <summary>
        /// Same URL scheme as GetShowInterestHyperLink; only the action path differs.
        /// </summary>
        protected virtual string GetShowNotInterestedHyperLink()
        {
            StringBuilder sbUrl = new StringBuilder();
            string hyperLink = "Tendering/ShowInterest/ShowNotInterested";
            sbUrl.Append(hyperLink);
            sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstSeparatorAdded = false;
            if(this.Model.ContractNoticeUniqueIdentifier.HasValue)
            {
                sbUrl.Append(firstSeparatorAdded ? '?' : '&');
                sbUrl.AppendFormat("ContractNoticeUniqueIdentifier={0}", Model.ContractNoticeUniqueIdentifier);
                firstSeparatorAdded = false;
            }
            return sbUrl.ToString();
        }
        #endregion
        #region Controller Actions
        
        /// <summary>
        /// Message variant. The URL parameter is a message text rather than an identifier, and the
        /// default perspective, InterestedMessagePerspective, shows the message span and the Close
        /// button instead of the input controls.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult InterestedMessage([CustomURLParameter(Name = "Message")]
        string message)
        {
            this._interestedMessageMessage = message;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ShowInterestModel(ShowInterestInitActionEnum.InterestedMessage, this._currentPerspective.HasValue ? (ShowInterestPerspectiveEnum)(int)this._currentPerspective : ShowInterestPerspectiveEnum.InterestedMessagePerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessInterestedMessageBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ShowInterest.InterestedMessage"))
            {
                if (this.ExecuteBeforeActionMetaAction("InterestedMessage"))
                {
                    returnActionResult = InterestedMessageInternal();
                    this.ExecuteAfterActionMetaAction("InterestedMessage");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ShowInterest.InterestedMessage", "ShowInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("InterestedMessage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// Identical to the other Internal bodies; overriding it changes only the InterestedMessage
        /// action.
        /// </summary>
        protected virtual ActionResult InterestedMessageInternal()
        {
            this.InitModel();
            if (!this.IsRequestBeingRedirected)
            {
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Writes the URL message into Model.Message, the node the message span displays, unless
        /// FillModel later receives a non-null Message that replaces it.
        /// </summary>
        protected virtual void ProcessInterestedMessageBoundArguments()
        {
            this.Model.Message.Value = this._interestedMessageMessage;
        }
        
        /// <summary>
        /// The second query parameter is the Message node rather than an identifier. For example,
        /// InterestedMessagePerspective with a Message node that has no value gives
        /// "Tendering/ShowInterest/InterestedMessage?Perspective=InterestedMessagePerspective".
        /// </summary>
        protected virtual string GetInterestedMessageHyperLink()
        {
            StringBuilder sbUrl = new StringBuilder();
            string hyperLink = "Tendering/ShowInterest/InterestedMessage";
            sbUrl.Append(hyperLink);
            sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstSeparatorAdded = false;
            if(this.Model.Message.HasValue)
            {
                sbUrl.Append(firstSeparatorAdded ? '?' : '&');
                sbUrl.AppendFormat("Message={0}", Model.Message);
                firstSeparatorAdded = false;
            }
            return sbUrl.ToString();
        }
        #endregion
        #region Controller Actions
        
        /// <summary>
        /// Counterpart of InterestedMessage for declined interest: init action
        /// NotInterestedMessage, default perspective NotInterestedMessagePerspective, and its own
        /// field for the saved message.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult NotInterestedMessage([CustomURLParameter(Name = "Message")]
        string message)
        {
            this._notInterestedMessageMessage = message;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new ShowInterestModel(ShowInterestInitActionEnum.NotInterestedMessage, this._currentPerspective.HasValue ? (ShowInterestPerspectiveEnum)(int)this._currentPerspective : ShowInterestPerspectiveEnum.NotInterestedMessagePerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessNotInterestedMessageBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ShowInterest.NotInterestedMessage"))
            {
                if (this.ExecuteBeforeActionMetaAction("NotInterestedMessage"))
                {
                    returnActionResult = NotInterestedMessageInternal();
                    this.ExecuteAfterActionMetaAction("NotInterestedMessage");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ShowInterest.NotInterestedMessage", "ShowInterest", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("NotInterestedMessage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnActionResult = View(ViewName, Model);
                }
            }
            return returnActionResult;
        }
        
        protected virtual ActionResult NotInterestedMessageInternal()
        {
            this.InitModel();
            if (!this.IsRequestBeingRedirected)
            {
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }
        
        /// <summary>
        /// Reads _notInterestedMessageMessage, so a message saved by InterestedMessage never lands
        /// here.
        /// </summary>
        protected virtual void ProcessNotInterestedMessageBoundArguments()
        {
            this.Model.Message.Value = this._notInterestedMessageMessage;
        }
        
        /// <summary>
        /// Same scheme as GetInterestedMessageHyperLink, under the NotInterestedMessage path.
        /// </summary>
        protected virtual string GetNotInterestedMessageHyperLink()
        {
            StringBuilder sbUrl = new StringBuilder();
            string hyperLink = "Tendering/ShowInterest/NotInterestedMessage";
            sbUrl.Append(hyperLink);
            sbUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstSeparatorAdded = false;
            if(this.Model.Message.HasValue)
            {
                sbUrl.Append(firstSeparatorAdded ? '?' : '&');
                sbUrl.AppendFormat("Message={0}", Model.Message);
                firstSeparatorAdded = false;
            }
            return sbUrl.ToString();
        }
        #endregion
        #endregion
        #region HyperLink Handling
        
        /// <summary>
        /// Picks the URL builder by Model.InitAction, not by perspective. A model opened by
        /// ShowInterest links back to ShowInterest even when _currentPerspective forced another
        /// perspective, which still appears as the Perspective parameter. A null model, or an init
        /// action outside the four cases, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnString = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case ShowInterestInitActionEnum.ShowInterest:
                        returnString = GetShowInterestHyperLink();
                        break;
                    case ShowInterestInitActionEnum.ShowNotInterested:
                        returnString = GetShowNotInterestedHyperLink();
                        break;
                    case ShowInterestInitActionEnum.InterestedMessage:
                        returnString = GetInterestedMessageHyperLink();
                        break;
                    case ShowInterestInitActionEnum.NotInterestedMessage:
                        returnString = GetNotInterestedMessageHyperLink();
                        break;
                }
            }
            return returnString;
        }
        #endregion
        #region Screen codes
        /// <summary>
        /// Maps the current perspective to a fixed page id string. With no model it returns the
        /// Default perspective's id; a model whose perspective matches no case returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string returnString = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ShowInterestPerspectiveEnum.Default:
                        returnString = "10004652";
                        break;
                    case ShowInterestPerspectiveEnum.ShowInterestPerspective:
                        returnString = "10004661";
                        break;
                    case ShowInterestPerspectiveEnum.ShowNotInterestedPerspective:
                        returnString = "10004670";
                        break;
                    case ShowInterestPerspectiveEnum.InterestedMessagePerspective:
                        returnString = "10004689";
                        break;
                    case ShowInterestPerspectiveEnum.NotInterestedMessagePerspective:
                        returnString = "10004698";
                        break;
                }
            }
            else
            {
                returnString = "10004652";
            }
            return returnString;
        }
        
        /// <summary>
        /// Same mapping with a "tendering." prefix; for example, ShowInterestPerspective gives
        /// "tendering.10004661". Unlike GetPageId, a null model returns null here.
        /// </summary>
        protected override string GetPackageId()
        {
            string returnString = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case ShowInterestPerspectiveEnum.Default:
                        returnString = "tendering.10004652";
                        break;
                    case ShowInterestPerspectiveEnum.ShowInterestPerspective:
                        returnString = "tendering.10004661";
                        break;
                    case ShowInterestPerspectiveEnum.ShowNotInterestedPerspective:
                        returnString = "tendering.10004670";
                        break;
                    case ShowInterestPerspectiveEnum.InterestedMessagePerspective:
                        returnString = "tendering.10004689";
                        break;
                    case ShowInterestPerspectiveEnum.NotInterestedMessagePerspective:
                        returnString = "tendering.10004698";
                        break;
                }
            }
            return returnString;
        }
        #endregion
        #region Model Initialization Action
        /// <summary>
        /// Loads screen data from the tendering service unless AvoidCallingInitTransaction is set.
        /// The using block disposes the client before FillModel runs, so the fill works only from
        /// the response object. CurrentPageName is then set to the screen label sentence for
        /// ScreenCode.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitShowInterestModelResponseMessage resp = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request starts from CurrentUserContext, and FillInitModelRequestMessage
                    // can add to it before the call.
                    InitShowInterestModelRequestMessage req = new InitShowInterestModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitShowInterestModel(req);
                }
                this.FillModel(resp);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode));
            }
        }
        
        /// <summary>
        /// Copies each response field that is not null into its model node and sets OriginalValue
        /// to the same value, so freshly loaded nodes show no change. Null response fields leave
        /// their node untouched, keeping any bound argument or default. resp itself must not be
        /// null.
        /// </summary>
        protected virtual void FillModel(InitShowInterestModelResponseMessage resp)
        {
            if (resp.SupplierFeedbackAnswer != null)
            {
                this.Model.SupplierFeedbackAnswer.Value = resp.SupplierFeedbackAnswer;
                this.Model.SupplierFeedbackAnswer.OriginalValue = this.Model.SupplierFeedbackAnswer.Value;
            }
            // The service's SendToBuyer replaces the false default from SetModelDefaultValues only
            // when the response has a value.
            if (resp.SendToBuyer.HasValue)
            {
                this.Model.SendToBuyer.Value = resp.SendToBuyer;
                this.Model.SendToBuyer.OriginalValue = this.Model.SendToBuyer.Value;
            }
            if (resp.ContractNoticeUniqueIdentifier != null)
            {
                this.Model.ContractNoticeUniqueIdentifier.Value = resp.ContractNoticeUniqueIdentifier;
                this.Model.ContractNoticeUniqueIdentifier.OriginalValue = this.Model.ContractNoticeUniqueIdentifier.Value;
            }
            if (resp.OpportunityDossierInterestState.HasValue)
            {
                this.Model.OpportunityDossierInterestState.Value = resp.OpportunityDossierInterestState;
                this.Model.OpportunityDossierInterestState.OriginalValue = this.Model.OpportunityDossierInterestState.Value;
            }
            if (resp.InterestStepMetaData != null)
            {
                // InterestStepMetaData is not copied directly: the adapter's Transform gets the
                // current node value and the response data, and its result becomes the new value.
                this.Model.InterestStepMetaData.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.InterestStepMetaData.Value, resp.InterestStepMetaData);
                this.Model.InterestStepMetaData.OriginalValue = this.Model.InterestStepMetaData.Value;
            }
            if (resp.InterestDossierUniqueIdentifier != null)
            {
                this.Model.InterestDossierUniqueIdentifier.Value = resp.InterestDossierUniqueIdentifier;
                this.Model.InterestDossierUniqueIdentifier.OriginalValue = this.Model.InterestDossierUniqueIdentifier.Value;
            }
            if (resp.Message != null)
            {
                this.Model.Message.Value = resp.Message;
                this.Model.Message.OriginalValue = this.Model.Message.Value;
            }
            if (resp.MessageType.HasValue)
            {
                this.Model.MessageType.Value = resp.MessageType;
                this.Model.MessageType.OriginalValue = this.Model.MessageType.Value;
            }
            if (resp.HasOpportunityAccess.HasValue)
            {
                this.Model.HasOpportunityAccess.Value = resp.HasOpportunityAccess;
                this.Model.HasOpportunityAccess.OriginalValue = this.Model.HasOpportunityAccess.Value;
            }
            if (resp.SendFeedbackMessage.HasValue)
            {
                this.Model.SendFeedbackMessage.Value = resp.SendFeedbackMessage;
                this.Model.SendFeedbackMessage.OriginalValue = this.Model.SendFeedbackMessage.Value;
            }
            // OnAfterFillModel runs after every node has been filled, so an override sees the
            // whole response in the model.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Hook for adding fields to the request per init action. Every case here breaks without
        /// change, so the request keeps only what its constructor received.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitShowInterestModelRequestMessage req)
        {
            switch (this.Model.InitAction)
            {
                case ShowInterestInitActionEnum.ShowInterest:
                    break;
                case ShowInterestInitActionEnum.ShowNotInterested:
                    break;
                case ShowInterestInitActionEnum.InterestedMessage:
                    break;
                case ShowInterestInitActionEnum.NotInterestedMessage:
                    break;
            }
        }
        
        #endregion
    }
}
