/*
 * Builds the screen that shows one company and its primary contact. Index creates a
 * CompanyDisplayModel and checks credits and the before-action meta action. IndexInternal then
 * calls InitModel, and the InitModelInternal override fetches the data from the companies service,
 * which FillModel copies into the model. InitializeElements then creates one view element per
 * shown field, binds each to its model node, attaches a label and stores the element in ViewData
 * under its id. Because each element is built once and read from the filled model,
 * InitializeElements must run after the model is filled, and CleanElements must run before the
 * elements can be rebuilt. Delete passes through the same credit and meta-action gate but only
 * re-renders the view.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DataAccess;
using System.Text;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using StarterSTSLib;
using System.ServiceModel;
using System.Security.Principal;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common.Models.Constants;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.CertificateValidator.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Helpers;



namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Company Display
    /// </summary>
    public abstract class CompanyDisplayControllerGenerated : CommunityControllerBase<CompanyDisplayModel>
    {
        #region Constants

        /// <summary>
        /// Area segment used by the Delete, Update and Cancel button triggers, so those buttons
        /// route to the Companies area; the Help link uses "Common" instead.
        /// </summary>
        private const string AREA_NAME = "Companies";
        /// <summary>
        /// Controller name reported to the base class; the Delete trigger and the credit helper
        /// calls repeat the same text as a literal, so renaming means changing those literals too.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyDisplay";
        /// <summary>
        /// Every render path in this class calls View(ViewName, Model), so this is the view file
        /// that every action returns.
        /// </summary>
        private const string VIEW_NAME = "CompanyDisplay";

        #endregion

        #region Fields

        /// <summary>
        /// Perspective handed to new models; nothing in this class assigns it, so CreateModel
        /// passes null and Index turns null into the enum value 0.
        /// </summary>
        private Nullable<CompanyDisplayPerspectiveEnum> _currentPerspective = null;

        /// <summary>
        /// Each element field stays null until its Initialize method runs, and that null check is
        /// what keeps a second InitializeElements call from rebuilding it; CleanElements sets all
        /// of them back to null.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTextBox _txtVAT;
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtWebAddress;
        protected MVCViewTextBox _txtCompanyContactAddressStreetAddress;
        protected MVCViewTextBox _txtCompanyContactAddressZipCode;
        protected MVCViewTextBox _txtCompanyContactAddressState;
        protected MVCViewTextBox _txtCompanyContactAddressCountry;
        protected MVCViewTextBox _txtCompanyContactPhonePhone;
        protected MVCViewTextBox _txtCompanyContactPhoneFax;
        protected MVCViewTextBox _txtCompanyContactEmail;
        protected MVCViewTextBox _txtBusinessCategory;
        protected MVCViewTextBox _txtDisplayName;
        protected MVCViewTextBox _txtUserPhoneNumber;
        protected MVCViewTextBox _txtUserMobilePhoneNumber;
        protected MVCViewTextBox _txtUserFaxNumber;
        protected MVCViewTextBox _txtUserEmail;
        protected MVCViewTextBox _txtJobTitle;
        protected MVCViewTextBox _txtUserTitle;
        protected MVCViewTextBox _txtUserIDCardDocument;
        protected MVCViewTextBox _txtUserIDCardNumber;
        protected MVCViewTextBox _txtUserIDCardDate;
        protected MVCViewTextBox _txtUserIDCardExpireDate;
        protected MVCViewTextBox _txtUserIDCardIn;
        protected MVCViewButton _btnDelete;
        protected MVCViewButton _btnUpdate;
        protected MVCViewButton _btnCancelCompanyDisplay;
        protected MVCViewSpan _spnActivated;
        protected MVCViewSpan _spnDisabled;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

        /// <summary>
        /// Holds the companyId argument of the latest Index call, readable and writable through
        /// IndexCompanyId.
        /// </summary>
        private Nullable<long> _indexCompanyId;

        /// <summary>
        /// Created on first request by BreadCrumbAvailabledScreenCodes and then reused, so entries
        /// a caller adds remain for later calls on the same controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #region Properties

        public override string ReleaseName
        {
            // Fixed release name reported to the base class; it also appears as the last argument
            // of the credit helper calls in Index and Delete.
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
            // Prefixes the credit names charged after a successful action and is passed to
            // GetScreenLabelSentenceValue when the page name is filled; for example Index charges
            // "Community.Companies.CompanyDisplay.CompanyDisplay.Index".
            get { return "Community.Companies.CompanyDisplay"; }
        }

        /// <summary>
        /// Sets or gets the unbound id for Company
        /// </summary>
        public Nullable<long> IndexCompanyId
        {
            // Plain pass-through to _indexCompanyId with no validation; null means Index was
            // called without a companyId.
            get { return _indexCompanyId; }
            set { _indexCompanyId = value; }
        }
        #endregion

        /// <summary>
        /// This class never adds codes, so the result is an empty list unless a caller or derived
        /// class fills it; the same instance is returned on every call.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }

        #region Element Initialization Methods

        /// <summary>
        /// Initializes the frmMainForm view element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The form is created once; later calls keep the existing instance and its ViewData
            // entry.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";

                // The ViewData key equals the element Id, the same convention every Initialize
                // method in this class follows.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }


        /// <summary>
        /// Initializes the txtVAT view element
        /// </summary>
        public virtual void InitializeVATElement()
        {
            // First of the text box builders, all of which follow one pattern: guard on null,
            // create the box with its sentence code, bind it to a model node, limit length, link a
            // node identifier and a label, and publish it in ViewData.
            if (_txtVAT == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so both refer to
                // the same object.
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                // The constructor argument is the element's sentence code; the associated label
                // below is created with the same code.
                _txtVAT = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtVAT");
                this._txtVAT.Controller = this;
                this._txtVAT.Id = "txtVAT";
                this._txtVAT.Name = "txtVAT";
                // The delegate re-evaluates the model path each time it is invoked, so a
                // CompanyToDisplay value replaced after initialization is still seen through
                // ValueNode.
                this._txtVAT.ValueNode =
                delegate()
                {
                    // Dereferences CompanyToDisplay.Value when invoked, so the company must be
                    // present in the model by then.
                    return this.Model.CompanyToDisplay.Value.VAT;
                };
                this._txtVAT.HelpText = defaultHelpTextAndTitle;
                this._txtVAT.Title = defaultHelpTextAndTitle;
                // Value, unlike ValueNode, is read once now, so it refers to the node that exists
                // at initialization time; this is why InitializeElements must follow FillModel.
                this._txtVAT.Value = this.Model.CompanyToDisplay.Value.VAT;
                // Upper bound of 100 characters on the VAT entry.
                this._txtVAT.MaxLength = 100;

                MVCViewElementNodeIdentifier nodeId = null;

                // The identifier wraps the model node, and the next lines name it after the
                // element and store it back on the node, so node and identifier refer to each
                // other.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.VAT);
                nodeId.Name = "txtVAT";
                this.Model.CompanyToDisplay.Value.VAT.NodeId = nodeId;
                // Label text held on the identifier; the label element below shares this same
                // wrapper as its Text.
                nodeId.Label = new StringValueWrapper("Company VAT Nr.:");

                // Label with the id "VATLabel" built with the text box's sentence code, so both
                // resolve sentences from one code.
                MVCViewLabel companyVATLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtVAT")
                {
                    Id = "VATLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                // Links the label to the text box so the two can be handled together.
                this._txtVAT.AssociatedLabel = companyVATLabel;

                // Published under "txtVAT", matching the Id and Name set above.
                ViewData["txtVAT"] = _txtVAT;
            }
        }

        /// <summary>
        /// Initializes the txtName view element
        /// </summary>
        public virtual void InitializeNameElement()
        {
            // Same pattern as the VAT box, bound to the company's Name node.
            if (_txtName == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtName = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtName");
                this._txtName.Controller = this;
                this._txtName.Id = "txtName";
                this._txtName.Name = "txtName";
                this._txtName.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Name;
                };
                this._txtName.HelpText = defaultHelpTextAndTitle;
                this._txtName.Title = defaultHelpTextAndTitle;
                this._txtName.Value = this.Model.CompanyToDisplay.Value.Name;
                // Name allows up to 150 characters, the second largest limit on this screen after
                // the 256-character email fields.
                this._txtName.MaxLength = 150;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Name);
                nodeId.Name = "txtName";
                this.Model.CompanyToDisplay.Value.Name.NodeId = nodeId;
                // Label for the company's full name; the label element reads the same wrapper.
                nodeId.Label = new StringValueWrapper("Company/Entity Full Name:");

                MVCViewLabel companyNameLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtName")
                {
                    Id = "NameLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtName.AssociatedLabel = companyNameLabel;

                // Stored under "txtName"; later calls reuse the box because of the null guard.
                ViewData["txtName"] = _txtName;
            }
        }

        /// <summary>
        /// Initializes the txtWebAddress view element
        /// </summary>
        public virtual void InitializeWebAddressElement()
        {
            // Same pattern, bound to the company's WebAddress node.
            if (_txtWebAddress == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtWebAddress = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtWebAddress");
                this._txtWebAddress.Controller = this;
                this._txtWebAddress.Id = "txtWebAddress";
                this._txtWebAddress.Name = "txtWebAddress";
                this._txtWebAddress.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.WebAddress;
                };
                this._txtWebAddress.HelpText = defaultHelpTextAndTitle;
                this._txtWebAddress.Title = defaultHelpTextAndTitle;
                this._txtWebAddress.Value = this.Model.CompanyToDisplay.Value.WebAddress;
                // Website entry limited to 100 characters.
                this._txtWebAddress.MaxLength = 100;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.WebAddress);
                nodeId.Name = "txtWebAddress";
                this.Model.CompanyToDisplay.Value.WebAddress.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Entity/Company Website:");

                // Label element "WebAddressLabel" shares the identifier's label wrapper and the
                // text box's sentence code.
                MVCViewLabel companyURLLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtWebAddress")
                {
                    Id = "WebAddressLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtWebAddress.AssociatedLabel = companyURLLabel;

                // Stored under "txtWebAddress".
                ViewData["txtWebAddress"] = _txtWebAddress;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactAddressStreetAddress view element
        /// </summary>
        public virtual void InitializeCompanyContactAddressStreetAddressElement()
        {
            // Binds to the street address of the company's Contact, so both CompanyToDisplay.Value
            // and its Contact.Value must be present when this runs.
            if (_txtCompanyContactAddressStreetAddress == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactAddressStreetAddress = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactAddressStreetAddress");
                this._txtCompanyContactAddressStreetAddress.Controller = this;
                this._txtCompanyContactAddressStreetAddress.Id = "txtCompanyContactAddressStreetAddress";
                this._txtCompanyContactAddressStreetAddress.Name = "txtCompanyContactAddressStreetAddress";
                this._txtCompanyContactAddressStreetAddress.ValueNode =
                delegate()
                {
                    // The delegate walks two levels, company and then contact, each time it is
                    // invoked.
                    return this.Model.CompanyToDisplay.Value.Contact.Value.StreetAddress;
                };
                this._txtCompanyContactAddressStreetAddress.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressStreetAddress.Title = defaultHelpTextAndTitle;
                // This box sets no MaxLength, unlike the other contact fields, so its length is
                // left to the element's own behaviour.
                this._txtCompanyContactAddressStreetAddress.Value = this.Model.CompanyToDisplay.Value.Contact.Value.StreetAddress;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.StreetAddress);
                nodeId.Name = "txtCompanyContactAddressStreetAddress";
                // Stores the identifier on the contact's StreetAddress node, linking node and
                // element.
                this.Model.CompanyToDisplay.Value.Contact.Value.StreetAddress.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Address:");

                MVCViewLabel companyContactAddressStreetAddressLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactAddressStreetAddress")
                {
                    Id = "CompanyContactAddressStreetAddressLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactAddressStreetAddress.AssociatedLabel = companyContactAddressStreetAddressLabel;

                // Stored under "txtCompanyContactAddressStreetAddress".
                ViewData["txtCompanyContactAddressStreetAddress"] = _txtCompanyContactAddressStreetAddress;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactAddressZipCode view element
        /// </summary>
        public virtual void InitializeCompanyContactAddressZipCodeElement()
        {
            // Same pattern, bound to the company contact's ZipCode node.
            if (_txtCompanyContactAddressZipCode == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactAddressZipCode = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactAddressZipCode");
                this._txtCompanyContactAddressZipCode.Controller = this;
                this._txtCompanyContactAddressZipCode.Id = "txtCompanyContactAddressZipCode";
                this._txtCompanyContactAddressZipCode.Name = "txtCompanyContactAddressZipCode";
                this._txtCompanyContactAddressZipCode.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.ZipCode;
                };
                this._txtCompanyContactAddressZipCode.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressZipCode.Title = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressZipCode.Value = this.Model.CompanyToDisplay.Value.Contact.Value.ZipCode;
                // Zip code limited to 50 characters.
                this._txtCompanyContactAddressZipCode.MaxLength = 50;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.ZipCode);
                nodeId.Name = "txtCompanyContactAddressZipCode";
                this.Model.CompanyToDisplay.Value.Contact.Value.ZipCode.NodeId = nodeId;
                // Label for the zip code, shown through the label element below.
                nodeId.Label = new StringValueWrapper("Zip-Code:");

                MVCViewLabel companyContactAddressZipCodeLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactAddressZipCode")
                {
                    Id = "CompanyContactAddressZipCodeLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactAddressZipCode.AssociatedLabel = companyContactAddressZipCodeLabel;

                // Stored under "txtCompanyContactAddressZipCode".
                ViewData["txtCompanyContactAddressZipCode"] = _txtCompanyContactAddressZipCode;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactAddressState view element
        /// </summary>
        public virtual void InitializeCompanyContactAddressStateElement()
        {
            // Same pattern, bound to the company contact's State node.
            if (_txtCompanyContactAddressState == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactAddressState = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactAddressState");
                this._txtCompanyContactAddressState.Controller = this;
                this._txtCompanyContactAddressState.Id = "txtCompanyContactAddressState";
                this._txtCompanyContactAddressState.Name = "txtCompanyContactAddressState";
                this._txtCompanyContactAddressState.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.State;
                };
                this._txtCompanyContactAddressState.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressState.Title = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressState.Value = this.Model.CompanyToDisplay.Value.Contact.Value.State;
                // State or province limited to 100 characters.
                this._txtCompanyContactAddressState.MaxLength = 100;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.State);
                nodeId.Name = "txtCompanyContactAddressState";
                this.Model.CompanyToDisplay.Value.Contact.Value.State.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("State/Province:");

                MVCViewLabel companyContactAddressStateLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactAddressState")
                {
                    Id = "CompanyContactAddressStateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactAddressState.AssociatedLabel = companyContactAddressStateLabel;

                // Stored under "txtCompanyContactAddressState".
                ViewData["txtCompanyContactAddressState"] = _txtCompanyContactAddressState;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactAddressCountry view element
        /// </summary>
        public virtual void InitializeCompanyContactAddressCountryElement()
        {
            // The only text box whose shown Value differs from its bound node: ValueNode and the
            // node identifier use CountryCode, while Value holds text looked up from the location
            // reference cache.
            if (_txtCompanyContactAddressCountry == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactAddressCountry = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactAddressCountry");
                this._txtCompanyContactAddressCountry.Controller = this;
                this._txtCompanyContactAddressCountry.Id = "txtCompanyContactAddressCountry";
                this._txtCompanyContactAddressCountry.Name = "txtCompanyContactAddressCountry";
                this._txtCompanyContactAddressCountry.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.CountryCode;
                };
                // Disabled, the only text box on this screen set this way, so the shown country
                // text is not entered here.
                this._txtCompanyContactAddressCountry.IsEnabled = false; 
                this._txtCompanyContactAddressCountry.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactAddressCountry.Title = defaultHelpTextAndTitle;
                // Computed once at initialization: when CountryCode has a value c, the text is
                // LocationRefDataCache.Instance.Get(c).HtmlCode.Value, and when CountryCode has no
                // value the text is string.Empty; a later change to CountryCode does not update
                // this wrapper.
                this._txtCompanyContactAddressCountry.Value = new StringValueWrapper(
                        this.Model.CompanyToDisplay.Value.Contact.Value.CountryCode.HasValue ? LocationRefDataCache.Instance.Get(this.Model.CompanyToDisplay.Value.Contact.Value.CountryCode.Value).HtmlCode.Value : string.Empty);
                // Length limit of 100 on the shown country text.
                this._txtCompanyContactAddressCountry.MaxLength = 100; 

                MVCViewElementNodeIdentifier nodeId = null;

                // The identifier wraps the CountryCode node, not the looked-up text, so the node
                // link matches ValueNode rather than Value.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.CountryCode);
                nodeId.Name = "txtCompanyContactAddressCountry";
                this.Model.CompanyToDisplay.Value.Contact.Value.CountryCode.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Country:");

                MVCViewLabel companyContactAddressCountryLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactAddressCountry")
                {
                    Id = "CompanyContactAddressCountryLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactAddressCountry.AssociatedLabel = companyContactAddressCountryLabel;

                // Stored under "txtCompanyContactAddressCountry".
                ViewData["txtCompanyContactAddressCountry"] = _txtCompanyContactAddressCountry;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactPhonePhone view element
        /// </summary>
        public virtual void InitializeCompanyContactPhonePhoneElement()
        {
            // Same pattern, bound to the company contact's PhoneNumber node.
            if (_txtCompanyContactPhonePhone == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactPhonePhone = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactPhonePhone");
                this._txtCompanyContactPhonePhone.Controller = this;
                this._txtCompanyContactPhonePhone.Id = "txtCompanyContactPhonePhone";
                this._txtCompanyContactPhonePhone.Name = "txtCompanyContactPhonePhone";
                this._txtCompanyContactPhonePhone.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.PhoneNumber;
                };
                this._txtCompanyContactPhonePhone.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactPhonePhone.Title = defaultHelpTextAndTitle;
                this._txtCompanyContactPhonePhone.Value = this.Model.CompanyToDisplay.Value.Contact.Value.PhoneNumber;
                // Office phone limited to 20 characters, the same limit used for every phone and
                // fax field here.
                this._txtCompanyContactPhonePhone.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.PhoneNumber);
                nodeId.Name = "txtCompanyContactPhonePhone";
                this.Model.CompanyToDisplay.Value.Contact.Value.PhoneNumber.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Office Phone Number:");

                MVCViewLabel companyContactPhonePhoneLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactPhonePhone")
                {
                    Id = "CompanyContactPhonePhoneLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactPhonePhone.AssociatedLabel = companyContactPhonePhoneLabel;

                // Stored under "txtCompanyContactPhonePhone".
                ViewData["txtCompanyContactPhonePhone"] = _txtCompanyContactPhonePhone;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactPhoneFax view element
        /// </summary>
        public virtual void InitializeCompanyContactPhoneFaxElement()
        {
            // Same pattern, bound to the company contact's FaxNumber node.
            if (_txtCompanyContactPhoneFax == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactPhoneFax = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactPhoneFax");
                this._txtCompanyContactPhoneFax.Controller = this;
                this._txtCompanyContactPhoneFax.Id = "txtCompanyContactPhoneFax";
                this._txtCompanyContactPhoneFax.Name = "txtCompanyContactPhoneFax";
                this._txtCompanyContactPhoneFax.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.FaxNumber;
                };
                this._txtCompanyContactPhoneFax.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactPhoneFax.Title = defaultHelpTextAndTitle;
                this._txtCompanyContactPhoneFax.Value = this.Model.CompanyToDisplay.Value.Contact.Value.FaxNumber;
                // Office fax limited to 20 characters.
                this._txtCompanyContactPhoneFax.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.FaxNumber);
                nodeId.Name = "txtCompanyContactPhoneFax";
                this.Model.CompanyToDisplay.Value.Contact.Value.FaxNumber.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Office Fax Number:");

                MVCViewLabel companyContactPhoneFaxLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactPhoneFax")
                {
                    Id = "CompanyContactPhoneFaxLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactPhoneFax.AssociatedLabel = companyContactPhoneFaxLabel;

                // Stored under "txtCompanyContactPhoneFax".
                ViewData["txtCompanyContactPhoneFax"] = _txtCompanyContactPhoneFax;
            }
        }

        /// <summary>
        /// Initializes the txtCompanyContactEmail view element
        /// </summary>
        public virtual void InitializeCompanyContactEmailElement()
        {
            // Same pattern, bound to the company contact's EmailAddress node.
            if (_txtCompanyContactEmail == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtCompanyContactEmail = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtCompanyContactEmail");
                this._txtCompanyContactEmail.Controller = this;
                this._txtCompanyContactEmail.Id = "txtCompanyContactEmail";
                this._txtCompanyContactEmail.Name = "txtCompanyContactEmail";
                this._txtCompanyContactEmail.ValueNode =
                delegate()
                {
                    return this.Model.CompanyToDisplay.Value.Contact.Value.EmailAddress;
                };
                this._txtCompanyContactEmail.HelpText = defaultHelpTextAndTitle;
                this._txtCompanyContactEmail.Title = defaultHelpTextAndTitle;
                this._txtCompanyContactEmail.Value = this.Model.CompanyToDisplay.Value.Contact.Value.EmailAddress;
                // Email allows 256 characters, the largest limit on this screen, shared with the
                // primary contact's email.
                this._txtCompanyContactEmail.MaxLength = 256;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyToDisplay.Value.Contact.Value.EmailAddress);
                nodeId.Name = "txtCompanyContactEmail";
                this.Model.CompanyToDisplay.Value.Contact.Value.EmailAddress.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("General Email:");

                MVCViewLabel companyContactEmailLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtCompanyContactEmail")
                {
                    Id = "CompanyContactEmailLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtCompanyContactEmail.AssociatedLabel = companyContactEmailLabel;

                // Stored under "txtCompanyContactEmail".
                ViewData["txtCompanyContactEmail"] = _txtCompanyContactEmail;
            }
        }

        /// <summary>
        /// Initializes the txtBusinessCategory view element
        /// </summary>
        public virtual void InitializeBusinessCategoryElement()
        {
            // Binds to Model.BusinessCategoryDescription, which sits outside CompanyToDisplay and
            // is filled by FillModel from its own response field.
            if (_txtBusinessCategory == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtBusinessCategory = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtBusinessCategory");
                this._txtBusinessCategory.Controller = this;
                this._txtBusinessCategory.Id = "txtBusinessCategory";
                this._txtBusinessCategory.Name = "txtBusinessCategory";
                this._txtBusinessCategory.ValueNode =
                delegate()
                {
                    // Reads the description node directly on the model, with no company or contact
                    // level in between.
                    return this.Model.BusinessCategoryDescription;
                };
                this._txtBusinessCategory.HelpText = defaultHelpTextAndTitle;
                this._txtBusinessCategory.Title = defaultHelpTextAndTitle;
                // No MaxLength is set for the category text.
                this._txtBusinessCategory.Value = this.Model.BusinessCategoryDescription;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.BusinessCategoryDescription);
                nodeId.Name = "txtBusinessCategory";
                this.Model.BusinessCategoryDescription.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Main Category:");

                MVCViewLabel businessCategoryLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtBusinessCategory")
                {
                    Id = "BusinessCategoryLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtBusinessCategory.AssociatedLabel = businessCategoryLabel;

                // Stored under "txtBusinessCategory".
                ViewData["txtBusinessCategory"] = _txtBusinessCategory;
            }
        }

        /// <summary>
        /// Initializes the txtDisplayName view element
        /// </summary>
        public virtual void InitializeDisplayNameElement()
        {
            // First of the primary contact boxes; these bind under
            // Model.PrimaryContactToDisplay.Value, so the primary contact must be present when
            // they run.
            if (_txtDisplayName == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtDisplayName = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtDisplayName");
                this._txtDisplayName.Controller = this;
                this._txtDisplayName.Id = "txtDisplayName";
                this._txtDisplayName.Name = "txtDisplayName";
                this._txtDisplayName.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.DisplayName;
                };
                this._txtDisplayName.HelpText = defaultHelpTextAndTitle;
                this._txtDisplayName.Title = defaultHelpTextAndTitle;
                this._txtDisplayName.Value = this.Model.PrimaryContactToDisplay.Value.DisplayName;
                // Display name limited to 80 characters.
                this._txtDisplayName.MaxLength = 80;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.DisplayName);
                nodeId.Name = "txtDisplayName";
                this.Model.PrimaryContactToDisplay.Value.DisplayName.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Display Name:");

                MVCViewLabel displayNameLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtDisplayName")
                {
                    Id = "DisplayNameLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtDisplayName.AssociatedLabel = displayNameLabel;

                // Stored under "txtDisplayName".
                ViewData["txtDisplayName"] = _txtDisplayName;
            }
        }

        /// <summary>
        /// Initializes the txtUserPhoneNumber view element
        /// </summary>
        public virtual void InitializeUserPhoneNumberElement()
        {
            // Bound to the primary contact's Contact.PhoneNumber, two levels below
            // PrimaryContactToDisplay.
            if (_txtUserPhoneNumber == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserPhoneNumber = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserPhoneNumber");
                this._txtUserPhoneNumber.Controller = this;
                this._txtUserPhoneNumber.Id = "txtUserPhoneNumber";
                this._txtUserPhoneNumber.Name = "txtUserPhoneNumber";
                this._txtUserPhoneNumber.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.Contact.Value.PhoneNumber;
                };
                this._txtUserPhoneNumber.HelpText = defaultHelpTextAndTitle;
                this._txtUserPhoneNumber.Title = defaultHelpTextAndTitle;
                this._txtUserPhoneNumber.Value = this.Model.PrimaryContactToDisplay.Value.Contact.Value.PhoneNumber;
                // Phone limited to 20 characters.
                this._txtUserPhoneNumber.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.Contact.Value.PhoneNumber);
                nodeId.Name = "txtUserPhoneNumber";
                this.Model.PrimaryContactToDisplay.Value.Contact.Value.PhoneNumber.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Phone:");

                MVCViewLabel userPhoneNumberLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserPhoneNumber")
                {
                    Id = "UserPhoneNumberLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserPhoneNumber.AssociatedLabel = userPhoneNumberLabel;

                // Stored under "txtUserPhoneNumber".
                ViewData["txtUserPhoneNumber"] = _txtUserPhoneNumber;
            }
        }

        /// <summary>
        /// Initializes the txtUserMobilePhoneNumber view element
        /// </summary>
        public virtual void InitializeUserMobilePhoneNumberElement()
        {
            // Bound to the primary contact's MobilePhone node.
            if (_txtUserMobilePhoneNumber == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserMobilePhoneNumber = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserMobilePhoneNumber");
                this._txtUserMobilePhoneNumber.Controller = this;
                this._txtUserMobilePhoneNumber.Id = "txtUserMobilePhoneNumber";
                this._txtUserMobilePhoneNumber.Name = "txtUserMobilePhoneNumber";
                this._txtUserMobilePhoneNumber.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.Contact.Value.MobilePhone;
                };
                this._txtUserMobilePhoneNumber.HelpText = defaultHelpTextAndTitle;
                this._txtUserMobilePhoneNumber.Title = defaultHelpTextAndTitle;
                this._txtUserMobilePhoneNumber.Value = this.Model.PrimaryContactToDisplay.Value.Contact.Value.MobilePhone;
                // Mobile number limited to 20 characters.
                this._txtUserMobilePhoneNumber.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.Contact.Value.MobilePhone);
                nodeId.Name = "txtUserMobilePhoneNumber";
                this.Model.PrimaryContactToDisplay.Value.Contact.Value.MobilePhone.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Mobile:");

                MVCViewLabel userMobilePhoneNumberLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserMobilePhoneNumber")
                {
                    Id = "UserMobilePhoneNumberLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserMobilePhoneNumber.AssociatedLabel = userMobilePhoneNumberLabel;

                // Stored under "txtUserMobilePhoneNumber".
                ViewData["txtUserMobilePhoneNumber"] = _txtUserMobilePhoneNumber;
            }
        }

        /// <summary>
        /// Initializes the txtUserFaxNumber view element
        /// </summary>
        public virtual void InitializeUserFaxNumberElement()
        {
            // Bound to the primary contact's FaxNumber node.
            if (_txtUserFaxNumber == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserFaxNumber = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserFaxNumber");
                this._txtUserFaxNumber.Controller = this;
                this._txtUserFaxNumber.Id = "txtUserFaxNumber";
                this._txtUserFaxNumber.Name = "txtUserFaxNumber";
                this._txtUserFaxNumber.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.Contact.Value.FaxNumber;
                };
                this._txtUserFaxNumber.HelpText = defaultHelpTextAndTitle;
                this._txtUserFaxNumber.Title = defaultHelpTextAndTitle;
                this._txtUserFaxNumber.Value = this.Model.PrimaryContactToDisplay.Value.Contact.Value.FaxNumber;
                // Fax limited to 20 characters.
                this._txtUserFaxNumber.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.Contact.Value.FaxNumber);
                nodeId.Name = "txtUserFaxNumber";
                this.Model.PrimaryContactToDisplay.Value.Contact.Value.FaxNumber.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Fax:");

                MVCViewLabel userFaxNumberLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserFaxNumber")
                {
                    Id = "UserFaxNumberLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserFaxNumber.AssociatedLabel = userFaxNumberLabel;

                // Stored under "txtUserFaxNumber".
                ViewData["txtUserFaxNumber"] = _txtUserFaxNumber;
            }
        }

        /// <summary>
        /// Initializes the txtUserEmail view element
        /// </summary>
        public virtual void InitializeUserEmailElement()
        {
            // Bound to the primary contact's EmailAddress node.
            if (_txtUserEmail == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserEmail = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserEmail");
                this._txtUserEmail.Controller = this;
                this._txtUserEmail.Id = "txtUserEmail";
                this._txtUserEmail.Name = "txtUserEmail";
                this._txtUserEmail.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.Contact.Value.EmailAddress;
                };
                this._txtUserEmail.HelpText = defaultHelpTextAndTitle;
                this._txtUserEmail.Title = defaultHelpTextAndTitle;
                this._txtUserEmail.Value = this.Model.PrimaryContactToDisplay.Value.Contact.Value.EmailAddress;
                // Email limited to 256 characters, matching the company email box.
                this._txtUserEmail.MaxLength = 256;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.Contact.Value.EmailAddress);
                nodeId.Name = "txtUserEmail";
                this.Model.PrimaryContactToDisplay.Value.Contact.Value.EmailAddress.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Email:");

                MVCViewLabel userEmailLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserEmail")
                {
                    Id = "UserEmailLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserEmail.AssociatedLabel = userEmailLabel;

                // Stored under "txtUserEmail".
                ViewData["txtUserEmail"] = _txtUserEmail;
            }
        }

        /// <summary>
        /// Initializes the txtJobTitle view element
        /// </summary>
        public virtual void InitializeJobTitleElement()
        {
            // Bound to the primary contact's JobTitle node.
            if (_txtJobTitle == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtJobTitle = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtJobTitle");
                this._txtJobTitle.Controller = this;
                this._txtJobTitle.Id = "txtJobTitle";
                this._txtJobTitle.Name = "txtJobTitle";
                this._txtJobTitle.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.JobTitle;
                };
                this._txtJobTitle.HelpText = defaultHelpTextAndTitle;
                this._txtJobTitle.Title = defaultHelpTextAndTitle;
                this._txtJobTitle.Value = this.Model.PrimaryContactToDisplay.Value.JobTitle;
                // Job title limited to 100 characters.
                this._txtJobTitle.MaxLength = 100;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.JobTitle);
                nodeId.Name = "txtJobTitle";
                this.Model.PrimaryContactToDisplay.Value.JobTitle.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Job Title:");

                MVCViewLabel jobTitleLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtJobTitle")
                {
                    Id = "JobTitleLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtJobTitle.AssociatedLabel = jobTitleLabel;

                // Stored under "txtJobTitle".
                ViewData["txtJobTitle"] = _txtJobTitle;
            }
        }

        /// <summary>
        /// Initializes the txtUserTitle view element
        /// </summary>
        public virtual void InitializeUserTitleElement()
        {
            // Bound to the primary contact's Title node; no MaxLength is set for it.
            if (_txtUserTitle == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserTitle = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserTitle");
                this._txtUserTitle.Controller = this;
                this._txtUserTitle.Id = "txtUserTitle";
                this._txtUserTitle.Name = "txtUserTitle";
                this._txtUserTitle.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.Title;
                };
                this._txtUserTitle.HelpText = defaultHelpTextAndTitle;
                this._txtUserTitle.Title = defaultHelpTextAndTitle;
                this._txtUserTitle.Value = this.Model.PrimaryContactToDisplay.Value.Title;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.Title);
                nodeId.Name = "txtUserTitle";
                this.Model.PrimaryContactToDisplay.Value.Title.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Title:");

                MVCViewLabel userTitleLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserTitle")
                {
                    Id = "UserTitleLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserTitle.AssociatedLabel = userTitleLabel;

                // Stored under "txtUserTitle".
                ViewData["txtUserTitle"] = _txtUserTitle;
            }
        }

        /// <summary>
        /// Initializes the txtUserIDCardDocument view element
        /// </summary>
        public virtual void InitializeUserIDCardDocumentElement()
        {
            // First of the ID card boxes; these bind under
            // PrimaryContactToDisplay.Value.IDCard.Value, so the card object must also be present
            // when they run.
            if (_txtUserIDCardDocument == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserIDCardDocument = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserIDCardDocument");
                this._txtUserIDCardDocument.Controller = this;
                this._txtUserIDCardDocument.Id = "txtUserIDCardDocument";
                this._txtUserIDCardDocument.Name = "txtUserIDCardDocument";
                this._txtUserIDCardDocument.ValueNode =
                delegate()
                {
                    // Shows the card's Type node; no length limit is set for this box.
                    return this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Type;
                };
                this._txtUserIDCardDocument.HelpText = defaultHelpTextAndTitle;
                this._txtUserIDCardDocument.Title = defaultHelpTextAndTitle;
                this._txtUserIDCardDocument.Value = this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Type;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Type);
                nodeId.Name = "txtUserIDCardDocument";
                this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Type.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Identification Document:");

                MVCViewLabel userIDCardDocumentLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserIDCardDocument")
                {
                    Id = "UserIDCardDocumentLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserIDCardDocument.AssociatedLabel = userIDCardDocumentLabel;

                // Stored under "txtUserIDCardDocument".
                ViewData["txtUserIDCardDocument"] = _txtUserIDCardDocument;
            }
        }

        /// <summary>
        /// Initializes the txtUserIDCardNumber view element
        /// </summary>
        public virtual void InitializeUserIDCardNumberElement()
        {
            // Bound to the ID card's Number node.
            if (_txtUserIDCardNumber == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserIDCardNumber = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserIDCardNumber");
                this._txtUserIDCardNumber.Controller = this;
                this._txtUserIDCardNumber.Id = "txtUserIDCardNumber";
                this._txtUserIDCardNumber.Name = "txtUserIDCardNumber";
                this._txtUserIDCardNumber.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Number;
                };
                this._txtUserIDCardNumber.HelpText = defaultHelpTextAndTitle;
                this._txtUserIDCardNumber.Title = defaultHelpTextAndTitle;
                this._txtUserIDCardNumber.Value = this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Number;
                // Card number limited to 20 characters.
                this._txtUserIDCardNumber.MaxLength = 20;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Number);
                nodeId.Name = "txtUserIDCardNumber";
                this.Model.PrimaryContactToDisplay.Value.IDCard.Value.Number.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("ID Number:");

                MVCViewLabel userIDCardNumberLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserIDCardNumber")
                {
                    Id = "UserIDCardNumberLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserIDCardNumber.AssociatedLabel = userIDCardNumberLabel;

                // Stored under "txtUserIDCardNumber".
                ViewData["txtUserIDCardNumber"] = _txtUserIDCardNumber;
            }
        }

        /// <summary>
        /// Initializes the txtUserIDCardDate view element
        /// </summary>
        public virtual void InitializeUserIDCardDateElement()
        {
            // Bound to the card's IssueDate node; the box holds that node as its Value with no
            // MaxLength and no date formatting applied here.
            if (_txtUserIDCardDate == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserIDCardDate = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserIDCardDate");
                this._txtUserIDCardDate.Controller = this;
                this._txtUserIDCardDate.Id = "txtUserIDCardDate";
                this._txtUserIDCardDate.Name = "txtUserIDCardDate";
                this._txtUserIDCardDate.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueDate;
                };
                this._txtUserIDCardDate.HelpText = defaultHelpTextAndTitle;
                this._txtUserIDCardDate.Title = defaultHelpTextAndTitle;
                this._txtUserIDCardDate.Value = this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueDate;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueDate);
                nodeId.Name = "txtUserIDCardDate";
                this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueDate.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Issue Date:");

                MVCViewLabel userIDCardDateLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserIDCardDate")
                {
                    Id = "UserIDCardDateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserIDCardDate.AssociatedLabel = userIDCardDateLabel;

                // Stored under "txtUserIDCardDate".
                ViewData["txtUserIDCardDate"] = _txtUserIDCardDate;
            }
        }

        /// <summary>
        /// Initializes the txtUserIDCardExpireDate view element
        /// </summary>
        public virtual void InitializeUserIDCardExpireDateElement()
        {
            // Bound to the card's ExpireDate node, built the same way as the issue date box.
            if (_txtUserIDCardExpireDate == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserIDCardExpireDate = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserIDCardExpireDate");
                this._txtUserIDCardExpireDate.Controller = this;
                this._txtUserIDCardExpireDate.Id = "txtUserIDCardExpireDate";
                this._txtUserIDCardExpireDate.Name = "txtUserIDCardExpireDate";
                this._txtUserIDCardExpireDate.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.IDCard.Value.ExpireDate;
                };
                this._txtUserIDCardExpireDate.HelpText = defaultHelpTextAndTitle;
                this._txtUserIDCardExpireDate.Title = defaultHelpTextAndTitle;
                this._txtUserIDCardExpireDate.Value = this.Model.PrimaryContactToDisplay.Value.IDCard.Value.ExpireDate;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.IDCard.Value.ExpireDate);
                nodeId.Name = "txtUserIDCardExpireDate";
                this.Model.PrimaryContactToDisplay.Value.IDCard.Value.ExpireDate.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Expire Date:");

                MVCViewLabel userIDCardExpireDateLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserIDCardExpireDate")
                {
                    Id = "UserIDCardExpireDateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserIDCardExpireDate.AssociatedLabel = userIDCardExpireDateLabel;

                // Stored under "txtUserIDCardExpireDate".
                ViewData["txtUserIDCardExpireDate"] = _txtUserIDCardExpireDate;
            }
        }

        /// <summary>
        /// Initializes the txtUserIDCardIn view element
        /// </summary>
        public virtual void InitializeUserIDCardInElement()
        {
            // Bound to the card's IssueLocation node.
            if (_txtUserIDCardIn == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("");

                _txtUserIDCardIn = new MVCViewTextBox("Community.Companies.CompanyDisplay.txtUserIDCardIn");
                this._txtUserIDCardIn.Controller = this;
                this._txtUserIDCardIn.Id = "txtUserIDCardIn";
                this._txtUserIDCardIn.Name = "txtUserIDCardIn";
                this._txtUserIDCardIn.ValueNode =
                delegate()
                {
                    return this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueLocation;
                };
                this._txtUserIDCardIn.HelpText = defaultHelpTextAndTitle;
                this._txtUserIDCardIn.Title = defaultHelpTextAndTitle;
                this._txtUserIDCardIn.Value = this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueLocation;
                // Issue location limited to 100 characters.
                this._txtUserIDCardIn.MaxLength = 100;

                MVCViewElementNodeIdentifier nodeId = null;

                nodeId = new MVCViewElementNodeIdentifier(this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueLocation);
                nodeId.Name = "txtUserIDCardIn";
                this.Model.PrimaryContactToDisplay.Value.IDCard.Value.IssueLocation.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("Issue In:");

                MVCViewLabel userIDCardInLabel = new MVCViewLabel("Community.Companies.CompanyDisplay.txtUserIDCardIn")
                {
                    Id = "UserIDCardInLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                this._txtUserIDCardIn.AssociatedLabel = userIDCardInLabel;

                // Stored under "txtUserIDCardIn", the last text box built.
                ViewData["txtUserIDCardIn"] = _txtUserIDCardIn;
            }
        }

        /// <summary>
        /// Initializes the btnDelete view element
        /// </summary>
        public virtual void InitializeDeleteElement()
        {
            // First of the button builders, which use one wrapper for help text, title and
            // caption, optionally export sentence values, attach a click trigger and register
            // service action names.
            if (_btnDelete == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Delete");
                
                _btnDelete = new MVCViewButton("Community.Companies.CompanyDisplay.btnDelete");
                this._btnDelete.Controller = this;
                this._btnDelete.Id = "btnDelete";
                // Styled with the FenlalioButton class, as is the cancel button; the update button
                // sets no CssClass.
                this._btnDelete.CssClass = "FenlalioButton";
                this._btnDelete.HelpText = defaultHelpTextAndTitle;
                this._btnDelete.Title = defaultHelpTextAndTitle;
                this._btnDelete.Text = defaultHelpTextAndTitle;

                // Only when the caption is a StringFormatValueWrapper are its format values
                // exported; each becomes an object with an empty Item1 and Item2 set to the value,
                // or to an empty string when HasValue is false. For example, values "A" and one
                // without a value give [{Item1:"",Item2:"A"},{Item1:"",Item2:""}].
                if (_btnDelete.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnDeleteTextStringFormatValueWrapper = _btnDelete.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in btnDeleteTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues HTML
                    // attribute.
                    _btnDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking issues a non-Ajax GET to Companies/CompanyDisplay/Delete with the form
                // blocked, which matches the Get-only Delete action below.
                _btnDelete.OnClick.Add(new MVCViewElementCallActionTrigger(){
                    AreaName = AREA_NAME
                    ,ControllerName = "CompanyDisplay"
                    ,ActionName = "Delete"
                    ,UseAjax = false
                    ,BlockForm = true
                    ,Method = HttpVerbs.Get});

                // Published in ViewData before the service action configuration call that follows.
                ViewData["btnDelete"] = this._btnDelete;
                
                // Passes the name "CompanyDisplay.Delete", the same text Delete checks for
                // credits, together with the button.
                GetServiceActionConfiguration(new string[] { "CompanyDisplay.Delete" }, _btnDelete);
            }
        }

        /// <summary>
        /// Initializes the btnUpdate view element
        /// </summary>
        public virtual void InitializeUpdateElement()
        {
            // Same button pattern with the caption "Edit", but clicking redirects to the
            // CompanyUpdate controller instead of calling an action on this one.
            if (_btnUpdate == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Edit");
                
                _btnUpdate = new MVCViewButton("Community.Companies.CompanyDisplay.btnUpdate");
                this._btnUpdate.Controller = this;
                this._btnUpdate.Id = "btnUpdate";
                this._btnUpdate.HelpText = defaultHelpTextAndTitle;
                this._btnUpdate.Title = defaultHelpTextAndTitle;
                this._btnUpdate.Text = defaultHelpTextAndTitle;

                if (_btnUpdate.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnUpdateTextStringFormatValueWrapper = _btnUpdate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in btnUpdateTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The redirect goes to Companies/CompanyUpdate/Update with one argument.
                this._btnUpdate.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyUpdate",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() 
                        {
                            // The companyId value is read from CompanyToDisplay.Value.Id when the
                            // trigger is built, so the company must already be filled; a later
                            // change to the model does not change the argument.
                            Name = "companyId"
                            ,Value = this.Model.CompanyToDisplay.Value.Id
                        }}
                    )
                });

                ViewData["btnUpdate"] = _btnUpdate;
                // Registers "CompanyUpdate.Update", the target screen's action name, with this
                // button.
                GetServiceActionConfiguration(new string[] { "CompanyUpdate.Update" }, _btnUpdate);
            }
        }

        /// <summary>
        /// Initializes the btnCancelCompanyDisplay view element
        /// </summary>
        public virtual void InitializeCancelCompanyDisplayElement()
        {
            // Cancel button; clicking redirects to Companies/CompanyManagement/Index and passes no
            // arguments.
            if (_btnCancelCompanyDisplay == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Cancel");
                
                _btnCancelCompanyDisplay = new MVCViewButton("Community.Companies.CompanyDisplay.btnCancelCompanyDisplay");
                this._btnCancelCompanyDisplay.Controller = this;
                this._btnCancelCompanyDisplay.Id = "btnCancelCompanyDisplay";
                this._btnCancelCompanyDisplay.CssClass = "FenlalioButton";
                this._btnCancelCompanyDisplay.HelpText = defaultHelpTextAndTitle;
                this._btnCancelCompanyDisplay.Title = defaultHelpTextAndTitle;
                this._btnCancelCompanyDisplay.Text = defaultHelpTextAndTitle;

                if (_btnCancelCompanyDisplay.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper btnCancelCompanyDisplayTextStringFormatValueWrapper = _btnCancelCompanyDisplay.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in btnCancelCompanyDisplayTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _btnCancelCompanyDisplay.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._btnCancelCompanyDisplay.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyManagement",
                    ActionName = "Index"
                });

                ViewData["btnCancelCompanyDisplay"] = _btnCancelCompanyDisplay;
                // Registers "CompanyManagement.Index" with the cancel button.
                GetServiceActionConfiguration(new string[] { "CompanyManagement.Index" }, _btnCancelCompanyDisplay);
            }
        }

        /// <summary>
        /// Initializes the spnActivated view element
        /// </summary>
        public virtual void InitializeActivatedElement()
        {
            // Span with the fixed text "Activated"; it is built on every initialization, and
            // nothing in this class ties it to the company's state.
            if (_spnActivated == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Activated");
                
                _spnActivated = new MVCViewSpan("Community.Companies.CompanyDisplay.spnActivated");
                this._spnActivated.Controller = this;
                this._spnActivated.Id = "spnActivated";
                this._spnActivated.HelpText = defaultHelpTextAndTitle;
                this._spnActivated.Title = defaultHelpTextAndTitle;
                this._spnActivated.Text = defaultHelpTextAndTitle;

                if (_spnActivated.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper spnActivatedTextStringFormatValueWrapper = _spnActivated.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in spnActivatedTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _spnActivated.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Stored under "spnActivated".
                ViewData["spnActivated"] = _spnActivated;
            }
        }

        /// <summary>
        /// Initializes the spnDisabled view element
        /// </summary>
        public virtual void InitializeDisabledElement()
        {
            // Span with the fixed text "Disabled", built the same way and just as unconditionally
            // as spnActivated.
            if (_spnDisabled == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Disabled");
                
                _spnDisabled = new MVCViewSpan("Community.Companies.CompanyDisplay.spnDisabled");
                this._spnDisabled.Controller = this;
                this._spnDisabled.Id = "spnDisabled";
                this._spnDisabled.HelpText = defaultHelpTextAndTitle;
                this._spnDisabled.Title = defaultHelpTextAndTitle;
                this._spnDisabled.Text = defaultHelpTextAndTitle;

                if (_spnDisabled.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper spnDisabledTextStringFormatValueWrapper = _spnDisabled.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in spnDisabledTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _spnDisabled.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Stored under "spnDisabled".
                ViewData["spnDisabled"] = _spnDisabled;
            }
        }

        /// <summary>
        /// Initializes the spnScreenNumber view element
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            // Built with the parameterless span constructor, so its texts come only from the
            // perspective placeholder methods.
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan();
                this._spnScreenNumber.Controller = this;
                this._spnScreenNumber.Id = "spnScreenNumber";
                // In the Default perspective help text and title are empty strings; in any other
                // perspective both placeholder methods return null.
                this._spnScreenNumber.HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber");
                this._spnScreenNumber.Title = InitializePerspectivePlaceholderToolTip("ScreenNumber");
                // In the Default perspective this yields "TBD" and also sets the sentence code
                // "Community.Companies.CompanyDisplay.Default_ScreenNumber" on the span; otherwise
                // Text becomes null.
                this._spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);

                // Stored under "spnScreenNumber".
                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Initializes the lnkHelp view element
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            // Help link; unlike the buttons it redirects into the Common area rather than
            // AREA_NAME.
            if (_lnkHelp == null)
            {
                StringValueWrapper defaultHelpTextAndTitle = new StringValueWrapper("Help");
                
                _lnkHelp = new MVCViewLink("Community.Companies.CompanyDisplay.lnkHelp");
                this._lnkHelp.Controller = this;
                this._lnkHelp.Id = "lnkHelp";
                this._lnkHelp.HelpText = defaultHelpTextAndTitle;
                this._lnkHelp.Title = defaultHelpTextAndTitle;
                this._lnkHelp.Text = defaultHelpTextAndTitle;
                // The delegate always returns false, so the link opens in the same window whenever
                // the value is read.
                this._lnkHelp.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; } );

                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper lnkHelpTextStringFormatValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in lnkHelpTextStringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Item1 = string.Empty, Item2 = arg.HasValue ? arg.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to Common/Help/Index with no arguments.
                this._lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = "Help",
                    ActionName = "Index"
                });

                ViewData["lnkHelp"] = _lnkHelp;
                // Registers "Help.Index" with the link.
                GetServiceActionConfiguration(new string[] { "Help.Index" }, _lnkHelp);
            }
        }

        /// <summary>
        /// Initializes all of the view elements
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then this screen's elements, then the
            // OnAfterInitializeElements hook. Each call below skips an element that already
            // exists, so to rebuild one, CleanElements must run first. The text boxes and the
            // update button read the model, so this must follow FillModel.
            base.InitializeElements();

            // The form, the screen number span and the help link come before the data fields; none
            // of these three reads company or contact data.
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializeVATElement();
            this.InitializeNameElement();
            this.InitializeWebAddressElement();            
            this.InitializeCompanyContactAddressStreetAddressElement();
            this.InitializeCompanyContactAddressZipCodeElement();
            this.InitializeCompanyContactAddressStateElement();
            this.InitializeCompanyContactAddressCountryElement();
            this.InitializeCompanyContactPhonePhoneElement();
            this.InitializeCompanyContactPhoneFaxElement();
            this.InitializeCompanyContactEmailElement();
            this.InitializeBusinessCategoryElement();            
            this.InitializeDisplayNameElement();
            this.InitializeUserPhoneNumberElement();
            this.InitializeUserMobilePhoneNumberElement();
            this.InitializeUserFaxNumberElement();
            this.InitializeUserEmailElement();
            this.InitializeJobTitleElement();
            this.InitializeUserTitleElement();
            this.InitializeUserIDCardDocumentElement();
            this.InitializeUserIDCardNumberElement();
            this.InitializeUserIDCardDateElement();
            this.InitializeUserIDCardExpireDateElement();
            this.InitializeUserIDCardInElement();
            // The buttons come after the fields; only the update button reads the model, to get
            // the company Id.
            this.InitializeDeleteElement();
            this.InitializeUpdateElement();
            this.InitializeCancelCompanyDisplayElement();
            this.InitializeActivatedElement();
            this.InitializeDisabledElement();
        // The hook runs once every element exists and is in ViewData, so overrides can adjust any
        // of them.
        this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Placeholder method for initializing element values according to the current perspective.
        /// </summary>
        /// <param name="key">The key of the property being initialized</param>
        /// <param name="element">The element representing the field being initailized</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null unless the model's perspective is Default and the key is
            // "ScreenNumber". For that pair it returns "TBD" and, when an element is given, sets
            // its sentence code; any other key or perspective leaves the element untouched.
            IValueWrapper<string> result = null;

		    switch (this.Model.CurrentPerspective)
		    {
		        case CompanyDisplayPerspectiveEnum.Default:
		            switch (key)
		            {
                        case "ScreenNumber" :
                            result = new StringValueWrapper("TBD");
                            if (element != null)
                            {
                                element.SetSentenceCode("Community.Companies.CompanyDisplay.Default_ScreenNumber");
                            }
                            break;
		            }
		            break;
		    }

            return result;
        }

        /// <summary>
        /// Placeholder method for initializing element helptext according to the current perspective.
        /// </summary>
        /// <param name="key">The key of the property being initialized</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Help text lookup with the same shape: only Default with "ScreenNumber" gives a
            // non-null result, an empty string wrapper.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case CompanyDisplayPerspectiveEnum.Default:
                    switch (key)
                    {
                        case "ScreenNumber":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
            }
            
            return result;
        }
        /// <summary>
        /// Placeholder method for initializing element tooltip according to the current perspective.
        /// </summary>
        /// <param name="key">The key of the property being initialized</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Tooltip lookup mirroring the help text method: Default with "ScreenNumber" gives an
            // empty string wrapper, and everything else gives null.
            IValueWrapper<string> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case CompanyDisplayPerspectiveEnum.Default:
                    switch (key)
                    {
                        case "ScreenNumber":
                            result = new StringValueWrapper("");
                            break;
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Clean all of the view element
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets each of the 31 element fields to null so the next InitializeElements builds
            // fresh ones; the ViewData entries stay until the rebuilt elements overwrite them.
            this._frmMainForm = null;
            this._txtVAT = null;
            this._txtName = null;
            this._txtWebAddress = null;
            this._txtCompanyContactAddressStreetAddress = null;
            this._txtCompanyContactAddressZipCode = null;
            this._txtCompanyContactAddressState = null;
            this._txtCompanyContactAddressCountry = null;
            this._txtCompanyContactPhonePhone = null;
            this._txtCompanyContactPhoneFax = null;
            this._txtCompanyContactEmail = null;
            this._txtBusinessCategory = null;
            this._txtDisplayName = null;
            this._txtUserPhoneNumber = null;
            this._txtUserMobilePhoneNumber = null;
            this._txtUserFaxNumber = null;
            this._txtUserEmail = null;
            this._txtJobTitle = null;
            this._txtUserTitle = null;
            this._txtUserIDCardDocument = null;
            this._txtUserIDCardNumber = null;
            this._txtUserIDCardDate = null;
            this._txtUserIDCardExpireDate = null;
            this._txtUserIDCardIn = null;
            this._btnDelete = null;
            this._btnUpdate = null;
            this._btnCancelCompanyDisplay = null;
            this._spnActivated = null;
            this._spnDisabled = null; 
            this._spnScreenNumber = null;
            this._lnkHelp = null;
        }
        #endregion

        /// <summary>
        /// Sets the init default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initialize model attributes
        /// </summary>
        protected override void InitializeModelAttributes() 
        {
        }
        
        /// <summary>
        /// Updates Model From MainForm FormData
        /// </summary>
        /// <param name="frmData">Form data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        } 
        private void MainFormExtensibleAttributesUpdate()
        {
        } 
        /// <summary>
        /// Create a new uninitialized model
        /// </summary>
        /// <returns>A new instance of the <see cref="CompanyDisplayModel"/></returns>
        protected override CompanyDisplayModel CreateModel()
        {
            // New models start with the Index init action and the stored perspective, which may be
            // null here.
            return new CompanyDisplayModel(CompanyDisplayInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Index Method
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <returns>The Index View</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<long> companyId)
        {
            // The argument is only stored here; FillInitModelRequestMessage adds only the init
            // action name to the service request.
            _indexCompanyId = companyId;
            // With model storage enabled a fresh model is built in a fixed order: the before hook,
            // construction, the after hook, attribute setup, bound arguments, defaults and the
            // context URL update. In this class the attribute, argument and default steps are
            // empty overrides.
            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective is cast from 0, so the model receives whichever enum member
                // has the value 0.
                this.Model = new CompanyDisplayModel(CompanyDisplayInitActionEnum.Index, (CompanyDisplayPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessIndexBoundArguments();

                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Stays EmptyResult when a gate fails on an Ajax request, because only non-Ajax
            // requests re-render the view.
            ActionResult result = new EmptyResult();
            
            
	        // Credit gate checked against the action name "CompanyDisplay.Index" before any meta
	        // action runs.
	        if (HasCreditsToPerformAction("CompanyDisplay.Index"))
	        {
		        
                // IndexInternal runs only when the before-action meta action returns true; the
                // after-action meta action then runs in any case, and credits are charged only if
                // IsActionSuccesful reports success.
                if (ExecuteBeforeActionMetaAction("Index"))
		        {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

		        if (IsActionSuccesful())
		        {
				        // Charges the view credit under ScreenCode + ".CompanyDisplay.Index", that
				        // is "Community.Companies.CompanyDisplay.CompanyDisplay.Index".
				        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDisplay.Index", "CompanyDisplay", "Community");
		        }
                }
		        else
                {
                    // On a rejected meta action a failure message is added, and a non-Ajax request
                    // gets the view with its elements built from the model as it is, without
                    // IndexInternal's service call.
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
	        }
	        else
	        {
		        // Without credits a message is added and, for a non-Ajax request, the view is
		        // rendered without running the meta actions or loading company data.
		        AddCreditsInsufficientMessage();
		        if (!Request.IsAjaxRequest())
		        {
			        InitializeElements();
			        result = View(ViewName, Model);
		        }
	        }
            return result;
        }
        
        /// <summary>
        /// Index internal method
        /// </summary>
        /// <returns>The Index View</returns>
        protected virtual ActionResult IndexInternal()
        {
            // The model is filled first so the elements built below read loaded values.
            this.InitModel();
            // While a redirect is in progress neither elements nor view actions are built, and an
            // empty result is returned.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, both element and view action setup are
            // skipped but the view is still returned.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        /// <summary>
        /// Builds a relative link that carries only the perspective; for the Default perspective it
        /// gives "Companies/CompanyDisplay/Index?Perspective=Default", with no companyId.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
                        sb.Append("Companies/CompanyDisplay/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        protected override string GetHyperLink()
        {
            // Null when there is no model or the model was not initialised by Index.
            string result = null;
            if (this.Model != null && this.Model.InitAction == CompanyDisplayInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }
            return result;
        }
        protected override string GetPageId()
        {
            // The same fixed id is returned when the model is null and when its perspective is
            // Default; any other perspective gives null.
            string result = null;
            if (this.Model != null)
            {
                if ((this.Model.CurrentPerspective == CompanyDisplayPerspectiveEnum.Default))
                {
                        result = "12002241";
                }
            }
            else
            {
                        result = "12002241";
            }
            return result;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model gives null here; only the Default perspective returns
            // the fixed package id.
            string result = null;
            if (this.Model != null && this.Model.CurrentPerspective == CompanyDisplayPerspectiveEnum.Default)
            {
                result = "companies.12002241";
            }
            return result;
        }

        /// <summary>
        /// Handles Delete clicks
        /// </summary>
        /// <returns>The button click action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete()
        {

            // Goes through the same credit and meta-action gate as Index, using
            // "CompanyDisplay.Delete", but builds no new model beforehand.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyDisplay.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    ExecuteAfterActionMetaAction("Delete");

                    if (IsActionSuccesful())
                    {
			                // Charges under ScreenCode + ".CompanyDisplay.Delete", that is
			                // "Community.Companies.CompanyDisplay.CompanyDisplay.Delete".
			                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyDisplay.Delete", "CompanyDisplay", "Community");
                    }
                }
                else
                {
                    // Same failure handling as Index: a message, then a re-rendered view only for
                    // non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message and re-render for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Delete internal method
        /// </summary>
        /// <returns>The button click action</returns>
        protected virtual ActionResult DeleteInternal()
        {            
            // This method calls neither InitModel nor the service, so the elements bind to
            // whatever Model holds, and already built elements are reused.
            InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Initializes the model using the init model message transaction
        /// </summary>
        protected override void InitModelInternal()
        {
            // The service is skipped when AvoidCallingInitTransaction is set; the model then keeps
            // what it already had and CurrentPageName is not set here.
            if (!this.AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response outlives the client, which is
                // disposed before FillModel reads the response.
                InitCompanyDisplayModelResponseMessage ___response = null;
                using(CompaniesServiceClient ___client = new CompaniesServiceClient())
                {
                    // The request is built from the current user context, and
                    // FillInitModelRequestMessage then adds the init action name.
                    InitCompanyDisplayModelRequestMessage ___request = new InitCompanyDisplayModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(___request);
                    ___response = ___client.InitCompanyDisplayModel(___request);
                }
                // Reached only if the service call returns; an exception leaves the using block,
                // which disposes the client, and propagates without filling the model.
                FillModel(___response);
                // Page name resolved from the screen's label sentence, with "CompanyDisplay" as
                // the second argument.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CompanyDisplay"));
            }
        }
        
        /// <summary>
        /// Fills in the model with the response parameters
        /// </summary>
        /// <param name="resp">Response message</param>
        protected virtual void FillModel(InitCompanyDisplayModelResponseMessage resp)
        {
            // Each of the three parts is copied only when the response carries it; a missing part
            // leaves the model's earlier value, so the elements that bind to it would read that
            // value.
            if (resp.CompanyToDisplay != null)
            {
                // The adapter receives the current model value and the service contract, and its
                // result becomes both Value and OriginalValue.
                Model.CompanyToDisplay.Value = CompaniesModelsAdapter.Transform(this.Model.CompanyToDisplay.Value, resp.CompanyToDisplay);
                Model.CompanyToDisplay.OriginalValue = Model.CompanyToDisplay.Value;
            }

            if (resp.BusinessCategoryDescription != null)
            {
                // The description is assigned directly, without an adapter.
                Model.BusinessCategoryDescription.Value = resp.BusinessCategoryDescription;
                Model.BusinessCategoryDescription.OriginalValue = Model.BusinessCategoryDescription.Value;
            }

            if (resp.PrimaryContactToDisplay != null)
            {
                // The primary contact goes through UsersModelsAdapter, and the result is also
                // recorded as OriginalValue.
                Model.PrimaryContactToDisplay.Value = UsersModelsAdapter.Transform(this.Model.PrimaryContactToDisplay.Value, resp.PrimaryContactToDisplay);
                Model.PrimaryContactToDisplay.OriginalValue = Model.PrimaryContactToDisplay.Value;
            }
            // The hook runs after all three copies, whether or not any part was present.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills in the model init request message
        /// </summary>
        /// <param name="req">Request message</param>
        protected virtual void FillInitModelRequestMessage(InitCompanyDisplayModelRequestMessage req)
        {
            // The name is set only for the Index init action, and the enum's ToString gives
            // "Index"; any other init action leaves the field as the request constructor set it.
            if (this.Model.InitAction == CompanyDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = CompanyDisplayInitActionEnum.Index.ToString();
            }
        }
    }
}
