namespace AlneDex.Mvc.Community.Companies.Views.Generated {
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Base class for views being rendered using CompanyDisplayModel
    /// </summary>
    public abstract class CompanyDisplayViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyDisplayModel> {
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblVAT;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtVAT;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblName;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtName;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblWebAddress;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtWebAddress;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactAddressStreetAddress;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactAddressStreetAddress;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactAddressZipCode;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactAddressZipCode;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactAddressState;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactAddressState;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactAddressCountry;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactAddressCountry;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactPhonePhone;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactPhonePhone;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactPhoneFax;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactPhoneFax;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblCompanyContactEmail;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtCompanyContactEmail;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblBusinessCategory;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtBusinessCategory;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblDisplayName;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtDisplayName;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserPhoneNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserPhoneNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserMobilePhoneNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserMobilePhoneNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserFaxNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserFaxNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserEmail;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserEmail;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblJobTitle;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtJobTitle;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserTitle;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserTitle;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserIDCardDocument;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserIDCardDocument;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserIDCardNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserIDCardNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserIDCardDate;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserIDCardDate;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserIDCardExpireDate;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserIDCardExpireDate;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLabel _lblUserIDCardIn;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewTextBox _txtUserIDCardIn;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewButton _btnDelete;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewButton _btnUpdate;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewButton _btnCancelCompanyDisplay;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewSpan _spnActivated;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewSpan _spnDisabled;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewSpan _spnScreenNumber;
        
        /// <summary>
        /// Auto generated field
        /// </summary>
        protected MVCViewLink _lnkHelp;
        
        /// <summary>
        /// Base initialisation runs first. Every element is then bound once per request, before
        /// rendering.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            InitControls();
        }
        
