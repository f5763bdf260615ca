/*
 * Abstract MVC controller for a modal warning dialog: a warning image, a header and sub-header, a
 * terms-of-use literal taken from the model, and Cancel and Confirm buttons. Index creates the
 * model, fills it from the Eauctions service through InitModelInternal and FillModel, then builds
 * the element tree and renders the view. Cancel closes the modal, while Confirm posts the form,
 * pushes the submitted values into the model and re-renders unless a subclass overrides
 * ConfirmInternal. All three actions use the same gate: a credit check, then a before meta-action,
 * the internal method, an after meta-action, and credit booking only when the action succeeded.
 * The element fields are shared state: each Initialize method builds its element once, and
 * CleanElements clears them so the next InitializeElements builds a new tree.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Operators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Newtonsoft.Json;

    #region Main
    /// <summary>
    /// CancelEauctionRequestBeforePublishControllerGenerated.
    /// </summary>
    public abstract class CancelEauctionRequestBeforePublishControllerGenerated : BusinessLineControllerBase<CancelEauctionRequestBeforePublishModel>
    {
        #region Constants
        /// <summary>
        /// AREA_NAME Constant
        /// </summary>
        private const string AREA_NAME = "Eauctions";

        /// <summary>
        /// CONTROLLER_NAME constant.
        /// </summary>
        private const string CONTROLLER_NAME = "CancelEauctionRequestBeforePublish";

        /// <summary>
        /// VIEW_NAME constant
        /// </summary>
        private const string VIEW_NAME = "CancelEauctionRequestBeforePublish";
        #endregion

        #region Fields
        /// <summary>
        /// Perspective used to create current model.
        /// </summary>
        private CancelEauctionRequestBeforePublishPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Private instance for MainForm element
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Private instance for Container element
        /// </summary>
        protected MVCViewDiv _divContainer;

        /// <summary>
        /// Private instance for Image_Labels element
        /// </summary>
        protected MVCViewDiv _divImage_Labels;

        /// <summary>
        /// Private instance for SmartyWarningP2Gen element
        /// </summary>
        protected MVCViewImage _imgSmartyWarningP2Gen;

        /// <summary>
        /// Private instance for Text_Labels element
        /// </summary>
        protected MVCViewDiv _divText_Labels;

        /// <summary>
        /// Private instance for Text_Label_Child element
        /// </summary>
        protected MVCViewDiv _divText_Label_Child;

        /// <summary>
        /// Private instance for WarningHeader element
        /// </summary>
        protected MVCViewSpan _spnWarningHeader;

        /// <summary>
        /// Private instance for Text_Label_Child_brkBreakline1 element
        /// </summary>
        protected MVCViewBreakline _divText_Label_ChildBrkBreakline1;

        /// <summary>
        /// Private instance for WarningSubHeader element
        /// </summary>
        protected MVCViewSpan _spnWarningSubHeader;

        /// <summary>
        /// Private instance for Text_Label_Child_litTermsOfUse element
        /// </summary>
        protected MVCViewLiteral _divText_Label_ChildLitTermsOfUse;

        /// <summary>
        /// Private instance for Buttons_Container element
        /// </summary>
        protected MVCViewDiv _divButtons_Container;

        /// <summary>
        /// Private instance for CancelGen element
        /// </summary>
        protected MVCViewButton _btnCancelGen;

        /// <summary>
        /// Private instance for ConfirmGen element
        /// </summary>
        protected MVCViewButton _btnConfirmGen;

        /// <summary>
        /// Holds the callBackModelKey passed to Index so later code can read it through
        /// IndexCallBackModelKey; it stays null until Index runs on this instance.
        /// </summary>
        private string _indexCallBackModelKey;

        /// <summary>
        /// Internal Collection of AvailableScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;


        #endregion

        #region Properties
        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName
        {
            // A fixed string; the Confirm, Index and Cancel actions pass the same "BusinessLine"
            // text to CreditManagementHelper.
            get { return "BusinessLine"; }
        }


        /// <summary>
        /// Get the name of the area
        /// </summary>
        public override string AreaName
        {
            // Reads the private constant instead of returning the literal, so the Cancel trigger,
            // which also uses AREA_NAME, and this property keep the same value.
            get { return CancelEauctionRequestBeforePublishControllerGenerated.AREA_NAME; }
        }

        /// <summary>
        /// Get the name of the controller
        /// </summary>
        public override string ControllerName
        {
            // The Cancel button trigger uses CONTROLLER_NAME directly, while the Confirm trigger
            // reads this property, so a subclass override here changes only the Confirm route.
            get { return CancelEauctionRequestBeforePublishControllerGenerated.CONTROLLER_NAME; }
        }

        /// <summary>
        /// Get the name of the view
        /// </summary>
        public override string ViewName
        {
            // Every View(...) call in this controller renders this name, including the fallback
            // views shown when an action is refused.
            get { return CancelEauctionRequestBeforePublishControllerGenerated.VIEW_NAME; }
        }

        /// <summary>
        /// The screen code is the prefix of every credit key booked by the actions, and it is the
        /// lookup key for the page-name label in InitModelInternal.
        /// </summary>
        public override string ScreenCode
        {
            // Example: a successful Confirm books the key
            // "BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.CancelEauctionRequestBeforePublish.Confirm",
            // which is this value plus the suffix built in Confirm.
            get { return "BusinessLine.Eauctions.CancelEauctionRequestBeforePublish"; }
        }

        /// <summary>
        /// Public access to the key stored by Index; assigning it directly skips the model setup
        /// that Index performs.
        /// </summary>
        public string IndexCallBackModelKey
        {
            get { return _indexCallBackModelKey; }
            set { _indexCallBackModelKey = value; }
        }

        /// <summary>
        /// Gets the pages that can be navigated to by using their screenCode.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Creates the list on first call and returns that same instance afterwards, so items a
            // caller adds remain for the rest of this controller instance's life; no code here
            // adds any, so it starts out empty.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// A constant true, so the answer never depends on the model, the perspective or the action
        /// being run.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion

        #region Private Methods
        #region Initialize Elements
        /// <summary>
        /// Initialize MainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes the call idempotent, so InitializeElements can run several
            // times in one request (for example after a refused action) without duplicating
            // children. CleanElements must run first to force a rebuild.
            if (this._frmMainForm == null)
            {
                // The field is assigned before InitializeContainerElement runs, so the container
                // can record the form as its ParentElement. If a child were built on its own
                // before its parent, it would keep a null parent, and its null guard would stop
                // any later repair.
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Children are initialized and added in display order: container, then (inside it)
                // image block, text block, buttons. Reordering these Add calls reorders the
                // rendered markup.
                InitializeContainerElement();
                this._frmMainForm.ChildElements.Add(this._divContainer);

                // Only the root form goes into ViewData. The view reaches every other element
                // through the ChildElements chain, so an element that is built but never added to
                // a parent is not rendered.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initialize Container element
        /// </summary>
        public virtual void InitializeContainerElement()
        {
            if (this._divContainer == null)
            {
                this._divContainer = new MVCViewDiv(null);
                this._divContainer.Controller = this;
                this._divContainer.Id = "divContainer";
                this._divContainer.ParentElement = this._frmMainForm;
                this._divContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Image block, text block and button row are added in that order; the first two
                // carry FloatLeft and the button row carries ClearBoth, so the buttons sit below
                // both floated blocks.
                InitializeImage_LabelsElement();
                this._divContainer.ChildElements.Add(this._divImage_Labels);
                InitializeText_LabelsElement();
                this._divContainer.ChildElements.Add(this._divText_Labels);
                InitializeButtons_ContainerElement();
                this._divContainer.ChildElements.Add(this._divButtons_Container);

            }
        }

        /// <summary>
        /// Initialize Image_Labels element
        /// </summary>
        public virtual void InitializeImage_LabelsElement()
        {
            if (this._divImage_Labels == null)
            {
                // The constructor receives null here, while the text-bearing elements receive a
                // dotted screen key; plain layout containers in this file get no key.
                this._divImage_Labels = new MVCViewDiv(null);
                this._divImage_Labels.Controller = this;
                this._divImage_Labels.Id = "divImage_Labels";
                this._divImage_Labels.CssClass = @"FloatLeft";
                this._divImage_Labels.ParentElement = this._divContainer;
                this._divImage_Labels.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSmartyWarningP2GenElement();
                this._divImage_Labels.ChildElements.Add(this._imgSmartyWarningP2Gen);

            }
        }

        /// <summary>
        /// Initialize SmartyWarningP2Gen element
        /// </summary>
        public virtual void InitializeSmartyWarningP2GenElement()
        {
            if (this._imgSmartyWarningP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, while Alt gets a separate
                // wrapper with the same text, so replacing the Alt wrapper later does not affect
                // the tooltip or help text.
                StringValueWrapper hasValue_texto = new StringValueWrapper("Warning");

                this._imgSmartyWarningP2Gen = new MVCViewImage("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.imgSmartyWarningP2GenAlt");
                this._imgSmartyWarningP2Gen.Controller = this;
                this._imgSmartyWarningP2Gen.Id = "imgSmartyWarningP2Gen";
                this._imgSmartyWarningP2Gen.Alt = new StringValueWrapper("Warning");
                this._imgSmartyWarningP2Gen.ParentElement = this._divImage_Labels;
                this._imgSmartyWarningP2Gen.HelpText = hasValue_texto;
                this._imgSmartyWarningP2Gen.Title = hasValue_texto;
                // The relative path, with its backslash, goes to the base class's
                // GenerateContentUrl, and the result is wrapped as the image Source.
                this._imgSmartyWarningP2Gen.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\smarty_warning.png"));
            }
        }

        /// <summary>
        /// Initialize Text_Labels element
        /// </summary>
        public virtual void InitializeText_LabelsElement()
        {
            if (this._divText_Labels == null)
            {
                this._divText_Labels = new MVCViewDiv(null);
                this._divText_Labels.Controller = this;
                this._divText_Labels.Id = "divText_Labels";
                // Two CSS classes are applied together: the block floats beside the image and
                // displays as a table, so the VerticalAlignMiddle child can centre its text.
                this._divText_Labels.CssClass = @"FloatLeft DisplayTable";
                this._divText_Labels.ParentElement = this._divContainer;
                this._divText_Labels.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeText_Label_ChildElement();
                this._divText_Labels.ChildElements.Add(this._divText_Label_Child);

            }
        }

        /// <summary>
        /// Initialize Text_Label_Child element
        /// </summary>
        public virtual void InitializeText_Label_ChildElement()
        {
            if (this._divText_Label_Child == null)
            {
                this._divText_Label_Child = new MVCViewDiv(null);
                this._divText_Label_Child.Controller = this;
                this._divText_Label_Child.Id = "divText_Label_Child";
                this._divText_Label_Child.CssClass = @"VerticalAlignMiddle";
                this._divText_Label_Child.ParentElement = this._divText_Labels;
                this._divText_Label_Child.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Header, line break, sub-header and terms literal are added in that order. The
                // break is what puts the sub-header on its own line below the header.
                InitializeWarningHeaderElement();
                this._divText_Label_Child.ChildElements.Add(this._spnWarningHeader);
                InitializeText_Label_ChildBreakline1Element();
                this._divText_Label_Child.ChildElements.Add(this._divText_Label_ChildBrkBreakline1);
                InitializeWarningSubHeaderElement();
                this._divText_Label_Child.ChildElements.Add(this._spnWarningSubHeader);
                InitializeText_Label_ChildTermsOfUseElement();
                this._divText_Label_Child.ChildElements.Add(this._divText_Label_ChildLitTermsOfUse);

            }
        }

        /// <summary>
        /// Initialize WarningHeader element
        /// </summary>
        public virtual void InitializeWarningHeaderElement()
        {
            if (this._spnWarningHeader == null)
            {
                // The same wrapper serves as HelpText, Title and Text, so the span's tooltip
                // repeats the visible heading.
                StringValueWrapper hasValue_texto = new StringValueWrapper("Your Auction request is being canceled!");

                this._spnWarningHeader = new MVCViewSpan("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.spnWarningHeader");
                this._spnWarningHeader.Controller = this;
                this._spnWarningHeader.Id = "spnWarningHeader";
                this._spnWarningHeader.CssClass = @"CancelRequestWarningHeader";
                this._spnWarningHeader.ParentElement = this._divText_Label_Child;
                this._spnWarningHeader.HelpText = hasValue_texto;
                this._spnWarningHeader.Title = hasValue_texto;
                this._spnWarningHeader.Text = hasValue_texto;
                // Text was just set to a StringValueWrapper, so this block runs only if that
                // instance is also a StringFormatValueWrapper. When it runs, each format value
                // becomes an object whose Value is empty and whose PlaceholderValue is the wrapped
                // value, or empty when HasValue is false. Example: values "A" and one without a
                // value serialize as
                // [{Value:"",PlaceholderValue:"A"},{Value:"",PlaceholderValue:""}] into
                // data-sentencevalues.
                if (this._spnWarningHeader.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aux_spnWarningHeaderText = this._spnWarningHeader.Text as StringFormatValueWrapper;
                    foreach (var aux_spnWarningHeader_sentenceValuesCurrentIValueWrapper in aux_spnWarningHeaderText.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, PlaceholderValue = aux_spnWarningHeader_sentenceValuesCurrentIValueWrapper.HasValue ? aux_spnWarningHeader_sentenceValuesCurrentIValueWrapper.Value : string.Empty });
                    }
                    this._spnWarningHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    }
        }

        /// <summary>
        /// Initialize Text_Label_Child_brkBreakline1 element
        /// </summary>
        public virtual void InitializeText_Label_ChildBreakline1Element()
        {
            if (this._divText_Label_ChildBrkBreakline1 == null)
            {
                this._divText_Label_ChildBrkBreakline1 = new MVCViewBreakline(null);
                this._divText_Label_ChildBrkBreakline1.Controller = this;
                this._divText_Label_ChildBrkBreakline1.Id = "divText_Label_Child_brkBreakline1";
                this._divText_Label_ChildBrkBreakline1.ParentElement = this._divText_Label_Child;
            }
        }

        /// <summary>
        /// Initialize WarningSubHeader element
        /// </summary>
        public virtual void InitializeWarningSubHeaderElement()
        {
            if (this._spnWarningSubHeader == null)
            {
                // The text starts with a space, which keeps a gap when the span is rendered
                // directly after the previous element.
                StringValueWrapper hasValue_texto = new StringValueWrapper(" This is a non-reversible action!");

                this._spnWarningSubHeader = new MVCViewSpan("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.spnWarningSubHeader");
                this._spnWarningSubHeader.Controller = this;
                this._spnWarningSubHeader.Id = "spnWarningSubHeader";
                this._spnWarningSubHeader.CssClass = @"CancelRequestWarningSubHeader";
                this._spnWarningSubHeader.ParentElement = this._divText_Label_Child;
                this._spnWarningSubHeader.HelpText = hasValue_texto;
                this._spnWarningSubHeader.Title = hasValue_texto;
                this._spnWarningSubHeader.Text = hasValue_texto;
                // Same placeholder serialization as the header: one {Value, PlaceholderValue}
                // entry per format value, written to data-sentencevalues, and only when Text is a
                // StringFormatValueWrapper.
                if (this._spnWarningSubHeader.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aux_spnWarningSubHeaderText = this._spnWarningSubHeader.Text as StringFormatValueWrapper;
                    foreach (var aux_spnWarningSubHeader_sentenceValuesCurrentIValueWrapper in aux_spnWarningSubHeaderText.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, PlaceholderValue = aux_spnWarningSubHeader_sentenceValuesCurrentIValueWrapper.HasValue ? aux_spnWarningSubHeader_sentenceValuesCurrentIValueWrapper.Value : string.Empty });
                    }
                    this._spnWarningSubHeader.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    }
        }

        /// <summary>
        /// Initialize Text_Label_Child_litTermsOfUse element
        /// </summary>
        public virtual void InitializeText_Label_ChildTermsOfUseElement()
        {
            if (this._divText_Label_ChildLitTermsOfUse == null)
            {
                // A literal rather than a span, and it has no HelpText or Title, so the terms text
                // from the service is the only content of this element.
                this._divText_Label_ChildLitTermsOfUse = new MVCViewLiteral(null);
                this._divText_Label_ChildLitTermsOfUse.Controller = this;
                this._divText_Label_ChildLitTermsOfUse.Id = "divText_Label_Child_litTermsOfUse";
                this._divText_Label_ChildLitTermsOfUse.ParentElement = this._divText_Label_Child;
                // Reads the model, so Model must be non-null and should already be filled.
                // IndexInternal runs InitModel before InitializeElements for this reason; building
                // elements before FillModel would show an empty terms text, and building them with
                // a null Model throws.
                this._divText_Label_ChildLitTermsOfUse.Text = this.Model.EauctionRequestCancelTermsOfUseBeforePublish;
                // If the service text arrives as a StringFormatValueWrapper, its placeholders are
                // serialized into data-sentencevalues in the same way as the static labels.
                if (this._divText_Label_ChildLitTermsOfUse.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aux_divText_Label_ChildLitTermsOfUseText = this._divText_Label_ChildLitTermsOfUse.Text as StringFormatValueWrapper;
                    foreach (var aux_divText_Label_ChildLitTermsOfUse_sentenceValuesCurrentIValueWrapper in aux_divText_Label_ChildLitTermsOfUseText.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, PlaceholderValue = aux_divText_Label_ChildLitTermsOfUse_sentenceValuesCurrentIValueWrapper.HasValue ? aux_divText_Label_ChildLitTermsOfUse_sentenceValuesCurrentIValueWrapper.Value : string.Empty });
                    }
                    this._divText_Label_ChildLitTermsOfUse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    }
        }

        /// <summary>
        /// Initialize Buttons_Container element
        /// </summary>
        public virtual void InitializeButtons_ContainerElement()
        {
            if (this._divButtons_Container == null)
            {
                this._divButtons_Container = new MVCViewDiv(null);
                this._divButtons_Container.Controller = this;
                this._divButtons_Container.Id = "divButtons_Container";
                // AlignRight puts the two buttons at the right edge, and ClearBoth drops the row
                // below the two floated blocks above it.
                this._divButtons_Container.CssClass = @"AlignRight ClearBoth";
                this._divButtons_Container.ParentElement = this._divContainer;
                this._divButtons_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Cancel is added before Confirm, so Cancel renders first in the right-aligned
                // row.
                InitializeCancelGenElement();
                this._divButtons_Container.ChildElements.Add(this._btnCancelGen);
                InitializeConfirmGenElement();
                this._divButtons_Container.ChildElements.Add(this._btnConfirmGen);

            }
        }

        /// <summary>
        /// Initialize CancelGen element
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                // The caption "Cancel" serves as help text, tooltip and visible text through one
                // shared wrapper.
                StringValueWrapper hasValue_texto = new StringValueWrapper("Cancel");

                this._btnCancelGen = new MVCViewButton("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.btnCancelGen");
                this._btnCancelGen.Controller = this;
                this._btnCancelGen.Id = "btnCancelGen";
                this._btnCancelGen.ParentElement = this._divButtons_Container;
                this._btnCancelGen.HelpText = hasValue_texto;
                this._btnCancelGen.Title = hasValue_texto;
                this._btnCancelGen.Text = hasValue_texto;
                if (this._btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aux_btnCancelGenText = this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var aux_btnCancelGen_sentenceValuesCurrentIValueWrapper in aux_btnCancelGenText.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, PlaceholderValue = aux_btnCancelGen_sentenceValuesCurrentIValueWrapper.HasValue ? aux_btnCancelGen_sentenceValuesCurrentIValueWrapper.Value : string.Empty });
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // A call-action trigger that issues an AJAX GET to the Cancel action, matching
                    // that action's GET-only AcceptVerbs attribute. Changing Method to POST here
                    // would make the action refuse the request. BlockForm is set so the form is
                    // blocked while the request runs.
                    MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                    callActionTrigger.AreaName = AREA_NAME;
                    callActionTrigger.ControllerName = CONTROLLER_NAME;
                    // The action name must match the public Cancel method name, because the
                    // trigger routes by this string.
                    callActionTrigger.ActionName = "Cancel";
                    callActionTrigger.UseAjax = true;
                    callActionTrigger.BlockForm = true;
                    callActionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                    this._btnCancelGen.OnClick.Add(callActionTrigger);
                    // The key passed here is the same string that the Cancel action checks with
                    // HasCreditsToPerformAction, so the button's configuration and the server-side
                    // check refer to the same action.
                    GetServiceActionConfiguration(new string[] { "CancelEauctionRequestBeforePublish.Cancel" }, this._btnCancelGen);
                }
            }
        }

        /// <summary>
        /// Initialize ConfirmGen element
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if (this._btnConfirmGen == null)
            {
                // The caption "Confirm" is shared by help text, tooltip and visible text.
                StringValueWrapper hasValue_texto = new StringValueWrapper("Confirm");

                this._btnConfirmGen = new MVCViewButton("BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.btnConfirmGen");
                this._btnConfirmGen.Controller = this;
                this._btnConfirmGen.Id = "btnConfirmGen";
                this._btnConfirmGen.ParentElement = this._divButtons_Container;
                this._btnConfirmGen.HelpText = hasValue_texto;
                this._btnConfirmGen.Title = hasValue_texto;
                this._btnConfirmGen.Text = hasValue_texto;
                if (this._btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper aux_btnConfirmGenText = this._btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (var aux_btnConfirmGen_sentenceValuesCurrentIValueWrapper in aux_btnConfirmGenText.Values)
                    {
                        sentenceValues.Add(new { Value = string.Empty, PlaceholderValue = aux_btnConfirmGen_sentenceValuesCurrentIValueWrapper.HasValue ? aux_btnConfirmGen_sentenceValuesCurrentIValueWrapper.Value : string.Empty });
                    }
                    this._btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A postback trigger with BypassFormSubmit false, so the form fields are submitted
                // and reach Confirm as its FormCollection. AreaName and ControllerName come from
                // the overridable properties, unlike the Cancel trigger, which uses the constants.
                this._btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });

                // The key matches the one checked in Confirm, tying this button to that action's
                // credit check.
                GetServiceActionConfiguration(new string[] { "CancelEauctionRequestBeforePublish.Confirm" }, this._btnConfirmGen);
            }
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Initialize all UI elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the whole dialog tree is built from the root
            // form, and OnAfterInitializeElements runs last so it sees every element already
            // created and attached.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// The switch has no case labels, so this returns null for every perspective until a
        /// subclass overrides it; key and element are not read here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (base.Model.CurrentPerspective)
            {
        }
            return result;
    }

        /// <summary>
        /// Same shape as the placeholder-value method: an empty switch, so null is returned for
        /// every perspective and key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (base.Model.CurrentPerspective)
            {
    }
            return result;
}

        /// <summary>
        /// Also returns null for every perspective; overriding is the only way to supply a tooltip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (base.Model.CurrentPerspective)
            {
}
            return result;
}
        #endregion
        #endregion
        #region Protected Methods
        /// <summary>
        /// Cleans the elements references.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulls all thirteen element fields so the null guards let the next InitializeElements
            // build a new tree. The ViewData entry set by InitializeMainFormElement is not cleared
            // here and keeps pointing at the old form until that rebuild replaces it.
            this._frmMainForm = null;
            this._divContainer = null;
            this._divImage_Labels = null;
            this._imgSmartyWarningP2Gen = null;
            this._divText_Labels = null;
            this._divText_Label_Child = null;
            this._spnWarningHeader = null;
            this._divText_Label_ChildBrkBreakline1 = null;
            this._spnWarningSubHeader = null;
            this._divText_Label_ChildLitTermsOfUse = null;
            this._divButtons_Container = null;
            this._btnCancelGen = null;
            this._btnConfirmGen = null;
        }

        /// <summary>
        /// Empty hook called by Index after the model is created and bound arguments are processed;
        /// an override sets initial model values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty hook called by Index right after a new model is created and before bound arguments
        /// are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion
        #region Actions
        #region Commands

        /// <summary>
        /// Form-posting action reached by the Confirm button. It accepts any HTTP verb, since it
        /// has no AcceptVerbs attribute.
        /// </summary>
        public System.Web.Mvc.ActionResult Confirm(System.Web.Mvc.FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists yet. With
            // storage on, the stored model from Index is expected to be in place.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel();
            }
            // Form values are applied to the model before the credit check, so the model is
            // updated even when the action is then refused.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The result starts as an empty result and is replaced only on a path that produces
            // one. An AJAX call that is refused therefore returns no content and relies on the
            // messages added to the context.
            if (HasCreditsToPerformAction("CancelEauctionRequestBeforePublish.Confirm"))
            {
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
                    result = ConfirmInternal(frmData);

                    this.ExecuteAfterActionMetaAction("Confirm");
                    // Credits are booked only after the after meta-action and only if the action
                    // reports success, so a failed ConfirmInternal consumes nothing.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelEauctionRequestBeforePublish.Confirm", "CancelEauctionRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    // When the before meta-action refuses, a failure message is queued. A normal
                    // request re-renders the full dialog with rebuilt elements, and an AJAX
                    // request keeps the empty result.
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused meta-action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Internal implementation of Action: "Confirm".
        /// </summary>
        /// <param name="frmData">The frmData.</param>
        protected virtual System.Web.Mvc.ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default implementation only rebuilds the elements and re-renders the same view
            // with the updated model; a subclass overrides this to carry out the cancellation.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {

        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }
        #endregion
        #region Action Main
        /// <summary>
        /// Builds a model for the Index init action and passes the nullable perspective through
        /// unchanged, while Index itself converts a missing perspective to the enum value 0.
        /// </summary>
        protected override CancelEauctionRequestBeforePublishModel CreateModel()
        {
            return new CancelEauctionRequestBeforePublishModel(CancelEauctionRequestBeforePublishInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Action: "Index".
        /// </summary>
        /// <param name="callBackModelKey">Key used for session object for the callBack model.</param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string callBackModelKey)
{
    // Stored before any other step, so the key is kept even if the credit check or meta-action
    // then refuses the request.
    _indexCallBackModelKey = callBackModelKey;
    // With storage enabled, a new model always replaces any earlier one, wrapped by the before and
    // after instantiation hooks. Example: with no perspective set, the cast yields the enum member
    // whose value is 0.
    if (this.ModelStorageEnabled)
    {
                BeforeModelInstanciation();
                this.Model = new CancelEauctionRequestBeforePublishModel(CancelEauctionRequestBeforePublishInitActionEnum.Index, (CancelEauctionRequestBeforePublishPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                AfterModelInstanciation();
    }
            // The same condition again, so these four steps run only with a new stored model:
            // attributes, then bound arguments, then defaults, then the current context URL.
            // Defaults are set after the bound arguments are processed.
            if (this.ModelStorageEnabled)
    {
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The same gate as Confirm: credit check, before meta-action, internal work, after
            // meta-action, and credit booking only on success, with a full view only for non-AJAX
            // refusals.
            if (HasCreditsToPerformAction("CancelEauctionRequestBeforePublish.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Example key:
                        // "BusinessLine.Eauctions.CancelEauctionRequestBeforePublish.CancelEauctionRequestBeforePublish.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelEauctionRequestBeforePublish.Index", "CancelEauctionRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Internal implementation of Action: "Index".
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // Loads the model data (through InitModelInternal and the service call) before
            // anything reads it. This order is what lets the terms-of-use literal pick up the
            // service text.
            this.InitModel();
            // If model loading started a redirect, an empty result is returned and the elements
            // are not built, so the view is never rendered.
            if (this.IsRequestBeingRedirected)
            {
                return new System.Web.Mvc.EmptyResult();
            }
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree here.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        protected virtual string GetIndexHyperLink()
        {
            // Example: with the Default perspective this yields
            // "Eauctions/CancelEauctionRequestBeforePublish/Index?Perspective=Default". Only the
            // perspective is encoded, so the callBackModelKey given to Index is not part of the
            // link.
            StringBuilder indexLink = new StringBuilder();
            indexLink.Append("Eauctions/CancelEauctionRequestBeforePublish/Index");
            indexLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective.ToString());
            return indexLink.ToString();
        }

        protected override string GetHyperLink()
        {
            string result = null;
            // A link exists only for models created by the Index init action; a null model or any
            // other init action yields null.
            if (Model != null && Model.InitAction == CancelEauctionRequestBeforePublishInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }
            return result;
        }

        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                // Only the Default perspective maps to the page id. Any other perspective leaves
                // null, while a missing model falls back to the same id.
                switch (Model.CurrentPerspective)
                {
                    case CancelEauctionRequestBeforePublishPerspectiveEnum.Default: result = "10000887"; break;
                }
            }
            else
            {
                result = "10000887";
            }
            return result;
        }

        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    // The package id is "eauctions." followed by the page id, so for Default it is
                    // "eauctions.10000887". Unlike GetPageId, a null model gives null here.
                    case CancelEauctionRequestBeforePublishPerspectiveEnum.Default: result = "eauctions." + "10000887"; break;
                }
            }
            return result;
        }
        #endregion
        #region Common
        #endregion
        #endregion
        #region UI Actions
        #region Commands



        /// <summary>
        /// GET-only action, matching the Cancel button's GET trigger. It never loads or updates the
        /// model, so it works without a stored model.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Cancel()
        {
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Same credit and meta-action gate as the other actions, under the key
            // "CancelEauctionRequestBeforePublish.Cancel".
            if (HasCreditsToPerformAction("CancelEauctionRequestBeforePublish.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();

                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelEauctionRequestBeforePublish.Cancel", "CancelEauctionRequestBeforePublish", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Internal implementation of Action: "Cancel".
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CancelInternal()
        {
            // Returns the base class's CloseModal result, so a successful Cancel dismisses the
            // dialog instead of rendering this view again.
            return this.CloseModal();
        }
        #endregion
        #endregion

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // whatever values it already had, including no page name.
            if (!this.AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Eauctions.InitCancelEauctionRequestBeforePublishModelResponseMessage resp = null;
                // The client sits in a using block, so it is disposed as soon as the response is
                // received. The response object remains usable for FillModel afterwards.
                using (AlneDex.BLTemplate.Services.Contracts.Eauctions.EauctionsServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Eauctions.EauctionsServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Eauctions.InitCancelEauctionRequestBeforePublishModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Eauctions.InitCancelEauctionRequestBeforePublishModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context from its constructor, and the
                    // controller's init action name is added before the call.
                    FillInitModelRequestMessage(req);
                    // The client is cast to its generated type to reach the init operation.
                    resp = ((AlneDex.BLTemplate.Services.Contracts.Eauctions.EauctionsServiceClientGenerated)(client)).InitCancelEauctionRequestBeforePublishModel(req);
                }
                FillModel(resp);
                // The page name is the screen label found for ScreenCode, with "Request
                // Cancelation" passed as the default text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Request Cancelation"));
            }
        }

        /// <summary>
        /// resp must not be null, because each field check reads a property through it. The three
        /// fields are copied separately, and a field the service returns as null leaves that model
        /// value untouched.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Eauctions.InitCancelEauctionRequestBeforePublishModelResponseMessage resp)
        {
            if (((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).CurrentStep != null)
            {
                // The step metadata is converted through the ProcedureProfile adapter, which also
                // receives the current value. OriginalValue is then set to the result so the
                // freshly loaded data counts as the unchanged baseline.
                this.Model.CurrentStep.Value = (AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel)AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, ((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).CurrentStep);
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).CurrentRequest != null)
            {
                // The request is converted the same way through the Tendering adapter and marked
                // as its own original value.
                this.Model.CurrentRequest.Value = (AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel)AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, ((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).CurrentRequest);
                this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }
            if (((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).EauctionRequestCancelTermsOfUseBeforePublish != null)
            {
                // The terms text is a plain assignment with no adapter. This is the value later
                // shown by the terms-of-use literal.
                this.Model.EauctionRequestCancelTermsOfUseBeforePublish.Value = ((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelResponseMessageGenerated)(resp)).EauctionRequestCancelTermsOfUseBeforePublish;
                this.Model.EauctionRequestCancelTermsOfUseBeforePublish.OriginalValue = this.Model.EauctionRequestCancelTermsOfUseBeforePublish.Value;
            }
            // Runs after all three fields are applied, so an override sees the complete loaded
            // model.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Eauctions.InitCancelEauctionRequestBeforePublishModelRequestMessage req)
        {
            // The init action name is sent only for the Index init action. For any other init
            // action the field is left as the request constructor set it.
            if (Model.InitAction == CancelEauctionRequestBeforePublishInitActionEnum.Index)
            {
                ((AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated.InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated)(req)).ControllerInitActionName = (CancelEauctionRequestBeforePublishInitActionEnum.Index).ToString();
            }
        }
    }
    #endregion
}
