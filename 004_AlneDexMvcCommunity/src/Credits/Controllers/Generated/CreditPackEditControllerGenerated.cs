/*
 * Abstract MVC controller for a screen that creates, updates or copies a credit pack: it builds
 * the page's view elements, bound to the model's CreditPackToEdit, and handles the actions those
 * elements trigger. Create and Update are the GET entry points that build the model and fill it
 * through the credits service. Save, SaveAndReturn and SaveAsNew receive posted form data, copy it
 * into the model's value nodes, check credits and the before-action hook, and hand off to
 * overridable Internal methods. The element fields are shared state: each Initialize method builds
 * its element once and publishes it in ViewData under its id. Labels, button texts and
 * confirmations depend on the model's CurrentPerspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes.Criteria;
using Fenlalio.CommonLibrary.Common.Attributes.Criteria.AssertNode;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueNodesBinding;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.RefData;
using Fenlalio.CommonLibrary.SOA.Client;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Services.Common.Services.Core.Contracts.Releases;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Credits.Models;
using System.Text;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.TransactionMessages.CommonValues;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{

    /// <summary>
    /// Base controller typed to CreditPackEditModel; the concrete behaviour of each action lives in
    /// the virtual *Internal methods and empty hooks, which by default only re-render the view or
    /// do nothing.
    /// </summary>
    public abstract class CreditPackEditControllerGenerated : CommunityControllerBase<CreditPackEditModel>
    {
        
        #region Fields
        
        /// <summary>
        /// Area used directly by the back-to-management redirect and by the RefreshDateFields
        /// trigger; the post-back triggers instead read the AreaName property, which returns this
        /// same value unless overridden.
        /// </summary>
        private const string AREA_NAME = "Credits";
        /// <summary>
        /// Returned by ControllerName, which the post-back triggers use as their target, so the
        /// Save, SaveAndReturn and SaveAsNew buttons post back to this same controller.
        /// </summary>
        private const string CONTROLLER_NAME = "CreditPackEdit";
        /// <summary>
        /// View rendered by every action path through View(this.ViewName, this.Model), including
        /// the error paths.
        /// </summary>
        private const string VIEW_NAME = "CreditPackEdit";
        
        /// <summary>
        /// Perspective handed to CreateModel, and the preferred perspective in Create and Update;
        /// this class only reads it, so while it has no value Create falls back to CreditPackCreate
        /// and Update to CreditPackUpdate.
        /// </summary>
        private CreditPackEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Init action handed to CreateModel; the Create and Update actions do not read it and pass
        /// their own init action to the model constructor.
        /// </summary>
        private CreditPackEditInitActionEnum? _currentInitAction;

        /// <summary>
        /// Element fields start null and are filled by their Initialize methods; each method
        /// returns early when its field is already set, so a second InitializeElements call on the
        /// same controller reuses the existing instances until CleanElements resets them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLink _lnkBackToManagement;
        protected MVCViewButton _btnTopCopyButton;
        protected MVCViewButton _btnTopSaveAndBack;
        protected MVCViewButton _btnTopSave;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextArea _txaDescription;
        protected MvcViewNumericBox _nbxNumberCredits;
        protected MVCViewSelect _selCreditType;
        protected MVCViewSelect _selCurrencyType;
        protected MvcViewNumericBox _nbxPrice;
        protected MVCViewDateTimeBox _dtmbStartDate;
        protected MVCViewDateTimeBox _dtmbEndDate;
        protected MvcViewNumericBox _nbxNumberDays;
        protected MVCViewRadioButtonGroup _rdbgExpirationPeriod;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSaveAndBack;
        protected MVCViewButton _btnCopy;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        /// <summary>
        /// Set from the objectId argument at the start of Create, before any hook runs, so
        /// ProcessCreateBoundArguments and CreateInternal can read it through CreateobjectId.
        /// </summary>
        private long? _createobjectId;

        /// <summary>
        /// Set from the objectId argument at the start of Update, before
        /// ProcessUpdateBoundArguments and UpdateInternal run.
        /// </summary>
        private long? _updateobjectId;

        /// <summary>
        /// Set from the expirationPeriodValue query argument sent by the radio group's click
        /// trigger at the start of RefreshDateFields; it stays null when the argument is missing or
        /// cannot be bound.
        /// </summary>
        private CreditPackExpirationPeriodDataContract? _refreshDateFieldsExpirationPeriodValue;
        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and returned by reference,
        /// so entries a caller adds remain for later calls on the same controller instance.
        /// </summary>
        private List<String> availableScreenCodes;

        
        #endregion
        
        #region Properties

        public override string ReleaseName
        {
            // Fixed release name; it matches the last argument passed to
            // CreditManagementHelper.CreditViewAction by every action.
            get { return "Community"; }
        }
        
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }
                
        public override string ScreenCode
        {
            // Prefix of the sentence codes given to the elements, for example
            // "Community.Credits.CreditPackEdit.txtName"; the actions also append a suffix, so a
            // successful Save reports "Community.Credits.CreditPackEdit.CreditPackEdit.Save" to
            // CreditViewAction.
            get { return "Community.Credits.CreditPackEdit"; }
        }
        
        /// <summary>
        /// Public wrapper over the id captured by Create, for derived classes and hooks that need
        /// to know which pack was requested.
        /// </summary>
        public long? CreateobjectId
        {
            get
            {
                return _createobjectId;
            }
            set
            {
                _createobjectId = value;
            }
        }
        
        /// <summary>
        /// Public wrapper over the id captured by Update.
        /// </summary>
        public long? UpdateobjectId
        {
            get
            {
                return _updateobjectId;
            }
            set
            {
                _updateobjectId = value;
            }
        }
        
        /// <summary>
        /// Public wrapper over the expiration period received by RefreshDateFields;
        /// RefreshDateFieldsInternal does not apply it, so an override must read it to change the
        /// date fields.
        /// </summary>
        public CreditPackExpirationPeriodDataContract? RefreshDateFieldsExpirationPeriodValue
        {
            get
            {
                return _refreshDateFieldsExpirationPeriodValue;
            }
            set
            {
                _refreshDateFieldsExpirationPeriodValue = value;
            }
        }
        
        #endregion

        /// <summary>
        /// Returns all available breadcrumb codes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Lazy creation means the method never returns null; with nothing added it returns an
            // empty list.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #region elements_IntializeElements

        /// <summary>
        /// Method that instantiate the MainFormElement
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Builds the form container; the Enter-key trigger points at the id GetId produces for
            // "btnSave", so pressing Enter in the form fires the bottom Save button and its
            // confirmation.
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                ((MVCViewElement)this._frmMainForm).OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSave")));
                // ViewData keys match the element ids throughout, which is how the view looks each
                // element up.
                ViewData["frmMainForm"] = (MVCViewForm)this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Method that instantiate the PageTitleElement
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (this._spnPageTitle == null)
            {
                // Help text, tooltip and text all come from the "Title" placeholder of the current
                // perspective; under CreditPackUpdate the text is "Edit Credit Pack", while the
                // Default perspective defines no "Title", so all three are null.
                this._spnPageTitle= new MVCViewSpan { Controller = this, Id = "spnPageTitle", HelpText = this.InitializePerspectivePlaceholderHelpText("Title") , Title = this.InitializePerspectivePlaceholderToolTip("Title") };
                this._spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title",this._spnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title",this._spnPageTitle);
                
                // The title span is published after its text is set, so the view reads the
                // perspective-specific text.
                ViewData["spnPageTitle"] = (MVCViewSpan)this._spnPageTitle;
            }
        }
        
        /// <summary>
        /// Method that instantiate the BackToManagementElement
        /// </summary>
        public virtual void InitializeBackToManagementElement()
        {
            if (this._lnkBackToManagement == null)
            {
                // One wrapper instance serves as help text, tooltip and link text, so all three
                // show "Go To Management".
                var value = new StringValueWrapper("Go To Management");
                this._lnkBackToManagement = new MVCViewLink("Community.Credits.CreditPackEdit.lnkBackToManagement") { Controller = this, Id = "lnkBackToManagement", HelpText = value, Title = value, Text = value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                // Applies only when Text is a StringFormatValueWrapper: each format argument
                // becomes an entry with an empty Literal and its value, or an empty string when it
                // has none, serialized into data-sentencevalues for the client. The same block
                // appears on every element with a fixed text.
                if (this._lnkBackToManagement.Text is StringFormatValueWrapper)
                {
                    var __tmpListValues = new List<object>();
                    var tmpValue = this._lnkBackToManagement.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmpValue.Values)
                    {
                        __tmpListValues.Add(new { Literal = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._lnkBackToManagement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpListValues);
                }

                // Clicking redirects to CreditPackManagement/Index in the same area; this is a
                // plain redirect, so unsaved form data is not submitted.
                this._lnkBackToManagement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    { 
                        Controller = this,
						AreaName = AREA_NAME,
						ControllerName  = "CreditPackManagement",
						ActionName = @"Index", 
                    });

                ViewData["lnkBackToManagement"] = this._lnkBackToManagement;
                // Links the element to the service action key "CreditPackManagement.Index"; keys
                // follow the Controller.Action pattern also used in the HasCreditsToPerformAction
                // checks.
                this.GetServiceActionConfiguration(new string[] {"CreditPackManagement.Index"} ,(MVCViewElement)this._lnkBackToManagement);
            }
        }
        
        /// <summary>
        /// Method that instantiate the TopCopyButtonElement
        /// </summary>
        public virtual void InitializeTopCopyButtonElement()
        {
            if (this._btnTopCopyButton == null)
            {
                var value = new StringValueWrapper("Save as New");
                // Top-of-page twin of _btnCopy: same fixed "Save as New" text and SaveAsNew
                // action, but with the small main button styling.
                this._btnTopCopyButton = new MVCViewButton("Community.Credits.CreditPackEdit.btnTopCopyButton") { Controller = this, Id = "btnTopCopyButton", CssClass = "btn btn-sm btn-main", HelpText = value, Title = value, Text = value};
                if (this._btnTopCopyButton.Text is StringFormatValueWrapper)
                {
                    var __tmpListValues = new List<object>();
                    var tmpValue = this._btnTopCopyButton.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmpValue.Values)
                    {
                        __tmpListValues.Add(new { Literal = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._btnTopCopyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpListValues);
                }

                // Posts the form by Ajax to SaveAsNew and blocks the form while the request runs;
                // unlike the save buttons it sets no ConfirmationMessage, so it posts without
                // asking.
                this._btnTopCopyButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"SaveAsNew",
                        UseAjax = true,
						BlockForm = true, 
                    });

                ViewData["btnTopCopyButton"] = this._btnTopCopyButton;
                // Same service action key as _btnCopy, so both copy buttons share one
                // configuration entry.
                this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.SaveAsNew"} ,(MVCViewElement)this._btnTopCopyButton);
            }
        }
        
        /// <summary>
        /// Method that instantiate the TopSaveAndBackElement
        /// </summary>
        public virtual void InitializeTopSaveAndBackElement()
        {
            if (this._btnTopSaveAndBack == null)
            {
                // Text, help and tooltip come from the "SaveAndBack" placeholder: "Create" under
                // CreditPackCreate and CreditPackCopy, "Update and Back" under CreditPackUpdate,
                // and null under Default.
                this._btnTopSaveAndBack = new MVCViewButton { Controller = this, Id = "btnTopSaveAndBack", CssClass = "btn btn-sm btn-main", HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack") , Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack") };
                this._btnTopSaveAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack",this._btnTopSaveAndBack);
                this.InitializePerspectivePlaceholderValue("SaveAndBack",this._btnTopSaveAndBack);
                
                {
                    // Posts by Ajax to SaveAndReturn after a confirmation taken from the
                    // "SaveConfirmation" placeholder; under the Default perspective that
                    // placeholder is null, so there is no confirmation text.
                    var triggerSaveAndReturn = new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"SaveAndReturn",
                        UseAjax = true,
						BlockForm = true, 
                        ConfirmationMessage = this.InitializePerspectivePlaceholderValue("SaveConfirmation",this._btnTopSaveAndBack)
                    };

                    // The trigger is added, and the button published, only after the confirmation
                    // message is resolved, so the view sees the complete click behaviour.
                    this._btnTopSaveAndBack.OnClick.Add(triggerSaveAndReturn);
                    ViewData["btnTopSaveAndBack"] = this._btnTopSaveAndBack;
                    this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.SaveAndReturn"} ,(MVCViewElement)this._btnTopSaveAndBack);
                }
            }
        }
        
        /// <summary>
        /// Method that instantiate the TopSaveElement
        /// </summary>
        public virtual void InitializeTopSaveElement()
        {
            if (this._btnTopSave == null)
            {
                // Top twin of _btnSave, with the same "SaveButton" placeholder and Save action;
                // its text is "Save" when creating or copying and "Update" when editing.
                this._btnTopSave = new MVCViewButton { Controller = this, Id = "btnTopSave", CssClass = "btn btn-sm btn-main", HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton") , Title = this.InitializePerspectivePlaceholderToolTip("SaveButton") };
                this._btnTopSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton",this._btnTopSave);
                this.InitializePerspectivePlaceholderValue("SaveButton",this._btnTopSave);
                
                {
                    // The confirmation reads "You are about to create a new Credit Pack" under
                    // Create and Copy and asks about changing the data under Update.
                    var triggerSave = new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"Save",
                        UseAjax = true,
						BlockForm = true, 
                        ConfirmationMessage = this.InitializePerspectivePlaceholderValue("SaveConfirmation",this._btnTopSave)
                    };

                    this._btnTopSave.OnClick.Add(triggerSave);
                    ViewData["btnTopSave"] = this._btnTopSave;
                    // Shares the "CreditPackEdit.Save" configuration key with _btnSave.
                    this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.Save"} ,(MVCViewElement)this._btnTopSave);
                }
            }
        }
        
        /// <summary>
        /// Method that instantiate the NameElement
        /// </summary>
        public virtual void InitializeNameElement()
        {
            if (this._txtName == null)
            {
                // The empty wrapper becomes the help text and tooltip, so the name box shows
                // neither; its caption comes from the label created below.
                var value = new StringValueWrapper("");
                // ValueNode is a lambda read later by the form binding, while Value takes the Name
                // node as it is at build time; the box accepts at most 70 characters.
                this._txtName = new MVCViewTextBox("Community.Credits.CreditPackEdit.txtName") {Controller = this, Id = "txtName", Name = "txtName", ValueNode = () => this.Model.CreditPackToEdit.Value.Name,  HelpText = value, Title = value, Value = this.Model.CreditPackToEdit.Value.Name, MaxLength = 70};
                // The identifier ties the model's Name node back to the element name "txtName" and
                // the caption "Pack Name"; storing it as the node's NodeId lets code that holds
                // only the node find its input and label.
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.Name) {Name = "txtName", Label = new StringValueWrapper("Pack Name")};
                (this.Model.CreditPackToEdit.Value.Name).NodeId = __tmpNode;
                // The label's Text is the identifier's Label wrapper, so the caption is defined
                // once and shared by node and label.
                var __tmplblName = new MVCViewLabel("Community.Credits.CreditPackEdit.txtName") {Id = "NameLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._txtName).AssociatedLabel = __tmplblName;
                ViewData["txtName"] = this._txtName;
            }
        }
        
        /// <summary>
        /// Method that instantiate the DescriptionElement
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if (this._txaDescription == null)
            {
                var value = new StringValueWrapper("");
                // Same pattern as the name box, bound to Description, with a 300-character limit.
                this._txaDescription = new MVCViewTextArea("Community.Credits.CreditPackEdit.txaDescription") {Controller = this, Id = "txaDescription", Name = "txaDescription", ValueNode = () => this.Model.CreditPackToEdit.Value.Description,  HelpText = value, Title = value, Value = this.Model.CreditPackToEdit.Value.Description, MaxLength = 300};
                // Caption "Pack Description" is shared between the node identifier and the label.
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.Description) {Name = "txaDescription", Label = new StringValueWrapper("Pack Description")};
                (this.Model.CreditPackToEdit.Value.Description).NodeId = __tmpNode;
                var __tmplblDescription = new MVCViewLabel("Community.Credits.CreditPackEdit.txaDescription") {Id = "DescriptionLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._txaDescription).AssociatedLabel = __tmplblDescription;
                ViewData["txaDescription"] = this._txaDescription;
            }
        }
        
        /// <summary>
        /// Method that instantiate the NumberCreditsElement
        /// </summary>
        public virtual void InitializeNumberCreditsElement()
        {
            if (this._nbxNumberCredits == null)
            {
                var value = new StringValueWrapper("");
                // Numeric input bound to Credits; unlike the text boxes, Value and the bounds are
                // set after construction.
                this._nbxNumberCredits = new MvcViewNumericBox("Community.Credits.CreditPackEdit.nbxNumberCredits") {Controller = this, Id = "nbxNumberCredits", Name = "nbxNumberCredits", ValueNode = () => this.Model.CreditPackToEdit.Value.Credits,  HelpText = value, Title = value};
                this._nbxNumberCredits.MaskType = NumberDataMask.Number;
                this._nbxNumberCredits.Value = this.Model.CreditPackToEdit.Value.Credits;
                // Bounds are copied only when the node exists and its MinValue has a value; for
                // example, a node whose MinValue is 1 yields a box minimum of 1, while a null
                // MinValue leaves the box's own default untouched.
                if((this.Model.CreditPackToEdit.Value.Credits != null) && (this.Model.CreditPackToEdit.Value.Credits.MinValue != null) && (this.Model.CreditPackToEdit.Value.Credits.MinValue).HasValue)
                {
                    this._nbxNumberCredits.MinValue = this.Model.CreditPackToEdit.Value.Credits.MinValue;
                }

                // Same rule for the upper bound: only a MaxValue with a value is copied.
                if((this.Model.CreditPackToEdit.Value.Credits != null) && (this.Model.CreditPackToEdit.Value.Credits.MaxValue != null) && (this.Model.CreditPackToEdit.Value.Credits.MaxValue).HasValue)
                {
                    this._nbxNumberCredits.MaxValue = this.Model.CreditPackToEdit.Value.Credits.MaxValue;
                }

                // No Label is set on this identifier, so the label created next shows whatever
                // Label the identifier already carries.
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.Credits) {Name = "nbxNumberCredits"};
                (this.Model.CreditPackToEdit.Value.Credits).NodeId = __tmpNode;
                var __tmplblNumberCredits = new MVCViewLabel("Community.Credits.CreditPackEdit.nbxNumberCredits") {Id = "NumberCreditsLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._nbxNumberCredits).AssociatedLabel = __tmplblNumberCredits;
                ViewData["nbxNumberCredits"] = this._nbxNumberCredits;
            }
        }
        
        /// <summary>
        /// Method that instantiate the CreditTypeElement
        /// </summary>
        public virtual void InitializeCreditTypeElement()
        {
            if (this._selCreditType == null)
            {
                var value = new StringValueWrapper("");
				// Drop-down bound to the pack Type; the dropdown script is not loaded and the list
				// opens downward.
				this._selCreditType = new MVCViewSelect("Community.Credits.CreditPackEdit.selCreditType") {Controller = this, Id = "selCreditType", Name = "selCreditType", ValueNode = () => this.Model.CreditPackToEdit.Value.Type,  HelpText = value, Title = value, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down};
				// One option per entry in CreditPackTypes: its sentence code is
				// "CommonLibrary.Common.CreditPackType." plus the enum name, its text the enum
				// name, and its value the underlying integer, so a member whose integer is 3 posts
				// "3". An option is selected only when Type has a value equal to the entry.
				// AddIfNew registers the enum's screen code once, however many times this runs.
				this._selCreditType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditPackTypeValueNode, CreditPackTypeDataContract?>(this.Model.CreditPackTypes, itemCreditType => new MVCViewOption(string.Concat("CommonLibrary.Common.CreditPackType.",itemCreditType.Value.ToString())){Text = new StringValueWrapper(itemCreditType.Value.ToString()), Value = new StringValueWrapper(((int)itemCreditType.Value.Value).ToString()), Selected = (this.Model.CreditPackToEdit.Value.Type).HasValue ? this.Model.CreditPackToEdit.Value.Type.Value.Equals(itemCreditType.Value) : false });IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
                // Caption "Credits Type" is shared by node and label.
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.Type) {Name = "selCreditType", Label = new StringValueWrapper("Credits Type")};
                (this.Model.CreditPackToEdit.Value.Type).NodeId = __tmpNode;
                var __tmplblCreditType = new MVCViewLabel("Community.Credits.CreditPackEdit.selCreditType") {Id = "CreditTypeLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._selCreditType).AssociatedLabel = __tmplblCreditType;
                ViewData["selCreditType"] = this._selCreditType;
            }
        }
        
        /// <summary>
        /// Method that instantiate the CurrencyTypeElement
        /// </summary>
        public virtual void InitializeCurrencyTypeElement()
        {
            if (this._selCurrencyType == null)
            {
                var value = new StringValueWrapper("");
				// Drop-down bound to CurrencyCode, built with the same settings as the type
				// drop-down.
				this._selCurrencyType = new MVCViewSelect("Community.Credits.CreditPackEdit.selCurrencyType") {Controller = this, Id = "selCurrencyType", Name = "selCurrencyType", ValueNode = () => this.Model.CreditPackToEdit.Value.CurrencyCode,  HelpText = value, Title = value, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Down};
				// Options come from GetCurrenciesRefDataList: each shows the currency Description
				// and posts its Code. An option is selected when CurrencyCode has a value equal to
				// that code, so with no currency chosen none is preselected. Texts come straight
				// from the reference data, so no enum screen code is registered.
				this._selCurrencyType.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(this.Model.GetCurrenciesRefDataList(), new MVCViewOptionValueNodeCreator<CurrencyRefDataModelValueNode, CurrencyRefDataModel>(item => new MVCViewOption(){Text = new StringValueWrapper(item.Value.Description.Value), Value = item.Value.Code, Selected = (this.Model.CreditPackToEdit.Value.CurrencyCode).HasValue ? this.Model.CreditPackToEdit.Value.CurrencyCode.Value.Equals(item.Value.Code.Value) : false }));
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.CurrencyCode) {Name = "selCurrencyType", Label = new StringValueWrapper("Currency Type")};
                (this.Model.CreditPackToEdit.Value.CurrencyCode).NodeId = __tmpNode;
                var __tmplblCurrencyType = new MVCViewLabel("Community.Credits.CreditPackEdit.selCurrencyType") {Id = "CurrencyTypeLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._selCurrencyType).AssociatedLabel = __tmplblCurrencyType;
                ViewData["selCurrencyType"] = this._selCurrencyType;
            }
        }
        
        /// <summary>
        /// Method that instantiate the PriceElement
        /// </summary>
        public virtual void InitializePriceElement()
        {
            if (this._nbxPrice == null)
            {
                var value = new StringValueWrapper("");
                // Price box bound to CurrencyValue, following the same value and bounds rules as
                // the credits box.
                this._nbxPrice = new MvcViewNumericBox("Community.Credits.CreditPackEdit.nbxPrice") {Controller = this, Id = "nbxPrice", Name = "nbxPrice", ValueNode = () => this.Model.CreditPackToEdit.Value.CurrencyValue,  HelpText = value, Title = value};
                this._nbxPrice.MaskType = NumberDataMask.Number;
                this._nbxPrice.Value = this.Model.CreditPackToEdit.Value.CurrencyValue;
                // Minimum copied only when CurrencyValue exists and its MinValue has a value.
                if((this.Model.CreditPackToEdit.Value.CurrencyValue != null) && (this.Model.CreditPackToEdit.Value.CurrencyValue.MinValue != null) && (this.Model.CreditPackToEdit.Value.CurrencyValue.MinValue).HasValue)
                {
                    this._nbxPrice.MinValue = this.Model.CreditPackToEdit.Value.CurrencyValue.MinValue;
                }

                // Maximum copied under the same condition, using MaxValue.
                if((this.Model.CreditPackToEdit.Value.CurrencyValue != null) && (this.Model.CreditPackToEdit.Value.CurrencyValue.MaxValue != null) && (this.Model.CreditPackToEdit.Value.CurrencyValue.MaxValue).HasValue)
                {
                    this._nbxPrice.MaxValue = this.Model.CreditPackToEdit.Value.CurrencyValue.MaxValue;
                }

                // Like the credits box, no caption is assigned to the price node here.
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.CurrencyValue) {Name = "nbxPrice"};
                (this.Model.CreditPackToEdit.Value.CurrencyValue).NodeId = __tmpNode;
                var __tmplblPrice = new MVCViewLabel("Community.Credits.CreditPackEdit.nbxPrice") {Id = "PriceLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._nbxPrice).AssociatedLabel = __tmplblPrice;
                ViewData["nbxPrice"] = this._nbxPrice;
            }
        }
        
        /// <summary>
        /// Method that instantiate the StartDateElement
        /// </summary>
        public virtual void InitializeStartDateElement()
        {
            if (this._dtmbStartDate == null)
            {
                // Static "Start Date" text for help and tooltip, and also used as the node caption
                // below.
                var value = new StringValueWrapper("Start Date");
                // Date input bound to StartDate, with Value captured at build time as in the other
                // inputs.
                this._dtmbStartDate = new MVCViewDateTimeBox("Community.Credits.CreditPackEdit.dtmbStartDate") {Controller = this, Id = "dtmbStartDate", Name = "dtmbStartDate", ValueNode = () => this.Model.CreditPackToEdit.Value.StartDate,  HelpText = value, Title = value, Value = this.Model.CreditPackToEdit.Value.StartDate};
                // ValidateWorkingHours is evaluated once, when the element is built, with the key
                // "Model_CreditPackToEdit_StartDate" (the model path with underscores), and
                // wrapped as a fixed boolean, so later changes are not picked up until the element
                // is rebuilt.
                this._dtmbStartDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbStartDate , "Model_CreditPackToEdit_StartDate")); 
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.StartDate) {Name = "dtmbStartDate", Label = new StringValueWrapper("Start Date")};
                (this.Model.CreditPackToEdit.Value.StartDate).NodeId = __tmpNode;
                var __tmplblStartDate = new MVCViewLabel("Community.Credits.CreditPackEdit.dtmbStartDate") {Id = "StartDateLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._dtmbStartDate).AssociatedLabel = __tmplblStartDate;
                ViewData["dtmbStartDate"] = this._dtmbStartDate;
            }
        }
        
        /// <summary>
        /// Method that instantiate the EndDateElement
        /// </summary>
        public virtual void InitializeEndDateElement()
        {
            if (this._dtmbEndDate == null)
            {
                var value = new StringValueWrapper("End Date");
                // End date input, built exactly like the start date but bound to EndDate.
                this._dtmbEndDate = new MVCViewDateTimeBox("Community.Credits.CreditPackEdit.dtmbEndDate") {Controller = this, Id = "dtmbEndDate", Name = "dtmbEndDate", ValueNode = () => this.Model.CreditPackToEdit.Value.EndDate,  HelpText = value, Title = value, Value = this.Model.CreditPackToEdit.Value.EndDate};
                // Working-hours flag fixed at build time under the key
                // "Model_CreditPackToEdit_EndDate".
                this._dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbEndDate , "Model_CreditPackToEdit_EndDate")); 
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.EndDate) {Name = "dtmbEndDate", Label = new StringValueWrapper("End Date")};
                (this.Model.CreditPackToEdit.Value.EndDate).NodeId = __tmpNode;
                var __tmplblEndDate = new MVCViewLabel("Community.Credits.CreditPackEdit.dtmbEndDate") {Id = "EndDateLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._dtmbEndDate).AssociatedLabel = __tmplblEndDate;
                ViewData["dtmbEndDate"] = this._dtmbEndDate;
            }
        }
        
        /// <summary>
        /// Method that instantiate the NumberDaysElement
        /// </summary>
        public virtual void InitializeNumberDaysElement()
        {
            if (this._nbxNumberDays == null)
            {
                var value = new StringValueWrapper("");
                // Numeric box bound to Days, with the same optional bounds handling as the credits
                // and price boxes.
                this._nbxNumberDays = new MvcViewNumericBox("Community.Credits.CreditPackEdit.nbxNumberDays") {Controller = this, Id = "nbxNumberDays", Name = "nbxNumberDays", ValueNode = () => this.Model.CreditPackToEdit.Value.Days,  HelpText = value, Title = value};
                this._nbxNumberDays.MaskType = NumberDataMask.Number;
                this._nbxNumberDays.Value = this.Model.CreditPackToEdit.Value.Days;
                // Minimum copied only when Days exists and its MinValue has a value.
                if((this.Model.CreditPackToEdit.Value.Days != null) && (this.Model.CreditPackToEdit.Value.Days.MinValue != null) && (this.Model.CreditPackToEdit.Value.Days.MinValue).HasValue)
                {
                    this._nbxNumberDays.MinValue = this.Model.CreditPackToEdit.Value.Days.MinValue;
                }

                // Maximum copied only when Days exists and its MaxValue has a value.
                if((this.Model.CreditPackToEdit.Value.Days != null) && (this.Model.CreditPackToEdit.Value.Days.MaxValue != null) && (this.Model.CreditPackToEdit.Value.Days.MaxValue).HasValue)
                {
                    this._nbxNumberDays.MaxValue = this.Model.CreditPackToEdit.Value.Days.MaxValue;
                }

                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.Days) {Name = "nbxNumberDays"};
                (this.Model.CreditPackToEdit.Value.Days).NodeId = __tmpNode;
                var __tmplblNumberDays = new MVCViewLabel("Community.Credits.CreditPackEdit.nbxNumberDays") {Id = "NumberDaysLabel", Controller = this, Text = __tmpNode.Label};
                ((MVCViewInputBase)this._nbxNumberDays).AssociatedLabel = __tmplblNumberDays;
                ViewData["nbxNumberDays"] = this._nbxNumberDays;
            }
        }
        
        /// <summary>
        /// Method that instantiate the ExpirationPeriodElement
        /// </summary>
        public virtual void InitializeExpirationPeriodElement()
        {
            if (this._rdbgExpirationPeriod == null)
            {
                var value = new StringValueWrapper("");
                // Radio group bound to ExpirationPeriod.
                this._rdbgExpirationPeriod = new MVCViewRadioButtonGroup("Community.Credits.CreditPackEdit.rdbgExpirationPeriod") {Controller = this, Id = "rdbgExpirationPeriod", Name = "rdbgExpirationPeriod", ValueNode = () => this.Model.CreditPackToEdit.Value.ExpirationPeriod,  HelpText = value, Title = value};
				// Clicking an option sends an Ajax GET to RefreshDateFields in this area and
				// blocks the form meanwhile. The argument value reads the group through a lambda
				// when the click happens, so it carries the newly chosen option, URI-encoded,
				// under the name "expirationPeriodValue", which matches the action's parameter so
				// MVC binding fills it.
				this._rdbgExpirationPeriod.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME,ControllerName = "CreditPackEdit", ActionName = "RefreshDateFields", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection {new MVCViewArgument() { Name = "expirationPeriodValue", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgExpirationPeriod, AddEncodeUri = true} }}});
				// Radio buttons are made like the type drop-down's options: sentence code
				// "CommonLibrary.Common.CreditPackExpirationPeriod." plus the enum name, the enum
				// name as text and the underlying integer as value. A button is checked only when
				// ExpirationPeriod has a value equal to the entry, and the enum's screen code is
				// registered once.
				this._rdbgExpirationPeriod.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<CreditPackExpirationPeriodValueNode, CreditPackExpirationPeriodDataContract?>(this.Model.CreditPackExpirationPeriods, itemExpirationPeriod => new MVCViewRadioButton(string.Concat("CommonLibrary.Common.CreditPackExpirationPeriod.",itemExpirationPeriod.Value.ToString())){Text = new StringValueWrapper(itemExpirationPeriod.Value.ToString()), Value = new StringValueWrapper(((int)itemExpirationPeriod.Value.Value).ToString()), Checked = (this.Model.CreditPackToEdit.Value.ExpirationPeriod).HasValue ? this.Model.CreditPackToEdit.Value.ExpirationPeriod.Value.Equals(itemExpirationPeriod.Value) : false });IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackExpirationPeriod");
                var __tmpNode = new MVCViewElementNodeIdentifier(this.Model.CreditPackToEdit.Value.ExpirationPeriod) {Name = "rdbgExpirationPeriod", Label = new StringValueWrapper("Expiration Period")};
                (this.Model.CreditPackToEdit.Value.ExpirationPeriod).NodeId = __tmpNode;
                var __tmplblExpirationPeriod = new MVCViewLabel("Community.Credits.CreditPackEdit.rdbgExpirationPeriod") {Id = "ExpirationPeriodLabel", Controller = this, Text = __tmpNode.Label};
                // Unlike the other inputs, the label is assigned without casting to
                // MVCViewInputBase.
                this._rdbgExpirationPeriod.AssociatedLabel = __tmplblExpirationPeriod;
                ViewData["rdbgExpirationPeriod"] = this._rdbgExpirationPeriod;
                // Configures the group under the RefreshDateFields action key, the same key that
                // action checks for credits.
                this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.RefreshDateFields"} ,(MVCViewElement)this._rdbgExpirationPeriod);
            }
        }
        
        /// <summary>
        /// Method that instantiate the SaveElement
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (this._btnSave == null)
            {
                // Bottom save button, which the form's Enter key also fires; apart from having no
                // CSS class it matches the top save button.
                this._btnSave = new MVCViewButton { Controller = this, Id = "btnSave", HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton") , Title = this.InitializePerspectivePlaceholderToolTip("SaveButton") };
                this._btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton",this._btnSave);
                this.InitializePerspectivePlaceholderValue("SaveButton",this._btnSave);
                
                {
                    // Ajax post-back to Save, confirmed with the perspective's "SaveConfirmation"
                    // text.
                    var triggerSave = new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"Save",
                        UseAjax = true,
						BlockForm = true, 
                        ConfirmationMessage = this.InitializePerspectivePlaceholderValue("SaveConfirmation",this._btnSave)
                    };

                    this._btnSave.OnClick.Add(triggerSave);
                    ViewData["btnSave"] = this._btnSave;
                    this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.Save"} ,(MVCViewElement)this._btnSave);
                }
            }
        }
        
        /// <summary>
        /// Method that instantiate the CancelElement
        /// </summary>
        public virtual void InitializeCancelElement()
        {
            if (this._btnCancel == null)
            {
                var value = new StringValueWrapper("Cancel");
                // Fixed "Cancel" text for label, help and tooltip.
                this._btnCancel = new MVCViewButton("Community.Credits.CreditPackEdit.btnCancel") { Controller = this, Id = "btnCancel", HelpText = value, Title = value, Text = value};
                if (this._btnCancel.Text is StringFormatValueWrapper)
                {
                    var __tmpListValues = new List<object>();
                    var tmpValue = this._btnCancel.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmpValue.Values)
                    {
                        __tmpListValues.Add(new { Literal = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._btnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpListValues);
                }

                {
                    // Runs the client function historyGoBack after a confirmation, so cancelling
                    // makes no server call and saves nothing. The confirmation is looked up under
                    // "Community.Credits.CreditPackEdit.confMsg_Cancel" as a trigger message, with
                    // the English default as fallback.
                    var triggerCancel = new MVCViewElementJavascriptMethodCallTrigger()
                    { 
						MethodName = @"historyGoBack",
                        ConfirmationMessage = new TranslatorValueWrapper(){ScreenCode = "Community.Credits.CreditPackEdit.confMsg_Cancel", ScopeCode = SentenceTypeDataContract.TriggerMessage, DefaultValue = new StringValueWrapper{Value = "Are you sure you would like to cancel this action? Any fulfilled data will be lost."}}
                    };

                    this._btnCancel.OnClick.Add(triggerCancel);
                    // Publishes the cancel button; unlike the other buttons it gets no service
                    // action configuration, since it calls no action.
                    ViewData["btnCancel"] = this._btnCancel;
                }
            }
        }
        
        /// <summary>
        /// Method that instantiate the SaveAndBackElement
        /// </summary>
        public virtual void InitializeSaveAndBackElement()
        {
            if (this._btnSaveAndBack == null)
            {
                // Bottom twin of _btnTopSaveAndBack, with the same "SaveAndBack" placeholder and
                // SaveAndReturn action but without the CSS class.
                this._btnSaveAndBack = new MVCViewButton { Controller = this, Id = "btnSaveAndBack", HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack") , Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack") };
                this._btnSaveAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack",this._btnSaveAndBack);
                this.InitializePerspectivePlaceholderValue("SaveAndBack",this._btnSaveAndBack);
                
                {
                    // Confirmed Ajax post-back to SaveAndReturn, like the top button.
                    var triggerSaveAndReturn = new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"SaveAndReturn",
                        UseAjax = true,
						BlockForm = true, 
                        ConfirmationMessage = this.InitializePerspectivePlaceholderValue("SaveConfirmation",this._btnSaveAndBack)
                    };

                    this._btnSaveAndBack.OnClick.Add(triggerSaveAndReturn);
                    ViewData["btnSaveAndBack"] = this._btnSaveAndBack;
                    this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.SaveAndReturn"} ,(MVCViewElement)this._btnSaveAndBack);
                }
            }
        }
        
        /// <summary>
        /// Method that instantiate the CopyElement
        /// </summary>
        public virtual void InitializeCopyElement()
        {
            if (this._btnCopy == null)
            {
                var value = new StringValueWrapper("Save as New");
                // Bottom "Save as New" button; it posts to SaveAsNew without confirmation, like
                // the top copy button.
                this._btnCopy = new MVCViewButton("Community.Credits.CreditPackEdit.btnCopy") { Controller = this, Id = "btnCopy", HelpText = value, Title = value, Text = value};
                if (this._btnCopy.Text is StringFormatValueWrapper)
                {
                    var __tmpListValues = new List<object>();
                    var tmpValue = this._btnCopy.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmpValue.Values)
                    {
                        __tmpListValues.Add(new { Literal = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._btnCopy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpListValues);
                }

                this._btnCopy.OnClick.Add(new MVCViewElementPostBackTrigger()
                    { 
						AreaName = this.AreaName,
						ControllerName  = this.ControllerName,
                        BypassFormSubmit = false, 
						ActionName = @"SaveAsNew",
                        UseAjax = true,
						BlockForm = true, 
                    });

                ViewData["btnCopy"] = this._btnCopy;
                this.GetServiceActionConfiguration(new string[] {"CreditPackEdit.SaveAsNew"} ,(MVCViewElement)this._btnCopy);
            }
        }
        
        /// <summary>
        /// Method that instantiate the ScreenNumberElement
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (this._spnScreenNumber == null)
            {
                // Only the Default perspective defines "ScreenNumber", with the text "TBD" and
                // empty help and tooltip; under the other three perspectives all three are null.
                this._spnScreenNumber= new MVCViewSpan { Controller = this, Id = "spnScreenNumber", HelpText = this.InitializePerspectivePlaceholderHelpText("ScreenNumber") , Title = this.InitializePerspectivePlaceholderToolTip("ScreenNumber") };
                this._spnScreenNumber.Text = this.InitializePerspectivePlaceholderValue("ScreenNumber",this._spnScreenNumber);
                this.InitializePerspectivePlaceholderValue("ScreenNumber",this._spnScreenNumber);
                
                ViewData["spnScreenNumber"] = (MVCViewSpan)this._spnScreenNumber;
            }
        }
        
        /// <summary>
        /// Method that instantiate the HelpElement
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (this._lnkHelp == null)
            {
                var value = new StringValueWrapper("Help");
                // Help link with fixed texts and no new window.
                this._lnkHelp = new MVCViewLink("Community.Credits.CreditPackEdit.lnkHelp") { Controller = this, Id = "lnkHelp", HelpText = value, Title = value, Text = value, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
                if (this._lnkHelp.Text is StringFormatValueWrapper)
                {
                    var __tmpListValues = new List<object>();
                    var tmpValue = this._lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in tmpValue.Values)
                    {
                        __tmpListValues.Add(new { Literal = "", Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__tmpListValues);
                }

                // Redirects to Help/Index in the "Common" area rather than this controller's area.
                this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                    { 
                        Controller = this,
						AreaName = "Common",
						ControllerName  = "Help",
						ActionName = @"Index", 
                    });

                ViewData["lnkHelp"] = this._lnkHelp;
                // Configured under the key "Help.Index", which belongs to the help controller, not
                // to this screen.
                this.GetServiceActionConfiguration(new string[] {"Help.Index"} ,(MVCViewElement)this._lnkHelp);
            }
        }
        /// <summary>
        /// Method where all the elements are instantiate
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements come first, then the form, before the inputs and buttons that
            // render inside it. OnAfterInitializeElements runs last, so an override sees every
            // element already built and in ViewData.
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeScreenNumberElement();
            InitializeHelpElement();
            InitializePageTitleElement();
            InitializeBackToManagementElement();
            InitializeTopCopyButtonElement();
            InitializeTopSaveAndBackElement();
            InitializeTopSaveElement();
            InitializeNameElement();
            InitializeDescriptionElement();
            InitializeNumberCreditsElement();
            InitializeCreditTypeElement();
            InitializeCurrencyTypeElement();
            InitializePriceElement();
            InitializeStartDateElement();
            InitializeEndDateElement();
            InitializeNumberDaysElement();
            InitializeExpirationPeriodElement();
            InitializeSaveElement();
            InitializeCancelElement();
            InitializeSaveAndBackElement();
            InitializeCopyElement();
            // Hook for adjusting elements after all are created; because the builders skip
            // existing instances, adjustments made here survive later InitializeElements calls on
            // the same controller.
            this.OnAfterInitializeElements();
        }
        #endregion

        #region InitializePerspectivePlaceholders

        /// <summary>
        /// Resolves a placeholder by matching Model.CurrentPerspective first and then the key; an
        /// unmatched perspective or key returns null. When an element is given, it also receives a
        /// sentence code built as screen code, perspective, underscore and key, for example
        /// CreditPackCopy with "Title" gives the text "Copy Credit Pack" and the code
        /// "Community.Credits.CreditPackEdit.CreditPackCopy_Title".
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue (string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            // The switch reads the model, so Model must already exist when any element that uses
            // placeholders is built.
            switch(this.Model.CurrentPerspective)
            {
                case CreditPackEditPerspectiveEnum.Default:
                    if(key == "ScreenNumber")
                    {
                        // The only key defined for the Default perspective; "Title", "SaveButton",
                        // "SaveAndBack" and "SaveConfirmation" return null there.
                        value = new StringValueWrapper{Value = "TBD"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.Default_ScreenNumber");
                        }
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCreate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = "Create New Credit Pack"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCreate_Title");
                        }
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = "Save"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCreate_SaveButton");
                        }
                    }
                    else if(key == "SaveAndBack")
                    {
                        // Create and Copy share the same button wording and confirmation text but
                        // set different sentence codes, so the two can still be translated
                        // separately.
                        value = new StringValueWrapper{Value = "Create"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCreate_SaveAndBack");
                        }
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = "You are about to create a new Credit Pack. Do you confirm?"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCreate_SaveConfirmation");
                        }
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackUpdate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = "Edit Credit Pack"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackUpdate_Title");
                        }
                    }
                    else if(key == "SaveButton")
                    {
                        // Editing an existing pack is the only perspective whose save button reads
                        // "Update" instead of "Save".
                        value = new StringValueWrapper{Value = "Update"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackUpdate_SaveButton");
                        }
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = "Update and Back"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackUpdate_SaveAndBack");
                        }
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = "You are about to change the Credit Pack data information. Do you confirm?"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackUpdate_SaveConfirmation");
                        }
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCopy:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = "Copy Credit Pack"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCopy_Title");
                        }
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = "Save"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCopy_SaveButton");
                        }
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = "Create"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCopy_SaveAndBack");
                        }
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = "You are about to create a new Credit Pack. Do you confirm?"};
                        if(element != null)
                        {
                            element.SetSentenceCode("Community.Credits.CreditPackEdit.CreditPackCopy_SaveConfirmation");
                        }
                    }

                    break;
            }

            return value;
        }
        
        /// <summary>
        /// Same perspective and key matching as the value lookup, but every defined combination
        /// returns an empty string and no sentence code is set; undefined combinations return null
        /// rather than an empty wrapper.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText (string key)
        {
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective)
            {
                case CreditPackEditPerspectiveEnum.Default:
                    if(key == "ScreenNumber")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCreate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackUpdate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCopy:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
            }

            return value;
        }
        
        /// <summary>
        /// Tooltip lookup with the same rules as the help-text lookup: an empty string for each
        /// defined perspective and key pair, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip (string key)
        {
            IValueWrapper<string> value = null;
            switch(this.Model.CurrentPerspective)
            {
                case CreditPackEditPerspectiveEnum.Default:
                    if(key == "ScreenNumber")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCreate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackUpdate:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
                case CreditPackEditPerspectiveEnum.CreditPackCopy:
                    if(key == "Title")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveButton")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveAndBack")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }
                    else if(key == "SaveConfirmation")
                    {
                        value = new StringValueWrapper{Value = ""};
                    }

                    break;
            }

            return value;
        }
        
        #endregion

        #region CleanElements
        
        /// <summary>
        /// Resets each element field so the next InitializeElements rebuilds them from the current
        /// model; the ViewData entries are left as they are until the builders overwrite them.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._spnPageTitle = null;
            this._lnkBackToManagement = null;
            this._btnTopCopyButton = null;
            this._btnTopSaveAndBack = null;
            this._btnTopSave = null;
            this._txtName = null;
            this._txaDescription = null;
            this._nbxNumberCredits = null;
            this._selCreditType = null;
            this._selCurrencyType = null;
            this._nbxPrice = null;
            this._dtmbStartDate = null;
            this._dtmbEndDate = null;
            this._nbxNumberDays = null;
            this._rdbgExpirationPeriod = null;
            this._btnSave = null;
            this._btnCancel = null;
            this._btnSaveAndBack = null;
            this._btnCopy = null;
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }
        #endregion

        #region CoreViewDefinitions

        /// <summary>
        /// Empty hook; Create and Update call it last, after the model attributes and bound
        /// arguments are processed, so defaults set here can take those into account.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
           
        }
        
        /// <summary>
        /// Empty hook; Create and Update call it right after the model is constructed and before
        /// the bound arguments are processed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
           
        }
        
        /// <summary>
        /// Handles the Save post-back. Order: make sure a model exists, copy the form into the
        /// value nodes, validate, then check credits, run the before hook, SaveInternal and the
        /// after hook, and report the credit use when the action succeeded.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and none exists yet;
            // with storage enabled an existing model is left as is.
            if((!ModelStorageEnabled) && (Model == null))
            {
                this.InitializeModel();
            }

            // Form values must reach the value nodes before validation, otherwise the checks below
            // would judge the old model state.
            this.UpdateValueNodes(frmData);
            // Called on every post-back, but its body is empty, so this step currently changes
            // nothing.
            this.MainFormUpdateReferenceDataVersionNorm();

            // Validate runs only when IsValid is already true, because && short-circuits; either
            // one failing skips the credits check and all hooks.
            if(this.Model.IsValid && this.Model.Validate())
            {
                // Default result for Ajax requests on the failure paths below, which add a message
                // but render no view.
                ActionResult returnAction = new EmptyResult();
                // Checked under "CreditPackEdit.Save"; when there are not enough credits, neither
                // the hooks nor SaveInternal run.
                if(HasCreditsToPerformAction("CreditPackEdit.Save"))
                {
                    // A false result from the before hook stops the action before SaveInternal;
                    // the after hook runs only when the before hook allowed the action.
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        returnAction = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        // Credit use is reported only when IsActionSuccesful holds after the after
                        // hook, so a failed save is not charged.
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.Save", "CreditPackEdit", "Community");
                        }
                    }
                    else
                    {
                        // A non-Ajax request gets the view again with the failure message; an Ajax
                        // request gets an empty result.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if (!IsAjaxRequest(this.Request))
                        {
                            this.InitializeElements();
                            returnAction = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Same handling as a failed before hook, but with the insufficient-credits
                    // message.
                    AddCreditsInsufficientMessage();
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }

                return returnAction;
            }

            // Invalid Ajax post: an empty result, leaving the page in place.
            if(IsAjaxRequest(this.Request))
            {
                return new EmptyResult();
            }

            // Invalid full post: elements are built and the view is rendered again with the posted
            // model.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Default save only rebuilds the elements and renders the view; it makes no service call,
        /// so persisting the pack is left to an override.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; an override can add validation nodes for the Save action.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
            
        }
        
        /// <summary>
        /// Same sequence as Save, but it checks credits and reports under
        /// "CreditPackEdit.SaveAndReturn" and hands off to SaveAndReturnInternal.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if((!ModelStorageEnabled) && (Model == null))
            {
                this.InitializeModel();
            }

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Same short-circuit validation as Save: an invalid model never reaches the credits
            // check.
            if(this.Model.IsValid && this.Model.Validate())
            {
                ActionResult returnAction = new EmptyResult();
                // When credits are insufficient the message is added and only non-Ajax requests
                // get a re-rendered view.
                if(HasCreditsToPerformAction("CreditPackEdit.SaveAndReturn"))
                {
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        // The Internal method's result is returned even when IsActionSuccesful is
                        // false; only the credit report depends on it.
                        returnAction = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.SaveAndReturn", "CreditPackEdit", "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
                        if (!IsAjaxRequest(this.Request))
                        {
                            this.InitializeElements();
                            returnAction = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }

                return returnAction;
            }

            if(IsAjaxRequest(this.Request))
            {
                return new EmptyResult();
            }

            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Default only re-renders the view, like SaveInternal; any navigation back has to come
        /// from an override.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default, the SaveAndReturn counterpart of AddValidationNodesForSave.
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
            
        }
        
        /// <summary>
        /// Copy post-back. Unlike Save and SaveAndReturn, it checks neither IsValid nor Validate
        /// after copying the form, so it reaches the credits check and SaveAsNewInternal even with
        /// invalid input.
        /// </summary>
        public ActionResult SaveAsNew(FormCollection frmData)
        {
            if((!ModelStorageEnabled) && (Model == null))
            {
                this.InitializeModel();
            }

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult returnAction = new EmptyResult();
            // Credits checked under "CreditPackEdit.SaveAsNew"; failures follow the same message
            // and re-render rules as Save.
            if(HasCreditsToPerformAction("CreditPackEdit.SaveAsNew"))
            {
                if (ExecuteBeforeActionMetaAction("SaveAsNew"))
                {
                    returnAction = SaveAsNewInternal(frmData);
                    ExecuteAfterActionMetaAction("SaveAsNew");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.SaveAsNew", "CreditPackEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveAsNew");
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    returnAction = View(this.ViewName, this.Model);
                }
            }

            return returnAction;
        }
        
        /// <summary>
        /// Default only re-renders the current view with the model.
        /// </summary>
        protected virtual ActionResult SaveAsNewInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty virtual hook taking the posted form; this class does not call it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }
        
        /// <summary>
        /// Empty; the three post-back actions call it right after updating the value nodes.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region Specific Definitions

        /// <summary>
        /// Builds the model from the stored init action and perspective fields, both null unless
        /// something sets them.
        /// </summary>
        protected override CreditPackEditModel CreateModel()
        {
            return new CreditPackEditModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// GET entry point for creating a pack. With model storage enabled, a fresh model is built
        /// with the Create init action and the stored perspective or CreditPackCreate, then the
        /// attribute, bound-argument and default hooks run in that order before the current context
        /// URL is updated. The credits gate and hooks follow, as in the post-back actions.
        /// </summary>
        [HttpGet]
        public ActionResult Create(long? objectId) {
            _createobjectId = objectId;
            // With model storage disabled this block is skipped, so Model is not replaced here.
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new CreditPackEditModel(CreditPackEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : CreditPackEditPerspectiveEnum.CreditPackCreate);
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                ProcessCreateBoundArguments();
                this.SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult returnAction = new EmptyResult();
            // Checked under "CreditPackEdit.Create"; on failure a non-Ajax request still renders
            // the view with whatever model exists.
            if(HasCreditsToPerformAction("CreditPackEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction(@"Create"))
                {
                    returnAction = CreateInternal();
                    ExecuteAfterActionMetaAction(@"Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.Create", "CreditPackEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    returnAction = View(this.ViewName, this.Model);
                }
            }

            return returnAction;
        }

        /// <summary>
        /// InitModel runs first; if that leaves IsRequestBeingRedirected true, an empty result is
        /// returned so no view competes with the redirect. AvoidInitializingElements skips building
        /// elements and view actions, but the view is still returned.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            this.InitModel();
            if(this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }

            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook run after the Create model is built and before SetModelDefaultValues; the
        /// requested id is already available in CreateobjectId.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {

        }

        /// <summary>
        /// Relative URL for the create screen with the perspective as a query value; the enum is
        /// formatted by name, so CreditPackCreate gives
        /// "Credits/CreditPackEdit/Create?Perspective=CreditPackCreate".
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Credits/CreditPackEdit/Create");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return url.ToString();
        }

        /// <summary>
        /// GET entry point for editing, with the same steps as Create but using the Update init
        /// action, CreditPackUpdate as the fallback perspective, and the "CreditPackEdit.Update"
        /// credits key.
        /// </summary>
        [HttpGet]
        public ActionResult Update(long? objectId) {
            _updateobjectId = objectId;
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The stored perspective, when set, overrides CreditPackUpdate, just as in Create.
                this.Model = new CreditPackEditModel(CreditPackEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : CreditPackEditPerspectiveEnum.CreditPackUpdate);
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult returnAction = new EmptyResult();
            if(HasCreditsToPerformAction("CreditPackEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction(@"Update"))
                {
                    returnAction = UpdateInternal();
                    ExecuteAfterActionMetaAction(@"Update");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.Update", "CreditPackEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    returnAction = View(this.ViewName, this.Model);
                }
            }

            return returnAction;
        }

        /// <summary>
        /// Same steps as CreateInternal: model initialization, early exit on redirect, optional
        /// element build, then the view.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if(this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }

            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook run after the Update model is built; the requested id is in UpdateobjectId.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {

        }

        /// <summary>
        /// Update counterpart of the create link, for example
        /// "Credits/CreditPackEdit/Update?Perspective=CreditPackUpdate".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Credits/CreditPackEdit/Update");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return url.ToString();
        }


        /// <summary>
        /// Picks the link by the model's init action; with no model, or an init action other than
        /// Create or Update, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if(this.Model != null)
            {
                if(this.Model.InitAction == CreditPackEditInitActionEnum.Create)
                {
                    link = this.GetCreateHyperLink();
                }
                else if(this.Model.InitAction == CreditPackEditInitActionEnum.Update)
                {
                    link = this.GetUpdateHyperLink();
                }
            }

            return link;
        }
        
        /// <summary>
        /// Maps each perspective to a fixed page id; with no model the Default id is used, and a
        /// perspective outside the four cases gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string id = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.Default)
                {
                    id = "12002764";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCreate)
                {
                    id = "12002773";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackUpdate)
                {
                    id = "12002782";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCopy)
                {
                    id = "12002791";
                }
            }
            else
            {
                 id = "12002764";
            }

            return id;
        }

        /// <summary>
        /// Package ids are "credits." followed by the matching page id; unlike GetPageId, a missing
        /// model gives null instead of the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.Default)
                {
                    packageId = "credits.12002764";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCreate)
                {
                    packageId = "credits.12002773";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackUpdate)
                {
                    packageId = "credits.12002782";
                }
                else if(this.Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCopy)
                {
                    packageId = "credits.12002791";
                }
            }

            return packageId;
        }

        /// <summary>
        /// Ajax GET from the expiration-period radio group. The received value is stored first;
        /// with model storage enabled the bound-argument hook runs and the context URL is updated.
        /// No new model is built, so the action works on the existing model.
        /// </summary>
        [HttpGet]
        public ActionResult RefreshDateFields(CreditPackExpirationPeriodDataContract? expirationPeriodValue) {
            _refreshDateFieldsExpirationPeriodValue = expirationPeriodValue;
            if(ModelStorageEnabled)
            {
                ProcessRefreshDateFieldsBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult returnAction = new EmptyResult();
            // Checked under "CreditPackEdit.RefreshDateFields", with the same credit, hook and
            // failure handling as the other actions.
            if(HasCreditsToPerformAction("CreditPackEdit.RefreshDateFields"))
            {
                if (ExecuteBeforeActionMetaAction(@"RefreshDateFields"))
                {
                    returnAction = RefreshDateFieldsInternal();
                    ExecuteAfterActionMetaAction(@"RefreshDateFields");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackEdit.RefreshDateFields", "CreditPackEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshDateFields");
                    if (!IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        returnAction = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    returnAction = View(this.ViewName, this.Model);
                }
            }

            return returnAction;
        }

        /// <summary>
        /// Default refresh only rebuilds the elements and view actions and re-renders the view; it
        /// does not use the received expiration period.
        /// </summary>
        protected virtual ActionResult RefreshDateFieldsInternal()
        {

            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook; it runs only with model storage enabled, after the expiration period value
        /// has been stored.
        /// </summary>
        protected virtual void ProcessRefreshDateFieldsBoundArguments()
        {

        }


        /// <summary>
        /// Loads the screen's data from the credits service unless AvoidCallingInitTransaction is
        /// set.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!this.AvoidCallingInitTransaction)
            {
                InitCreditPackEditModelResponseMessage resp = null;
                // The using block disposes the service client right after the call; the response
                // is processed only after that, outside the block.
                using(CreditsServiceClient requester = new CreditsServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage adds the init action name before the call is
                    // made.
                    InitCreditPackEditModelRequestMessage req = new InitCreditPackEditModelRequestMessage(this.CurrentUserContext);

                    this.FillInitModelRequestMessage(req);
                    resp = requester.InitCreditPackEditModel(req);
                }

                // The model is filled from the response first; the page name is set afterwards,
                // from the screen label sentence with "CreditPackEdit" as default.
                this.FillModel(resp);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CreditPackEdit"));
            }
        }
        
        /// <summary>
        /// Copies the service response into the model. Each part is taken only when present, and
        /// the two lists only when they have at least one entry, so a missing or empty part leaves
        /// the model's current value in place. After each transform, OriginalValue is set to the
        /// new value, and OnAfterFillModel runs last.
        /// </summary>
        protected virtual void FillModel(InitCreditPackEditModelResponseMessage resp)
        {
            if(resp.CreditPackToEdit != null)
            {
                // The adapter receives the model's existing pack together with the response pack
                // and its result replaces the node value.
                this.Model.CreditPackToEdit.Value = CreditsModelsAdapter.Transform(this.Model.CreditPackToEdit.Value, resp.CreditPackToEdit);
                this.Model.CreditPackToEdit.OriginalValue = this.Model.CreditPackToEdit.Value;
            }

            if((resp.CreditPackTypes != null) && (resp.CreditPackTypes.Count > 0))
            {
                // Credit pack types feed the type drop-down options.
                this.Model.CreditPackTypes.Value = CommonModelsAdapter.Transform(this.Model.CreditPackTypes.Value, resp.CreditPackTypes);
                this.Model.CreditPackTypes.OriginalValue = this.Model.CreditPackTypes.Value;
            }

            if((resp.CreditPackExpirationPeriods != null) && (resp.CreditPackExpirationPeriods.Count > 0))
            {
                // Expiration periods feed the radio group's buttons.
                this.Model.CreditPackExpirationPeriods.Value = CommonModelsAdapter.Transform(this.Model.CreditPackExpirationPeriods.Value, resp.CreditPackExpirationPeriods);
                this.Model.CreditPackExpirationPeriods.OriginalValue = this.Model.CreditPackExpirationPeriods.Value;
            }

            this.OnAfterFillModel();
        }

        /// <summary>
        /// Sends the enum name of the init action, "Create" or "Update"; any other init action
        /// leaves ControllerInitActionName unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCreditPackEditModelRequestMessage req)
        {
            if(this.Model.InitAction == CreditPackEditInitActionEnum.Create)
            {
                req.ControllerInitActionName = CreditPackEditInitActionEnum.Create.ToString();
            }

            if(this.Model.InitAction == CreditPackEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = CreditPackEditInitActionEnum.Update.ToString();
            }

        }
        #endregion
    }
}
