/*
 * Drives a user registration form whose country is always set from the cached "ES" location, built
 * on a generated base controller whose element fields and Initialize methods it overrides or
 * fills. Form setup runs through FillInitModelRequestMessage, FillModel and InitializeElements,
 * which seed defaults, mark required fields and add client scripts. Ajax actions then check a
 * certificate, check email and username, suggest values and write fragments through the writer
 * from CreateHtmlTextWriter, each returning EmptyResult. A certificate that ValidateCertificate
 * finds TRUSTED is kept in Model.BusinessCertificate, and JoinInternal later registers the user
 * through CreateUser and may attach that certificate through AddCertificate. The static
 * translatorValues dictionary is shared by every instance and replaced on each InitializeElements
 * call.
 */
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.UI;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// The element fields used here (_div..., _txt..., _spn..., _sc...) and their
    /// Initialize...Element methods are inherited from UserSpanishRegisterControllerGenerated.
    /// Several actions check a field for null and call its initializer before rendering, so they
    /// can render it whether or not InitializeElements has run in the current request.
    /// </summary>
    public class UserSpanishRegisterController : UserSpanishRegisterControllerGenerated
    {
        /// <summary>
        /// Static, so one dictionary is shared by every controller instance and request. It is
        /// filled when the type is initialized and replaced each time InitializeElements runs.
        /// PreValidateCertificate reads its "ValidationError" entry, while ValidateCertificate
        /// fetches a fresh dictionary instead.
        /// </summary>
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetBaseCertificateTranslatorValues();

        /// <summary>
        /// After the base fills the request, seeds two model defaults. The language field gets the
        /// Name of the resolved country, or "UK" when none resolves. The terms-of-use flag is set
        /// to true only when it has no value yet, so a value already posted back is kept.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitUserSpanishRegisterModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            var country = Fenlalio.CommonLibrary.Common.Helpers.ResolveCountryHelper.ResolveCountry();
            if (country != null)
            {
                Model.CurrentLanguage.Value = country.Name;
            }
            else
            {
                Model.CurrentLanguage.Value = "UK";
            }

            if (!Model.AcceptTermsOfUse.HasValue)
            {
                Model.AcceptTermsOfUse.Value = true;
            }
        }

        /// <summary>
        /// Sets the user's country from the cached "ES" location whatever was chosen before: code,
        /// version and norm are copied, and the SMS calling code becomes the location's calling
        /// code, or an empty string when that is null or empty. An IDCard model is created if
        /// missing, so that ValidateCertificate can later write Number, IssueDate and ExpireDate
        /// into it. The expiry starts at the current UTC time until a certificate's ValidTo
        /// replaces it.
        /// </summary>
        protected override void FillModel(InitUserSpanishRegisterModelResponseMessage resp)
        {
            base.FillModel(resp);

            var model = LocationRefDataCache.Instance.Get("ES");
            Model.UserToRegister.Value.CountryCode.Value = model.Code.Value;
            Model.UserToRegister.Value.CountryVersion.Value = model.Version.Value;
            Model.UserToRegister.Value.CountryNorm.Value = model.Norm.Value;

            Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value = (!string.IsNullOrEmpty(model.CallingCode.Value)) ? model.CallingCode.Value : "";
            if (Model.UserToRegister.Value.IDCard.Value == null)
            {
                Model.UserToRegister.Value.IDCard.Value = new IDCardModel();
            }
            Model.UserToRegister.Value.IDCard.Value.ExpireDate.Value = DateTime.UtcNow;
        }

        #region StandAlone Ajax Actions

        /// <summary>
        /// Reads the image uploader model stored under popupModelKey and copies its image path,
        /// file id and crop data onto the user; each null node becomes an empty string. The photo
        /// table element is then rebuilt from those values and rendered through the writer from
        /// CreateHtmlTextWriter, and the action returns EmptyResult. Every Ajax action in this
        /// controller follows that same pattern.
        /// </summary>
        [HttpPost]
        public ActionResult SelectUserPhoto(String popupModelKey)
        {
            var popupModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Documents.Models.UserImageUploaderModel>(popupModelKey);
            this.Model.UserToRegister.Value.UserImage.Value = popupModel.UserImagePath != null ? popupModel.UserImagePath.Value : String.Empty;
            this.Model.UserToRegister.Value.UserPhotoFileId.Value = popupModel.UserPhotoFileId != null ? popupModel.UserPhotoFileId.Value : String.Empty;
            this.Model.UserToRegister.Value.UserImageDataCrop.Value = popupModel.ImageData != null ? popupModel.ImageData.Value : String.Empty;
            InitializetablePhotoElement();
            using (var wr = CreateHtmlTextWriter())
            {
                _divtablePhoto.Render(wr);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Binds posted values through the base and turns off the validation summary. It then keeps
        /// SecurityQuestion in step with the dropdown: for any choice except Other it stores the
        /// enum member's name, which CreateUser later appends to a translator key. For Other,
        /// SecurityQuestion is left as bound from the form.
        /// </summary>
        public override void UpdateValueNodes(FormCollection frmData)
        {
            base.UpdateValueNodes(frmData);
            AvoidValidationSummary = true;

            var model = this.Model.UserToRegister.Value.SelectedSecurityQuestion.Value;

            // An empty selection is not equal to Other, so it also enters this branch; ToString on
            // a nullable with no value returns an empty string, which is then stored.
            if (model.Value != UserRegisterSecurityQuestionDataContract.Other)
            {
                this.Model.UserToRegister.Value.SecurityQuestion.Value = this.Model.UserToRegister.Value.SelectedSecurityQuestion.Value.ToString();
            }

        }
        /// <summary>
        /// Decodes the base64 certificate posted in hdnCertificateData and asks the validator
        /// service whether it is recognized for the current user and company. It answers with a
        /// script that calls the page's ValidateCertificateNow with two arguments: the issuers XML
        /// re-encoded as base64 UTF-8, and 1 for a recognized certificate or 0 otherwise. With no
        /// certificate data the script is still written, as ValidateCertificateNow("", 0).
        /// </summary>
        [HttpPost]
        public ActionResult PreValidateCertificate(String hdnCertificateData)
        {
            int val = 0;
            BusinessCertificate cert = null;
            String issuers = "";
            if(!string.IsNullOrEmpty(hdnCertificateData))
            {
                using(ClientCertificateValidator client = new ClientCertificateValidator())
                {
                    // Convert.FromBase64String throws FormatException for text that is not valid
                    // base64, so a malformed post fails here before any script is written.
                    cert = client.PreValidatecertificate(Convert.FromBase64String(hdnCertificateData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                }
                var errorMessage = translatorValues["ValidationError"];
                if(cert.IsRecognized)
                {
                    val = 1;
                }
                // Base64 output contains only letters, digits, '+', '/' and '=', so the XML's
                // quotes and angle brackets cannot end the double-quoted script argument. A null
                // or empty IssuersXML leaves issuers as "".
                if(cert.IssuersXML != null && cert.IssuersXML.Length > 0)
                {
                    issuers = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(cert.IssuersXML));
                }
                
            }
            using(HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                // Example: a recognized certificate with no issuers XML writes
                // ValidateCertificateNow("", 1).
                wr.Write("<script language=\"javascript\">ValidateCertificateNow(\"" + issuers + "\", " + val + ");</script>");
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Validates the posted certificate fully and turns the outcome into a numeric result for
        /// the page. The result goes out in the result attribute of a ValidateCertificateResponse
        /// element, followed by re-rendered fragments. Result 1 fills the name, ID and date fields
        /// from the certificate; any other value clears the selection and shows the warning
        /// message. hdnDeviceData is passed to the service as text.
        /// </summary>
        [HttpPost]
        public ActionResult ValidateCertificate(String hdnCertificateData, String hdnIssuers, String hdnIssuerThumbprints, String hdnOCSPRequestData, String hdnDeviceData)
        {
            BusinessCertificate cert = null;
            if (!String.IsNullOrEmpty(hdnCertificateData))
            {
                using (ClientCertificateValidator client = new ClientCertificateValidator())
                {

                    // Both overloads take the same certificate bytes, device text, user code and
                    // company code; only the presence of OCSP request data chooses between them.
                    // With no certificate data the service is not called and cert stays null.
                    if (!string.IsNullOrEmpty(hdnOCSPRequestData))
                    {
                        cert = client.ValidateCertificate(Convert.FromBase64String(hdnCertificateData), hdnDeviceData, Convert.FromBase64String(hdnOCSPRequestData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                    }
                    else
                    {
                        cert = client.ValidateCertificate(Convert.FromBase64String(hdnCertificateData), hdnDeviceData, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                    }
                }
            }
            // Result codes assigned below. When the certificate is recognized and RegisterUser is
            // set: 1 for TRUSTED, 2 for INVALID_COUNTRY, 3 for NOT_ON_LIST, 4 for REVOKED. A
            // recognized certificate without RegisterUser gives 7, and a missing or unrecognized
            // one gives 6. A recognized RegisterUser certificate with any other Validity keeps 0.
            var val = 0;
            // Fetched fresh on each call rather than read from the static translatorValues; this
            // text is the warning shown for every result other than 1.
            var errorMessage = SelectCertificateHelper.GetBaseCertificateTranslatorValues()["ValidationError"];
            if (cert != null && cert.IsRecognized)
            {
                if (cert.RegisterUser)
                {
                    // The four checks are separate ifs, but Validity holds a single value, so at
                    // most one of them assigns val.
                    if (cert.Validity == ValidityDataContract.TRUSTED)
                    {
                        val = 1;
                        // Only the TRUSTED case assigns Model.BusinessCertificate. AddCertificate
                        // later transforms this stored value when JoinInternal attaches the
                        // certificate to the new user.
                        this.Model.BusinessCertificate.Value = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.BusinessCertificateModel.GetBusinessCertificate(cert);
                    }
                    if (cert.Validity == ValidityDataContract.INVALID_COUNTRY)
                    {
                        val = 2;
                    }
                    if (cert.Validity == ValidityDataContract.NOT_ON_LIST)
                    {
                        val = 3;
                    }
                    if (cert.Validity == ValidityDataContract.REVOKED)
                    {
                        val = 4;
                    }
                }
                else
                {
                    val = 7;
                }
            }
            else
            {
                val = 6;
            }
            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                // Each element is created on demand if this request has not built it yet.
                // InitializeInnerElements then builds the children of the certificate selection
                // control, including SelectedCertificate and WarningMessage, which are used below.
                if (_divCertificateRow == null)
                {
                    InitializeCertificateRowElement();
                }

                if (_scSelectCertificate == null)
                {
                    InitializeSelectCertificateElement();
                }

                _scSelectCertificate.InitializeInnerElements();

                // The result code travels in this element's result attribute; for example, a
                // revoked certificate writes result="4". The other attributes are the same fixed
                // literals on every call.
                wr.WriteLine("<ValidateCertificateResponse result=\"" + val + "\" otherMessage=\"DNI\" isPDFSignature=\"false\" startRange=\"0\" endRange=\"0\" />");
                if (val == 1)
                {
                    // Shows the certificate's subject DN, read from its raw bytes through
                    // X509Certificate2 with the ShortNetherlands domain-names option.
                    _scSelectCertificate.SelectedCertificate.Text = new StringValueWrapper(Fenlalio.CommonLibrary.Helpers.CertificateHelper.GetSubjectDN(new System.Security.Cryptography.X509Certificates.X509Certificate2(cert.BinaryData), Fenlalio.CommonLibrary.Helpers.CertificateHelper.DomainNames.ShortNetherlands));
                    _scSelectCertificate.SelectedCertificate.Render(wr);
                    // Here the first flag is true only for divCertificateValid; the else branch
                    // below mirrors this, with the first flag true only for divCertificateInvalid.
                    WriteElementChangeInstructions(wr, "divCertificateMessage", false, true, false, false);
                    WriteElementChangeInstructions(wr, "divCertificateInvalid", false, true, false, false);
                    WriteElementChangeInstructions(wr, "divCertificateValid", true, true, false, false);

                    // countryName receives the certificate's given name. The text is lowercased
                    // first because TextInfo.ToTitleCase leaves words that are entirely upper case
                    // unchanged: "JUAN CARLOS" becomes "juan carlos" and then "Juan Carlos". A
                    // null or empty GivenName leaves the empty string.
                    String countryName = "";
                    if (cert.GivenName != null && cert.GivenName.Length > 0)
                    {
                        countryName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cert.GivenName.ToLowerInvariant()).Trim();
                    }
                    String surName = "";
                    if (cert.SurName != null && cert.SurName.Length > 0)
                    {
                        surName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cert.SurName.ToLowerInvariant()).Trim();
                    }

                    // DisplayName and CompleteName both become the two parts joined by one space.
                    // Each part is trimmed but the joined text is not, so a certificate with no
                    // surname gives "Ana " with a trailing space.
                    this.Model.UserToRegister.Value.DisplayName.Value = countryName + " " + surName;
                    if (_txtContainer_FirstLastName_Field == null)
                    {
                        this.InitializeContainer_FirstLastName_FieldElement();
                    }
                    _txtContainer_FirstLastName_Field.Render(wr);
                    this.Model.UserToRegister.Value.CompleteName.Value = countryName + " " + surName;
                    if (_spnContainer_FullName_Field == null)
                    {
                        this.InitializeContainer_FullName_FieldElement();
                    }
                    _spnContainer_FullName_Field.Text = new StringValueWrapper(this.Model.UserToRegister.Value.CompleteName.Value);
                    _spnContainer_FullName_Field.Render(wr);

                    // The ID number is copied and rendered only when UserId is non-empty;
                    // otherwise the number the model already held stays, and its field is not
                    // re-rendered.
                    if (cert.UserId != null && cert.UserId.Length > 0)
                    {
                        this.Model.UserToRegister.Value.IDCard.Value.Number.Value = cert.UserId.Trim();
                        if (_spnContainer_IDNumber_Field == null)
                        {
                            this.InitializeContainer_IDNumber_FieldElement();
                        }
                        _spnContainer_IDNumber_Field.Text = this.Model.UserToRegister.Value.IDCard.Value.Number;
                        _spnContainer_IDNumber_Field.Render(wr);

                    }

                    // The issue and expiry dates come from the certificate's ValidFrom and
                    // ValidTo; the expiry replaces the current-UTC value set in FillModel. On this
                    // path the ID type is always NIF.
                    this.Model.UserToRegister.Value.IDCard.Value.IssueDate.Value = cert.ValidFrom;
                    if (_spnContainer_IssueDate_Field == null)
                    {
                        this.InitializeContainer_IssueDate_FieldElement();
                    }
                    _spnContainer_IssueDate_Field.Text = this.Model.UserToRegister.Value.IDCard.Value.IssueDate;
                    _spnContainer_IssueDate_Field.Render(wr);

                    this.Model.UserToRegister.Value.IDCard.Value.Type.Value = IDCardTypeDataContract.NIF;
                    if (_spnContainer_ID_Field_Container == null)
                    {
                        this.InitializeContainer_ID_Field_ContainerElement();
                    }
                    _spnContainer_ID_Field_Container.Text = this.Model.UserToRegister.Value.IDCard.Value.Type;
                    _spnContainer_ID_Field_Container.Render(wr);

                    this.Model.UserToRegister.Value.IDCard.Value.ExpireDate.Value = cert.ValidTo;
                    if (_spnContainer_ExpirationDate_Field == null)
                    {
                        this.InitializeContainer_ExpirationDate_FieldElement();
                    }
                    _spnContainer_ExpirationDate_Field.Text = this.Model.UserToRegister.Value.IDCard.Value.ExpireDate;
                    _spnContainer_ExpirationDate_Field.Render(wr);

                    // CardInserted is set to true. InitializeElements is then run again so the two
                    // content panels are rebuilt from the updated model before both are rendered.
                    this.Model.CardInserted.Value = true;

                    InitializeElements();
                    this._divUserRegister_Content.Render(wr);
                    this._divUserRegister_Content_NoCard.Render(wr);
                }
                else
                {
                    // Taken for every result other than 1. The selection text is cleared and the
                    // ValidationError text becomes the warning. Model fields filled by an earlier
                    // successful call are not reset here.
                    this.InitializeElements();
                    this._scSelectCertificate.SelectedCertificate.Text = new StringValueWrapper("");
                    this._scSelectCertificate.SelectedCertificate.Render(wr);
                    this._scSelectCertificate.WarningMessage.Text = new StringValueWrapper(errorMessage);
                    this._scSelectCertificate.WarningMessage.Render(wr);
                    WriteElementChangeInstructions(wr, "divCertificateValid", false, true, false, false);
                    WriteElementChangeInstructions(wr, "divCertificateMessage", false, true, false, false);
                    WriteElementChangeInstructions(wr, "divCertificateInvalid", true, true, false, false);

                }
                // Every outcome ends with a ready handler that calls the page's resize handler,
                // jQuery BlockUI's unblockUI and FixOwnSecurityQuestionMessage. The script from
                // SetClientSideValidationValidFieldsScript is appended to it, so a name filled
                // from the certificate can be marked valid on the client.
                this._scrResizeScriptFix.Text = new StringValueWrapper("\n$(function(){UserRegistrationFormResizeFixHandler();$.unblockUI();FixOwnSecurityQuestionMessage();});\n" + SetClientSideValidationValidFieldsScript());
                this._scrResizeScriptFix.Render(wr);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Sends the certificate stored by ValidateCertificate, converted by the adapter, to the
        /// users service's CreateUserAccess, together with the password argument and the given user
        /// code. Returns the response's Success flag. JoinInternal calls it only after registration
        /// returned SUCCESS and a non-empty user code was found.
        /// </summary>
        private bool AddCertificate(String password, String userCode)
        {
            using (UsersServiceClient client = new UsersServiceClient())
            {
                CreateUserAccessRequestMessage req = new CreateUserAccessRequestMessage(CurrentUserContext);
                req.BusinessCertificate = Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.BusinessCertificate.Value);
                req.UserCode = userCode;
                req.RequiredPassword = password;
                // Call Web service
                CreateUserAccessResponseMessage res = client.CreateUserAccess(req);
                if (res.Success)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Builds a new UserModel from the form model, sends it to UserRegister and returns the
        /// service's result string, which JoinInternal switches on. On "SUCCESS" the new user id is
        /// stored in Model.NewUserId. The confirmation GUID from the response is added as the
        /// AlneDexGUID response header whatever the result is.
        /// </summary>
        private String CreateUser()
        {
            string result = "";

            LocationRefDataCache.Instance.Get(Model.UserToRegister.Value.CountryCode.Value);

            using (UsersServiceClient client = new UsersServiceClient())
            {

                //create base user
                UserModel user = new UserModel();
                user.IsFirstLogin.Value = true;
                user.DisplayName.Value = Model.UserToRegister.Value.DisplayName.Value;
                user.DefaultMarketplaceConfiguration.Value = Model.UserToRegister.Value.DefaultMarketplaceConfiguration.Value;
                user.CountryCode.Value = Model.UserToRegister.Value.CountryCode.Value;
                user.CountryVersion.Value = Model.UserToRegister.Value.CountryVersion.Value;
                user.CountryNorm.Value = Model.UserToRegister.Value.CountryNorm.Value;

                // The contact's country fields are overwritten with the user's, and MobilePhone
                // takes the security SMS number, so both numbers are equal on the registered
                // contact.
                user.Contact.Value = Model.UserToRegister.Value.Contact.Value;
                user.Contact.Value.CountryCode.Value = user.CountryCode.Value; //duplicate? not if the user at registration chooses another country
                user.Contact.Value.CountryVersion.Value = user.CountryVersion.Value;
                user.Contact.Value.CountryNorm.Value = user.CountryNorm.Value;
                user.Contact.Value.MobilePhone.Value = user.Contact.Value.SecuritySMSNumber.Value;

                // Language and culture both come from CurrentUserContext.CurrentLanguage, not from
                // Model.CurrentLanguage, which InitializeElements copies into
                // UserToRegister.LanguageCode.
                user.LanguageCode.Value = CurrentUserContext.CurrentLanguage;
                user.TimeZoneRefDataCode.Value = Model.UserToRegister.Value.TimeZoneRefDataCode.Value;
                user.JobTitle.Value = Model.UserToRegister.Value.JobTitle.Value;

                UserRegisterSecurityQuestionValueNode selectedSec = user.SelectedSecurityQuestion;
                // Requires a selected question: Value on an empty nullable throws
                // InvalidOperationException. SelectedSecurityQuestion is marked required in
                // InitializeElements.
                selectedSec.Value = new UserRegisterSecurityQuestionDataContract?(Model.UserToRegister.Value.SelectedSecurityQuestion.Value.Value);
                if (user.SelectedSecurityQuestion.Value.Value != UserRegisterSecurityQuestionDataContract.Other)
                {
                    // For a listed question, SecurityQuestion holds the enum name set by
                    // UpdateValueNodes. That name is appended to the
                    // "CommonLibrary.Common.UserRegisterSecurityQuestion." key, the key is looked
                    // up as TenderingClientText, and the name itself is passed as the third
                    // argument. For Other, the text the user typed is stored untranslated.
                    user.SecurityQuestion.Value = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.UserRegisterSecurityQuestion." + Model.UserToRegister.Value.SecurityQuestion.Value, SentenceTypeDataContract.TenderingClientText, Model.UserToRegister.Value.SecurityQuestion.Value);
                }
                else
                {
                    user.SecurityQuestion.Value = Model.UserToRegister.Value.SecurityQuestion.Value;
                }

                user.SecurityAnswer.Value = Model.UserToRegister.Value.SecurityAnswer.Value;

                user.CultureCode.Value = Fenlalio.CommonLibrary.Common.Helpers.ResolveCountryHelper.ResolveCulture(CurrentUserContext.CurrentLanguage).Name;

                //create user access
                UserAccessModelValueNode userAccess = new UserAccessModelValueNode();
                userAccess.Value = new UserAccessModel();
                userAccess.Value.UserName.Value = Model.UserAccess.Value.UserName.Value;
                // Only the hash of Model.Password is placed on the access record. A new GUID is
                // generated on each call and copied back to Model.UserAccess, and JoinInternal
                // builds the confirmation link from that copy.
                userAccess.Value.Password.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash(Model.Password.Value);
                userAccess.Value.ConfirmationGuid.Value = Guid.NewGuid();
                userAccess.Value.PasswordDate.Value = PasswordHelper.GetPolicyDateLength();

                //bind
                user.UsersAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
                user.UsersAccess.Value.AddChildNode(userAccess);
                Model.UserAccess.Value.ConfirmationGuid.Value = userAccess.Value.ConfirmationGuid.Value;

                Model.UserToRegister.Value.UsersAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
                Model.UserToRegister.Value.UsersAccess.Value.AddChildNode(this.Model.UserAccess);

                user.UserImage.Value = Model.UserToRegister.Value.UserImage.Value;
                user.UserPhotoFileId.Value = Model.UserToRegister.Value.UserPhotoFileId.Value;
                user.UserImageDataCrop.Value = Model.UserToRegister.Value.UserImageDataCrop.Value;
                //call the ws
                UserRegisterRequestMessage userRegisterReq = new UserRegisterRequestMessage(CurrentUserContext);
                userRegisterReq.UserToRegister = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(user);
                // ActiveTermsOfUseVersion must hold a value, because Value on an empty nullable
                // throws InvalidOperationException.
                userRegisterReq.TermsOfUseVersionId = Model.ActiveTermsOfUseVersion.Value.Value;
                // A missing company code or company name is sent as an empty string rather than
                // null.
                if (Model.CompanyCode != null && Model.CompanyCode.HasValue)
                {
                    userRegisterReq.CompanyCode = Model.CompanyCode.Value;
                }
                else
                {
                    userRegisterReq.CompanyCode = "";
                }

                if (Model.CompanyName != null && Model.CompanyName.HasValue)
                {
                    userRegisterReq.CompanyName = Model.CompanyName.Value;
                }
                else
                {
                    userRegisterReq.CompanyName = "";
                }

                UserRegisterResponseMessage userRegisterRes = client.UserRegister(userRegisterReq);
                result = userRegisterRes.Result;
                if (userRegisterRes.Result == "SUCCESS")
                {
                    this.Model.NewUserId.Value = userRegisterRes.UserId;
                }

                Response.AddHeader("AlneDexGUID", userRegisterRes.ConfirmationGuid.ToString());
            }
            return result;
        }


        /// <summary>
        /// Builds client-side validation. Each listed field is paired with its container and rules
        /// and generates its own script. One script element, scr_ErrorMessages, then declares the
        /// JSON list of error-message kinds and the globals that the page's validation code reads.
        /// It is appended to the main form and reads ids of elements such as _divProceed and the
        /// password fields. InitializeElements calls it after base.InitializeElements.
        /// </summary>
        private void SetClientSideValidation()
        {
            AvoidValidationSummary = true;
            var messagesScriptCount = 0;
            string minChars, createdFields;
            PasswordHelper.GetPolicyInfo(out minChars, out createdFields);
            List<InputElementsForClientSideValidation> inputElementsForClientSideValidation = new List<InputElementsForClientSideValidation>();
            List<ErrorMessageForClientSideValidation> clientSideErrorMessages = new List<ErrorMessageForClientSideValidation>();

            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_FirstLastName, _txtContainer_FirstLastName_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_CompanyName, _txtCompanyNameText, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_Email, _txtContainer_Email_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Email }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_Username, _txtUserNameText, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            // The password and confirm entries name each other as partner element, and only the
            // confirm entry carries Match, so the match rule sits on the confirm field with the
            // password field as its partner.
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_PasswordValidation, _pwdContainer_Password_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Password }, _pwdContainer_ConfirmPassword_Field, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_PasswordValidation, _pwdContainer_ConfirmPassword_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Match, ClientSideValidationType.Password }, _pwdContainer_Password_Field, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityQuestion, _selContainer_SecurityQuestion_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_OwnSecurityQuestion, _txtContainer_OwnSecurityQuestion_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityAnswer, _txtContainer_SecurityAnswer_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityMobilePhone, _txtContainer_SecurityMobilePhone_Field, new List<ClientSideValidationType>() { ClientSideValidationType.PhoneNumber }, null, null));
            inputElementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_TimeZoneList, _selContainer_TimeZoneList_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));

            foreach (InputElementsForClientSideValidation inputElement in inputElementsForClientSideValidation)
            {
                inputElement.GenerateScript();
            }

            // Each entry pairs a message kind with a validation type. Password appears with both
            // Invalid and Match, and the three CustomMandatory entries cover the confirm field,
            // the password pair and the first-and-last-name field.
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Mandatory, ClientSideValidationType.Mandatory));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Mandatory, ClientSideValidationType.Email));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.PhoneNumber));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Email));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Match));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Password));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Match, ClientSideValidationType.Password));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.ConfirmPassword));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.PasswordAndConfirmPassword));
            clientSideErrorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.FirstAndLastName));

            MVCViewScript clientSideValidationScript = new MVCViewScript();
            {
                clientSideValidationScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
                clientSideValidationScript.Id = "scr_ErrorMessages";
                clientSideValidationScript.Text = new StringValueWrapper("var validationErrorMessages = " + Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer(clientSideErrorMessages) + ";\n");

                messagesScriptCount++;
                // The three message-type constants are written as the enum's integer values, the
                // same type used in the serialized list above.
                clientSideValidationScript.Text.Value += "var typeOfErrorMessageMandatory = " + (int)ErrorMessageTypeForClientSideValidation.Mandatory + ";\n";
                clientSideValidationScript.Text.Value += "var typeOfErrorMessageInvalid = " + (int)ErrorMessageTypeForClientSideValidation.Invalid + ";\n";
                clientSideValidationScript.Text.Value += "var typeOfErrorMessageMatch = " + (int)ErrorMessageTypeForClientSideValidation.Match + ";\n";
                // messagesScriptCount is 1 at this point, so the expression is
                // CountUniqueElements(...) - 1 + 1, which is the helper's count unchanged; a count
                // of 10 writes fieldsUnderValidation = 10. The own-question show/hide script from
                // InitializeElements changes this global in the browser.
                clientSideValidationScript.Text.Value += "var fieldsUnderValidation = " + (UserRegisterHelper.CountUniqueElements(inputElementsForClientSideValidation) - messagesScriptCount +1) + ";\n";
                clientSideValidationScript.Text.Value += "var totalValidFields = 0;\n";
                clientSideValidationScript.Text.Value += "var submitButtonId = \"" + this._divProceed.Id + "\";\n";
                // passwordMinChar is written as a quoted string taken from the password policy's
                // minChars output.
                clientSideValidationScript.Text.Value += "var passwordMinChar = \"" + minChars + "\";\n";
                clientSideValidationScript.Text.Value += "var SecurityMobilePhoneCallingCodeId = \"" + this._selContainer_SecurityMobilePhone_CallingCode_Field.Id + "\";\n";
                clientSideValidationScript.Text.Value += "var PasswordFieldId = \"" + this._pwdContainer_Password_Field.Id + "\";\n";
                clientSideValidationScript.Text.Value += "var ConfirmPasswordFieldId = \"" + this._pwdContainer_ConfirmPassword_Field.Id + "\";\n";
                clientSideValidationScript.Text.Value += "var FirstAndLastNameFieldId = \"" + this._txtContainer_FirstLastName_Field.Id + "\";\n";
                clientSideValidationScript.Text.Value += "var WorkingMessageForCardRead = \"" + CommunitySentences.UsersMessages.WorkingMessageForCardRead.Value + "...\";\n";
                clientSideValidationScript.Text.Value += "var SecurityOpsSelectID = \"" + this._selContainer_SecurityQuestion_Field.Id + "\";\n";
                this._frmMainForm.ChildElements.Add(clientSideValidationScript);
            }
        }

        /// <summary>
        /// Returns a jQuery ready handler, appended by ValidateCertificate to its resize script,
        /// that marks fields as valid ahead of time. The name container is marked only when
        /// DisplayName is non-empty; the country and security-question containers are always
        /// marked. A change of the question dropdown calls validationsCounter("Valid"). The
        /// calling-code dropdown marks the phone container valid for any option but the first and
        /// invalid for the first. Time zone is checked once the same way, then canSubmit and
        /// FixOwnSecurityQuestionMessage run.
        /// </summary>
        private string SetClientSideValidationValidFieldsScript()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("$( function () {");

            if (!string.IsNullOrEmpty(this.Model.UserToRegister.Value.DisplayName.Value))
            {
                sb.Append("setValidInput(\"" + this._divContainer_FirstLastName.Id + "\");");
            }
            sb.Append("setValidInput(\"" + this._divContainer_Country.Id + "\");");
            sb.Append("setValidInput(\"" + this._divContainer_SecurityQuestion.Id + "\");");
            sb.Append("$(\"#" + this._selContainer_SecurityQuestion_Field.Id + "\").change(function(){validationsCounter(\"Valid\");});");

            sb.Append("$(\"#" + this._selContainer_SecurityMobilePhone_CallingCode_Field.Id + "\").change(function(){if($(\"#" + this._selContainer_SecurityMobilePhone_CallingCode_Field.Id + " option:selected\").index()!=0){setValidInput(\"" + this._divContainer_SecurityMobilePhone.Id + "\");}else{setInvalidInput(\"" + this._divContainer_SecurityMobilePhone.Id + "\");}});");
            sb.Append("if($(\"#" + this._divContainer_TimeZoneList.Id + " option:selected\").index()!=0){setValidInput(\"" + this._divContainer_TimeZoneList.Id + "\");}");

            sb.Append("canSubmit();");

            sb.Append("FixOwnSecurityQuestionMessage();");

            sb.Append("});");

            return sb.ToString();
        }

        /// <summary>
        /// Writes an img tag for the user's photo. When both hash and image name are present, the
        /// archive client returns a public URL for the image name with "$_IsUserImage_$" appended,
        /// using the crop variant when crop data is given. Otherwise the content URL of
        /// Images/default_photo.png is used. The URL is attribute-encoded before it goes into src.
        /// </summary>
        private void WritePhoto(string imageHash, string PhotoImage, string CropData)
        {
            this.RenderCommonAjaxElements = false;
            string imgUrl;
            if (!String.IsNullOrEmpty(imageHash) && !String.IsNullOrEmpty(PhotoImage))
            {
                //call Archive service : FileDetails
                var clientArchive = new AlneDex.Archive.Client.ClientArchive();
                if (!String.IsNullOrEmpty(CropData))
                {
                    imgUrl = clientArchive.RetrievePublicFileURICrop(imageHash, PhotoImage + "$_IsUserImage_$", CropData);
                }
                else
                {
                    imgUrl = clientArchive.RetrievePublicFileURI(imageHash, PhotoImage + "$_IsUserImage_$");
                }
            }
            else
            {
                imgUrl = GenerateContentUrl("Images/default_photo.png");
            }

            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                wr.Write(String.Format("<img alt=\"\" src='{0}' style=\"width: 100px\"></img></a>", System.Web.HttpUtility.HtmlAttributeEncode(imgUrl)));
            }
        }

        #endregion

        #region Overwritten events
        /// <summary>
        /// Runs after every action. AvoidValidationSummary is set before the base runs. Only for
        /// Ajax requests, and for every action except ValidateCountry, the model becomes the
        /// ValidationNode and a contextual error script built from its validation state is written.
        /// Non-Ajax requests get nothing extra.
        /// </summary>
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            AvoidValidationSummary = true;
            base.OnActionExecuted(filterContext);
            if (Request.IsAjaxRequest() && filterContext.ActionDescriptor.ActionName != "ValidateCountry")
            {
                ValidationNode = this.Model as INode;
                var valNode = ValidationNode;

                //use helper method for displaying error messages
                using (HtmlTextWriter wr = CreateHtmlTextWriter())
                {
                    UserRegisterHelper.GenerateContextualErrorScript(valNode).Render(wr);
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds this page's extra elements and defaults after the base has created the generated
        /// ones. It refreshes the shared translator values and adds script includes plus
        /// certificate messages as the initJava literal. It defaults time zone and language, marks
        /// required and optional fields, and sets AssociateDigitalCertificate. Finally it wires the
        /// own-question script and adds the validation and resize scripts. ValidateCertificate
        /// calls it again after filling the model from a certificate.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            Dictionary<string, string> cTranslatorValues = SelectCertificateHelper.GetBaseCertificateTranslatorValues();
            translatorValues = cTranslatorValues;

            StringBuilder output = new StringBuilder();
            // The include tags are written into this StringBuilder through the StringWriter, and
            // the certificate messages JavaScript is appended after them. The combined text
            // becomes the literal's content before the writer is closed, so closing it does not
            // affect the text already taken.
            System.IO.TextWriter wr = new System.IO.StringWriter(output);

            // Both file names are formed with the MINEXTENSION suffix inserted before ".js".
            MVCHelper.WriteIncludeScriptFile(wr, String.Format("FenlalioSignature{0}.js", Fenlalio.CommonLibrary.Common.Helpers.StaticStrings.ArchiveStrings.MINEXTENSION), this);
            MVCHelper.WriteIncludeScriptFile(wr, String.Format("fenlalio-password_meter{0}.js", Fenlalio.CommonLibrary.Common.Helpers.StaticStrings.ArchiveStrings.MINEXTENSION), this);
            output.Append(SelectCertificateHelper.GetSelectcertificateMessagesJavascript(cTranslatorValues));
            MVCViewLiteralElement literalElement = new MVCViewLiteralElement();
            literalElement.Id = "initJava";
            literalElement.Content = output.ToString();
            this._frmMainForm.ChildElements.Add(literalElement);
            wr.Close();
            if (!this.Model.UserToRegister.Value.TimeZoneRefDataCode.HasValue)
            {
                // Applied only when no zone is set, so a posted choice is kept;
                // TimeZoneInfo.Local.Id is the zone of the server running this code, not of the
                // browser.
                this.Model.UserToRegister.Value.TimeZoneRefDataCode.Value = TimeZoneInfo.Local.Id;
            }
            // Copies the language only when Model.CurrentLanguage is non-empty;
            // FillInitModelRequestMessage sets it to the resolved country name or "UK".
            if (!string.IsNullOrEmpty(this.Model.CurrentLanguage.Value))
            {
                this.Model.UserToRegister.Value.LanguageCode.Value = this.Model.CurrentLanguage.Value;
            }

            /*************************************************
            * Set required attributes
            *************************************************/
            Model.UserToRegister.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            // Each required flag is a delegate that returns a constant, so the field counts as
            // required on every evaluation; making one conditional only needs a different lambda
            // body.
            Model.UserToRegister.Value.CountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.UserAccess.Value.UserName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.Password.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.RepeatPassword.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.UserToRegister.Value.SelectedSecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.UserToRegister.Value.SecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.AcceptTermsOfUse.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.CompanyName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });
            Model.TimeZoneList.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return true;
            });

            // ID card number, type and expiry date are made optional. ValidateCertificate fills
            // them from the certificate when it is trusted.
            Model.UserToRegister.Value.IDCard.Value.Number.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            this.Model.UserToRegister.Value.IDCard.Value.Type.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            Model.UserToRegister.Value.IDCard.Value.ExpireDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });

            // Set to true each time elements are initialized. JoinInternal reads it to decide
            // whether to attach the certificate and which redirect to write.
            Model.AssociateDigitalCertificate.Value = true;

            // On change of the security-question dropdown, a value equal to the integer of Other
            // shows the own-question container, and any other value hides it.
            // fieldsUnderValidation rises only when the container was hidden and falls only when
            // it was visible, so repeated selections never count it twice. The visibility test
            // reads the element by the literal id divContainer_OwnSecurityQuestion.
            _scrShowHideOwnSecurityQuestion.Text = new StringValueWrapper(
                   "$(\"#" + this._selContainer_SecurityQuestion_Field.Id + "\").change(function() { " +
                   "if($(\"#" + this._selContainer_SecurityQuestion_Field.Id + "\").val() == \"" + (int)UserRegisterSecurityQuestionDataContract.Other + "\") { " +
                   " if( document.getElementById(\"divContainer_OwnSecurityQuestion\").style.display == \"none\")  fieldsUnderValidation++; " +
                   "  $(\"#" + this._divContainer_OwnSecurityQuestion.Id + "\").show(); } else { " +
                   "if( document.getElementById(\"divContainer_OwnSecurityQuestion\").style.display != \"none\")  fieldsUnderValidation--; " +
                   "$(\"#" + this._divContainer_OwnSecurityQuestion.Id + "\").hide();\n " +
                   "}});");

            // Called after the generated elements exist, because the scripts it builds read their
            // Id values.
            SetClientSideValidation();

            // Adds a ready handler that calls UserRegistrationFormResizeFix when the page loads.
            // After a certificate check, ValidateCertificate writes its own handler that calls
            // UserRegistrationFormResizeFixHandler instead.
            MVCViewScript clientSideResizeFixScript = new MVCViewScript();
            {
                clientSideResizeFixScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
                clientSideResizeFixScript.Id = "scr_UserRegistrationFormResizeFixScript";
                clientSideResizeFixScript.Text = new StringValueWrapper("\n$(function(){UserRegistrationFormResizeFix();});\n");
                this._frmMainForm.ChildElements.Add(clientSideResizeFixScript);
            }
        }

        #region Container_PasswordMeter_Value

        /// <summary>
        /// Replaces the captions of the password meter's six levels, 0 to 5, with translated texts
        /// that run from TooShort to Outstanding.
        /// </summary>
        public override void InitializeContainer_PasswordMeter_ValueElement()
        {
            base.InitializeContainer_PasswordMeter_ValueElement();
            _pmContainer_PasswordMeter_Value.Level0Text = CommunitySentences.UsersMessages.TooShort.Value;
            _pmContainer_PasswordMeter_Value.Level1Text = CommunitySentences.UsersMessages.VeryWeak.Value;
            _pmContainer_PasswordMeter_Value.Level2Text = CommunitySentences.UsersMessages.Weak.Value;
            _pmContainer_PasswordMeter_Value.Level3Text = CommunitySentences.UsersMessages.Acceptable.Value;
            _pmContainer_PasswordMeter_Value.Level4Text = CommunitySentences.UsersMessages.Good.Value;
            _pmContainer_PasswordMeter_Value.Level5Text = CommunitySentences.UsersMessages.Outstanding.Value;
        }

        #endregion

        #region Container_Country_Field

        /// <summary>
        /// Shows the description of the location whose code equals the user's country code.
        /// LocationsList is scanned in order and the loop stops at the first match; with no match,
        /// the text set by the base is left unchanged.
        /// </summary>
        public override void InitializeContainer_Country_FieldElement()
        {
            base.InitializeContainer_Country_FieldElement();

            foreach (LocationRefDataModelValueNode item in Model.LocationsList.Value.ChildNodes)
                if (item.Value.Code.Value == Model.UserToRegister.Value.CountryCode.Value)
                {
                    _spnContainer_Country_Field.Text = new StringValueWrapper(item.Value.Description.Value);
                    break;
                }
        }

        #endregion

        #region Container_TimeZoneList_Field

        /// <summary>
        /// Appends the form classes to an existing CssClass, or sets them when it is null, so
        /// classes set by the base are kept.
        /// </summary>
        public override void InitializeContainer_TimeZoneList_FieldElement()
        {
            base.InitializeContainer_TimeZoneList_FieldElement();

            if (_selContainer_TimeZoneList_Field.CssClass != null)
            {
                _selContainer_TimeZoneList_Field.CssClass += " Field Width60 AlignLeft IWantToJoin_form_select";
            }
            else
            {
                _selContainer_TimeZoneList_Field.CssClass = "Field Width60 AlignLeft IWantToJoin_form_select";
            }
        }

        #endregion

        #region Container_SecurityMobilePhone_Script

        /// <summary>
        /// Calls the page's limitInputToNumbers on the security mobile phone field once the
        /// document is ready.
        /// </summary>
        public override void InitializeLimitInputCharsElement()
        {
            base.InitializeLimitInputCharsElement();
            this._scrLimitInputChars.Text = new StringValueWrapper("$( function () { limitInputToNumbers(\"" + this._txtContainer_SecurityMobilePhone_Field.Id + "\");});");

        }
        #endregion


        #region Container_CompanyName_Text

        /// <summary>
        /// Uses the same append-or-set rule for the company name text box and sets its tooltip to
        /// the translated company-name hint.
        /// </summary>
        public override void InitializeCompanyNameTextElement()
        {
            base.InitializeCompanyNameTextElement();

            if (_txtCompanyNameText.CssClass != null)
            {
                _txtCompanyNameText.CssClass += " Field Width60 AlignLeft IWantToJoin_form_specialinput";
            }
            else
            {
                _txtCompanyNameText.CssClass = "Field Width60 AlignLeft IWantToJoin_form_specialinput";
            }
            _txtCompanyNameText.Title = CommunitySentences.UsersMessages.CompanyNameTooltipMessage;
        }

        #endregion

        #region Container_CompanyName

        /// <summary>
        /// Adds the MarginRight25 class to the company name lookup, keeping any class set by the
        /// base.
        /// </summary>
        public override void InitializeCompanyNameElement()
        {
            base.InitializeCompanyNameElement();

            if (_lkpCompanyName.CssClass != null)
            {
                _lkpCompanyName.CssClass += " MarginRight25";
            }
            else
            {
                _lkpCompanyName.CssClass = "MarginRight25";
            }
        }

        #endregion

        #region Container_Email_Field

        /// <summary>
        /// When the email box loses focus, an Ajax postback to CheckIfUnusedEmail runs with
        /// BlockForm false, so the form is not blocked while the check runs.
        /// </summary>
        public override void InitializeContainer_Email_FieldElement()
        {
            base.InitializeContainer_Email_FieldElement();

            _txtContainer_Email_Field.OnBlur.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "CheckIfUnusedEmail",
                UseAjax = true,
                BlockForm = false,
            });
        }

        #endregion

        #region Container_Username_Text

        /// <summary>
        /// Adds the MarginRight25 class to the username lookup, keeping any class set by the base.
        /// </summary>
        public override void InitializeUserNameElement()
        {
            base.InitializeUserNameElement();

            if (_lkpUserName.CssClass != null)
            {
                _lkpUserName.CssClass += " MarginRight25";
            }
            else
            {
                _lkpUserName.CssClass = "MarginRight25";
            }
        }

        /// <summary>
        /// Styles the username box and sets its tooltip. On blur it posts to CheckIfUnusedUsername
        /// through Ajax without blocking the form, the same way the email box does.
        /// </summary>
        public override void InitializeUserNameTextElement()
        {
            base.InitializeUserNameTextElement();

            if (_txtUserNameText.CssClass != null)
            {
                _txtUserNameText.CssClass += " IWantToJoin_form_specialinput";
            }
            else
            {
                _txtUserNameText.CssClass = "IWantToJoin_form_specialinput";
            }
            _txtUserNameText.Title = CommunitySentences.UsersMessages.UsernameTooltipMessage;

            _txtUserNameText.OnBlur.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "CheckIfUnusedUsername",
                UseAjax = true,
                BlockForm = false
            });
        }

        #endregion

        #region Actions
        /// <summary>
        /// Runs the base index first. It redirects to the common error page with ErrorCode
        /// REGISTER_ERROR only when CanDoRegistration holds an explicit false. When the flag has no
        /// value or is true, the base result is returned.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            var res = base.IndexInternal();

            if (this.Model.CanDoRegistration.HasValue)
            {
                Dictionary<string, Object> data;
                if (!this.Model.CanDoRegistration.Value.Value)
                {
                    data = new Dictionary<string, Object>();
                    data.Add("ErrorCode", "REGISTER_ERROR");
                    return RedirectToAction("Common", "ErrorPage", "Index", data);
                }
            }

            return res;
        }

        #region User_Register_Join_Join
        /// <summary>
        /// Registers the user through CreateUser and acts on the result string. On SUCCESS it looks
        /// up the new user by username, takes a user code from the matches and, when
        /// AssociateDigitalCertificate is true, attaches the stored certificate. It then writes a
        /// redirect: to the confirmation page when a certificate was to be attached, otherwise to
        /// the public screen link. Duplicate username or ID adds alert messages, and any other
        /// result throws.
        /// </summary>
        protected override ActionResult JoinInternal(FormCollection frmData)
        {
            string joinResult = CreateUser();
            bool mustAddCertificate = false;

            // The four checks cover the node, its value wrapper and the nullable bool, any of
            // which can be empty; only an explicit true sets the flag.
            if (this.Model.AssociateDigitalCertificate != null && this.Model.AssociateDigitalCertificate.HasValue && this.Model.AssociateDigitalCertificate.Value.HasValue && this.Model.AssociateDigitalCertificate.Value.Value)
            {
                mustAddCertificate = true;
            }

            bool certAdded = false;
            switch (joinResult)
            {
                case "SUCCESS":
                    certAdded = false;
                    // The lookup runs only when both a password and a username are present.
                    // Without them, certAdded stays false and only the redirect below follows.
                    if (this.Model.Password != null && this.Model.Password.HasValue && this.Model.UserAccess != null && this.Model.UserAccess.HasValue && this.Model.UserAccess.Value.UserName != null && this.Model.UserAccess.Value.UserName.HasValue)
                    {
                        GetUserByUserNameResponseMessage getUserResp = new GetUserByUserNameResponseMessage();
                        using (UsersServiceClient client = new UsersServiceClient())
                        {
                            GetUserByUserNameRequestMessage getUserReq = new GetUserByUserNameRequestMessage(CurrentUserContext);
                            getUserReq.UserName = this.Model.UserAccess.Value.UserName.Value;
                            getUserResp = client.GetUserByUserName(getUserReq);
                        }

                        if (getUserResp.QueryResult != null && getUserResp.QueryResult.Items != null && getUserResp.QueryResult.Items.Count > 0)
                        {
                            string userCode = string.Empty;
                            // When several items carry a code, the loop keeps the last non-empty
                            // one; items with an empty code are skipped.
                            foreach (GetUserByUserNameQueryResultSetDataContract item in getUserResp.QueryResult.Items)
                            {
                                if (!string.IsNullOrEmpty(item.UserCode))
                                {
                                    userCode = item.UserCode;
                                }
                            }
                            if (!string.IsNullOrEmpty(userCode))
                            {
                                if (mustAddCertificate)
                                {
                                    certAdded = AddCertificate(this.Model.Password.Value, userCode);
                                }
                            }
                        }
                    }
                    if (mustAddCertificate)
                    {
                        // Joins the PublicURL app setting, the confirmation path and the GUID
                        // stored by CreateUser. CertificateError is the negated bool as text: a
                        // failed or skipped attach gives "&CertificateError=True", and a
                        // successful one gives "&CertificateError=False".
                        String urlToConfirmationPage = String.Format("{0}{1}{2}{3}", ConfigurationManager.AppSettings["PublicURL"], "/Users/ConfirmAccount/ConfirmAccount?ConfirmationGuid=", this.Model.UserAccess.Value.ConfirmationGuid.Value, "&CertificateError=" + !certAdded);
                        WriteRedirectToUrl(CreateHtmlTextWriter(), urlToConfirmationPage, true);
                    }
                    else
                    {
                        // The screen link has "Admin/" replaced by "Public/", and the display name
                        // and email are URL-encoded; for example, "Ana Pérez" becomes
                        // "Ana+P%c3%a9rez".
                        WriteRedirectToUrl(CreateHtmlTextWriter(), String.Format("{0}?URModelKey={1}&DisplayName={2}&EmailAddress={3}",
                                                                                    GetScreenLink(this.NavigationArea, this.NavigationAction).Replace("Admin/", "Public/"),
                                                                                    this.Model.ModelKey.Value,
                                                                                    System.Web.HttpUtility.UrlEncode(this.Model.UserToRegister.Value.DisplayName.Value),
                                                                                    System.Web.HttpUtility.UrlEncode(this.Model.UserToRegister.Value.Contact.Value.EmailAddress.Value)), true);
                    }
                    break;
                // show errors
                case "USERNAME_ALREADY_EXISTS":
                    //get it from the translator
                    this.Model.UserAccess.Value.UserName.AddValidationMessage(new MVCViewMessage() { Text = CommunitySentences.UsersMessages.UserRegisterJoinUserNameDuplicateValidation.Value, MessageType = MessageType.Alert });
                    // A duplicate username puts the message both on the username field and in the
                    // message panel; the duplicate-ID case below uses only the panel.
                    this.AddMessageToPanel(MessageType.Alert, CommunitySentences.UsersMessages.UserRegisterJoinUserNameDuplicateValidation.Value);
                    break;
                case "USER_WITH_THIS_ID_ALREADY_EXISTS":
                    //get it from the translator
                    this.AddMessageToPanel(MessageType.Alert, CommunitySentences.UsersMessages.UserRegisterJoinDuplicateValidation.Value);
                    break;
                default: //error
                    // Any result other than the three handled strings, including an empty string,
                    // ends the request with this exception.
                    throw new Exception("Invalid result!");
            }
            return new EmptyResult();
        }
        #endregion

        #region UserRegister_UserName_CheckIfUnusedEmail
        /// <summary>
        /// Reached from the email box's blur trigger. When an address is present and the helper
        /// reports it is already in use, writes a contextual error script keyed to the email
        /// field's id. A free address or an empty field writes nothing.
        /// </summary>
        protected override ActionResult CheckIfUnusedEmailInternal(FormCollection frmData)
        {
            if (this.Model.UserToRegister.Value.Contact.Value.EmailAddress.HasValue)
            {
                bool eMailValue = UserRegisterHelper.CheckIfUnusedEmail(this.Model.UserToRegister.Value.Contact.Value.EmailAddress.Value, CurrentUserContext);
                if (!eMailValue)
                {
                    string errorMessage = CommunitySentences.TenderingMessages.AlreadyRegisteredEmailMessage.Value;
                    List<KeyValuePair<String, String>> error = new List<KeyValuePair<String, String>>();
                    if (_txtContainer_Email_Field == null)
                    {
                        this.InitializeContainer_Email_FieldElement();
                    }
                    // The email element is created first if needed, because its Id is the key the
                    // error script uses.
                    error.Add(new KeyValuePair<string, string>(_txtContainer_Email_Field.Id, errorMessage));

                    using (HtmlTextWriter wr = CreateHtmlTextWriter())
                    {
                        UserRegisterHelper.GenerateContextualErrorScript(error).Render(wr);
                    }
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region User_Register_UserName_CheckIfUnusedUsername
        /// <summary>
        /// Checks usernames the same way after the base handler runs, but the error is keyed to the
        /// username label's id rather than the text box. A null or empty name is not checked.
        /// </summary>
        protected override ActionResult CheckIfUnusedUsernameInternal(FormCollection frmData)
        {
            base.CheckIfUnusedUsernameInternal(frmData);
            if (!string.IsNullOrEmpty(this.Model.UserAccess.Value.UserName.Value))
            {
                bool value = UserRegisterHelper.CheckIfUnusedUsername(this.Model.UserAccess.Value.UserName.Value, CurrentUserContext);
                if (!value)
                {
                    string errorMessage = CommunitySentences.TenderingMessages.ThisUsernameIsAlreadyTaken.Value;
                    List<KeyValuePair<String, String>> error = new List<KeyValuePair<String, String>>();
                    error.Add(new KeyValuePair<string, string>(_lblContainer_Username_Label.Id, errorMessage));

                    using (HtmlTextWriter wr = CreateHtmlTextWriter())
                    {
                        UserRegisterHelper.GenerateContextualErrorScript(error).Render(wr);
                    }
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region UserRegister_CompanyName_SuggestCompanies
        /// <summary>
        /// Replaces the company list with the helper's suggestions for SuggestCompaniesCompanyName,
        /// passing 10 and this controller. The lookup element is then rebuilt so it uses the new
        /// list, and only its autocomplete part is rendered.
        /// </summary>
        protected override ActionResult SuggestCompaniesInternal()
        {
            Model.CompaniesList.Value = new NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>();

            Model.CompaniesList.Value = UserRegisterHelper.GetCompanySuggestions(SuggestCompaniesCompanyName, 10, CurrentUserContext, this);

            InitializeCompanyNameElement();
            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                _lkpCompanyName.AutoComplete.Render(wr);
            }

            return new EmptyResult();
        }
        #endregion

        #region UserRegister_Username_SuggestUsernames
        /// <summary>
        /// Fills SuggestedUsernames from the helper for SuggestUsernamesUserName, passing 5,
        /// rebuilds the username lookup and renders only its autocomplete part.
        /// </summary>
        protected override ActionResult SuggestUsernamesInternal()
        {
            Model.SuggestedUsernames.Value = UserRegisterHelper.GetUsernameSuggestions(SuggestUsernamesUserName, 5, CurrentUserContext);

            InitializeUserNameElement();
            using (HtmlTextWriter wr = CreateHtmlTextWriter())
            {
                _lkpUserName.AutoComplete.Render(wr);
            }
            return new EmptyResult();
        }
        #endregion

        #region User_Register_Join_GetPhoto
        /// <summary>
        /// Passes the request's image hash, image name and crop data to WritePhoto, which picks an
        /// archive URL or the default photo.
        /// </summary>
        protected override ActionResult GetPhotoInternal()
        {
            WritePhoto(GetPhotoImageHash, GetPhotoPhotoImage, GetPhotoCropData);
            return new EmptyResult();
        }
        #endregion

        #region User_Register_UserName_ValidateCountry
        /// <summary>
        /// After the base validates the country, sets the SMS calling code from the LocationsList
        /// entry whose code equals the chosen country and re-renders the calling-code dropdown.
        /// First throws InvalidOperationException when no entry matches. With no country code
        /// nothing is written. OnActionExecuted writes no error script for this action.
        /// </summary>
        protected override ActionResult ValidateCountryInternal(FormCollection frmData)
        {
            base.ValidateCountryInternal(frmData);

            if (this.Model.UserToRegister.Value.CountryCode.HasValue)
            {
                this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value = this.Model.LocationsList.Value.Where(f => f.Value.Code.Value == this.Model.UserToRegister.Value.CountryCode.Value).First().Value.CallingCode.Value;

                using (HtmlTextWriter wr = CreateHtmlTextWriter())
                {
                    this._selContainer_SecurityMobilePhone_CallingCode_Field.Render(wr);
                }
            }
            return new EmptyResult();
        }
        #endregion

        #endregion
    }
}