        /// <summary>
        /// Binds each label and text box pair for the company, its contact address, phone and
        /// email, the user's contact details and the ID card details, followed by the buttons,
        /// spans and help link. Every key must match what the action puts in ViewData. A missing
        /// one leaves its field null, so markup that uses it fails only when it is rendered. An
        /// entry of the wrong type throws InvalidCastException here.
        /// </summary>
        protected virtual void InitControls() {
            // Keys are the field names without the leading underscore.
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            _lblVAT = ((MVCViewLabel)(ViewData["lblVAT"]));
            _txtVAT = ((MVCViewTextBox)(ViewData["txtVAT"]));
            _lblName = ((MVCViewLabel)(ViewData["lblName"]));
            _txtName = ((MVCViewTextBox)(ViewData["txtName"]));
            _lblWebAddress = ((MVCViewLabel)(ViewData["lblWebAddress"]));
            _txtWebAddress = ((MVCViewTextBox)(ViewData["txtWebAddress"]));
            _lblCompanyContactAddressStreetAddress = ((MVCViewLabel)(ViewData["lblCompanyContactAddressStreetAddress"]));
            _txtCompanyContactAddressStreetAddress = ((MVCViewTextBox)(ViewData["txtCompanyContactAddressStreetAddress"]));
            _lblCompanyContactAddressZipCode = ((MVCViewLabel)(ViewData["lblCompanyContactAddressZipCode"]));
            _txtCompanyContactAddressZipCode = ((MVCViewTextBox)(ViewData["txtCompanyContactAddressZipCode"]));
            _lblCompanyContactAddressState = ((MVCViewLabel)(ViewData["lblCompanyContactAddressState"]));
            _txtCompanyContactAddressState = ((MVCViewTextBox)(ViewData["txtCompanyContactAddressState"]));
            _lblCompanyContactAddressCountry = ((MVCViewLabel)(ViewData["lblCompanyContactAddressCountry"]));
            _txtCompanyContactAddressCountry = ((MVCViewTextBox)(ViewData["txtCompanyContactAddressCountry"]));
            _lblCompanyContactPhonePhone = ((MVCViewLabel)(ViewData["lblCompanyContactPhonePhone"]));
            _txtCompanyContactPhonePhone = ((MVCViewTextBox)(ViewData["txtCompanyContactPhonePhone"]));
            _lblCompanyContactPhoneFax = ((MVCViewLabel)(ViewData["lblCompanyContactPhoneFax"]));
            _txtCompanyContactPhoneFax = ((MVCViewTextBox)(ViewData["txtCompanyContactPhoneFax"]));
            _lblCompanyContactEmail = ((MVCViewLabel)(ViewData["lblCompanyContactEmail"]));
            _txtCompanyContactEmail = ((MVCViewTextBox)(ViewData["txtCompanyContactEmail"]));
            _lblBusinessCategory = ((MVCViewLabel)(ViewData["lblBusinessCategory"]));
            _txtBusinessCategory = ((MVCViewTextBox)(ViewData["txtBusinessCategory"]));
            _lblDisplayName = ((MVCViewLabel)(ViewData["lblDisplayName"]));
            _txtDisplayName = ((MVCViewTextBox)(ViewData["txtDisplayName"]));
            _lblUserPhoneNumber = ((MVCViewLabel)(ViewData["lblUserPhoneNumber"]));
            _txtUserPhoneNumber = ((MVCViewTextBox)(ViewData["txtUserPhoneNumber"]));
            _lblUserMobilePhoneNumber = ((MVCViewLabel)(ViewData["lblUserMobilePhoneNumber"]));
            _txtUserMobilePhoneNumber = ((MVCViewTextBox)(ViewData["txtUserMobilePhoneNumber"]));
            _lblUserFaxNumber = ((MVCViewLabel)(ViewData["lblUserFaxNumber"]));
            _txtUserFaxNumber = ((MVCViewTextBox)(ViewData["txtUserFaxNumber"]));
            _lblUserEmail = ((MVCViewLabel)(ViewData["lblUserEmail"]));
            _txtUserEmail = ((MVCViewTextBox)(ViewData["txtUserEmail"]));
            _lblJobTitle = ((MVCViewLabel)(ViewData["lblJobTitle"]));
            _txtJobTitle = ((MVCViewTextBox)(ViewData["txtJobTitle"]));
            _lblUserTitle = ((MVCViewLabel)(ViewData["lblUserTitle"]));
            _txtUserTitle = ((MVCViewTextBox)(ViewData["txtUserTitle"]));
            _lblUserIDCardDocument = ((MVCViewLabel)(ViewData["lblUserIDCardDocument"]));
            _txtUserIDCardDocument = ((MVCViewTextBox)(ViewData["txtUserIDCardDocument"]));
            _lblUserIDCardNumber = ((MVCViewLabel)(ViewData["lblUserIDCardNumber"]));
            _txtUserIDCardNumber = ((MVCViewTextBox)(ViewData["txtUserIDCardNumber"]));
            _lblUserIDCardDate = ((MVCViewLabel)(ViewData["lblUserIDCardDate"]));
            _txtUserIDCardDate = ((MVCViewTextBox)(ViewData["txtUserIDCardDate"]));
            _lblUserIDCardExpireDate = ((MVCViewLabel)(ViewData["lblUserIDCardExpireDate"]));
            _txtUserIDCardExpireDate = ((MVCViewTextBox)(ViewData["txtUserIDCardExpireDate"]));
            _lblUserIDCardIn = ((MVCViewLabel)(ViewData["lblUserIDCardIn"]));
            _txtUserIDCardIn = ((MVCViewTextBox)(ViewData["txtUserIDCardIn"]));
            // Buttons are bound like the other elements. A page that must hide one depends on the
            // action either omitting it, which leaves the field null, or supplying it.
            _btnDelete = ((MVCViewButton)(ViewData["btnDelete"]));
            _btnUpdate = ((MVCViewButton)(ViewData["btnUpdate"]));
            _btnCancelCompanyDisplay = ((MVCViewButton)(ViewData["btnCancelCompanyDisplay"]));
            // Two status spans are bound, so the page can show either one.
            _spnActivated = ((MVCViewSpan)(ViewData["spnActivated"]));
            _spnDisabled = ((MVCViewSpan)(ViewData["spnDisabled"]));
            _spnScreenNumber = ((MVCViewSpan)(ViewData["spnScreenNumber"]));
            _lnkHelp = ((MVCViewLink)(ViewData["lnkHelp"]));
        }
    }
}
