/*
 * Runs a registration form that fills in a new user's details from a digital certificate read on
 * the client and then creates the account through the users service. FillInitModelRequestMessage
 * and FillModel seed the shared Model with the language, the terms flag, the "PT" country fields
 * and an ID card. InitializeElements then sets up scripts, required flags and client-side
 * validation. The AJAX actions each write an HTML or script fragment through CreateHtmlTextWriter
 * and return EmptyResult: PreValidateCertificate, ValidateCertificate, SelectUserPhoto, the
 * suggestion and uniqueness checks, and ValidateCountry. JoinInternal calls CreateUser, may then
 * call AddCertificate with the certificate that ValidateCertificate stored, and writes a redirect.
 * Element fields are built by Initialize* methods, so actions check each field for null and
 * initialize it before rendering.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml;

using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common.Helpers;
using StaticStrings = Fenlalio.CommonLibrary.Common.Helpers.StaticStrings;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Community.Contracts.Users;

using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;

using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// Controller for the registration screen that uses certificate data. It overrides hooks of the
    /// generated base controller and adds its own AJAX actions, all of which work on the same Model
    /// instance.
    /// </summary>
    public class UserPortugueseRegisterController : Generated.UserPortugueseRegisterControllerGenerated
    {
        /// <summary>
        /// Static, so one dictionary is shared by every request and controller instance. It is
        /// filled when the type is initialized and replaced on each InitializeElements call.
        /// PreValidateCertificate reads its "ValidationError" entry without calling
        /// InitializeElements first.
        /// </summary>
        public static Dictionary<string, string> translatorValues = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.GetBaseCertificateTranslatorValues();
        #region FillInitModelRequestMessage

        /// <summary>
        /// Runs before the init request is sent. After the base fills the request, it sets
        /// CurrentLanguage to the resolved region's Name, which RegionInfo gives as a two-letter
        /// code. If no region resolves it uses "UK". It also gives AcceptTermsOfUse a definite
        /// false when the value is unset.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitUserPortugueseRegisterModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            //get current language from environment
            System.Globalization.RegionInfo cResolvedCountry = ResolveCountryHelper.ResolveCountry();
            if (cResolvedCountry != null)
            {
                Model.CurrentLanguage.Value = cResolvedCountry.Name;
            }
            else
            {
                Model.CurrentLanguage.Value = "UK";
            }
            // Only a null value is replaced, so a true or false that is already bound stays as it
            // is.
            if (!Model.AcceptTermsOfUse.Value.HasValue)
            {
                Model.AcceptTermsOfUse.Value = false;
            }
        }

        #endregion

        #region FillModel

        /// <summary>
        /// Runs after the base has filled the model from the init response. It then overwrites the
        /// country fields with the "PT" cache entry, whatever country ResolveCountry found earlier.
        /// </summary>
        protected override void FillModel(InitUserPortugueseRegisterModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The method assumes the cache holds a "PT" entry, because every following line
            // dereferences cPortugueseCountry.
            LocationRefDataModel cPortugueseCountry = LocationRefDataCache.Instance.Get("PT");

            Model.UserToRegister.Value.CountryCode.Value = cPortugueseCountry.Code.Value;
            Model.UserToRegister.Value.CountryVersion.Value = cPortugueseCountry.Version.Value;
            Model.UserToRegister.Value.CountryNorm.Value = cPortugueseCountry.Norm.Value;
            // A missing calling code becomes an empty string rather than null, so the calling-code
            // field always has a string value.
            Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value = !string.IsNullOrEmpty(cPortugueseCountry.CallingCode.Value) ? cPortugueseCountry.CallingCode.Value : "";
            // The ID card node is created on demand because ExpireDate is assigned below and
            // ValidateCertificate later writes Number, IssueDate and Type without checking for
            // null.
            if (Model.UserToRegister.Value.IDCard.Value == null)
                Model.UserToRegister.Value.IDCard.Value = new IDCardModel();
            // The current UTC time is only a placeholder. ValidateCertificate replaces it with the
            // certificate's ValidTo when a certificate is accepted.
            Model.UserToRegister.Value.IDCard.Value.ExpireDate.Value = DateTime.UtcNow;
        }

        #endregion


        #region SelectUserPhoto

        /// <summary>
        /// Called after the photo popup closes. It looks up the popup's model by key and copies its
        /// image path, file id and crop data into the user being registered, using an empty string
        /// for any node that is null. It then rebuilds the photo table and writes it as the AJAX
        /// response.
        /// </summary>
        public ActionResult SelectUserPhoto(string popupModelKey)
        {
            var popupModel = GetModelInstance<UserImageUploaderModel>(popupModelKey);
            Model.UserToRegister.Value.UserImage.Value = popupModel.UserImagePath != null ? popupModel.UserImagePath.Value : string.Empty;
            Model.UserToRegister.Value.UserPhotoFileId.Value = popupModel.UserPhotoFileId != null ? popupModel.UserPhotoFileId.Value : string.Empty;
            Model.UserToRegister.Value.UserImageDataCrop.Value = popupModel.ImageData != null ? popupModel.ImageData.Value : string.Empty;

            // _divtablePhoto is created by this initializer, so it must run before Render.
            // Otherwise the table would show the photo as it was before the popup.
            InitializetablePhotoElement();
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                _divtablePhoto.Render(cWriter);
            }

            // The markup has already been written through the writer, so the action result itself
            // carries nothing.
            return new EmptyResult();
        }
        #endregion


        /// <summary>
        /// First step of certificate checking. It decodes the base64 certificate and asks the
        /// validator to pre-validate it for the current user and company. It then writes a script
        /// that calls ValidateCertificateNow(xml, flag), where flag is 1 if the certificate is
        /// recognized and 0 otherwise. With empty input it writes ValidateCertificateNow("", 0).
        /// Input that is not valid base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        public ActionResult PreValidateCertificate(string hdnCertificateData)
        {
            int i = 0;
            BusinessCertificate cBusinessCertificate = null;
            string sXML = "";
            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                using (ClientCertificateValidator cCertificateValidator = new ClientCertificateValidator())
                {
                    cBusinessCertificate = cCertificateValidator.PreValidatecertificate(Convert.FromBase64String(hdnCertificateData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                }
                string sError = translatorValues["ValidationError"];

                if (cBusinessCertificate.IsRecognized)
                    i = 1;
                // The issuers XML is turned into UTF-8 bytes and then base64, so quotes and angle
                // brackets cannot end the JavaScript string literal it is placed in.
                if (cBusinessCertificate.IssuersXML != null && cBusinessCertificate.IssuersXML.Length > 0)
                    sXML = Convert.ToBase64String(Encoding.UTF8.GetBytes(cBusinessCertificate.IssuersXML));
            }
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                cWriter.Write("<script language=\"javascript\">ValidateCertificateNow(\"" + sXML + "\", " + i + ");</script>");
            }
            return new EmptyResult();
        }


        /// <summary>
        /// Second step of certificate checking. It validates the certificate on the server and
        /// turns the outcome into a numeric result code. It writes a ValidateCertificateResponse
        /// element with that code. On success it fills the name, ID, dates, gender and issue place
        /// from the certificate and device data and re-renders the form. On any other result it
        /// shows the invalid-certificate panel with the translated error.
        /// </summary>
        public ActionResult ValidateCertificate(string hdnCertificateData, string hdnIssuers, string hdnIssuerThumbprints, string hdnOCSPRequestData, string hdnDeviceData)
        {
            BusinessCertificate cBusinessCertificate = null;
            string sUserNameFromDeviceData = "";

            // hdnDeviceData is expected as "<device-xml-base64>|<username-base64>". After the
            // split, p[0] is the device XML that GetDeviceData parses. The optional p[1] is kept
            // apart. Input with no '|' leaves the whole string as device data.
            string[] p = hdnDeviceData.Split('|');
            if(p.Length > 1)
                sUserNameFromDeviceData = p[1];
            hdnDeviceData = p[0];

            string[] issuers = null;
            if (!string.IsNullOrEmpty(hdnIssuers))
            {
                issuers = hdnIssuers.Split('|');
            }
            if (!string.IsNullOrEmpty(hdnCertificateData))
            {
                using (ClientCertificateValidator cCertificateValidator = new ClientCertificateValidator())
                {
                    // When the client sends OCSP request data, the overload that takes it is used,
                    // after decoding it from base64. Otherwise the overload without OCSP data is
                    // called.
                    if (!string.IsNullOrEmpty(hdnOCSPRequestData))
                    {
                        cBusinessCertificate =
                            cCertificateValidator.ValidateCertificate
                            (Convert.FromBase64String(hdnCertificateData),
                                hdnDeviceData, Convert.FromBase64String(hdnOCSPRequestData), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                    }
                    else
                    {
                        cBusinessCertificate =
                            cCertificateValidator.ValidateCertificate
                            (Convert.FromBase64String(hdnCertificateData),
                                hdnDeviceData, CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);
                    }
                }
            }

            // The result codes are: 1 for valid, 2 for invalid, 3 for no CRL distribution point, 4
            // for not found, 6 for no certificate or one that is not recognized, and 7 for a
            // recognized certificate whose RegisterUser is false. If RegisterUser is true but
            // Validity matches none of the four cases, the code stays 0.
            int iResult = 0;
            string sError = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.GetBaseCertificateTranslatorValues()["ValidationError"];

            // cBusinessCertificate stays null when hdnCertificateData was empty, so that case also
            // leads to code 6.
            if (cBusinessCertificate != null && cBusinessCertificate.IsRecognized)
            {
                //User acts to register an user
                if (cBusinessCertificate.RegisterUser)
                {
                    //certificate is valid
                    if (cBusinessCertificate.Validity == ValidityDataContract.Valid)
                    {
                        iResult = 1;

                        // The certificate model is stored only for code 1. AddCertificate later
                        // converts Model.BusinessCertificate, so associating a certificate during
                        // Join depends on this branch having run.
                        Model.BusinessCertificate.Value = BusinessCertificateModel.GetBusinessCertificate(cBusinessCertificate);
                    }
                    //certificate is invalid
                    else if (cBusinessCertificate.Validity == ValidityDataContract.Invalid)
                    {
                        iResult = 2;
                    }
                    //no distribution list found. poss failure to contact server
                    else if (cBusinessCertificate.Validity == ValidityDataContract.NoCRLDistributionPoint)
                    {
                        iResult = 3;
                    }
                    //certificate file not found in system
                    else if (cBusinessCertificate.Validity == ValidityDataContract.NotExists)
                    {
                        iResult = 4;
                    }
                }
                else
                {
                    iResult = 7;
                }
            }
            else
            {
                iResult = 6;
            }
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                // An AJAX request may arrive before these elements exist on this controller
                // instance, so each one is created only if its field is still null.
                if (_divCertificateRow == null)
                {
                    InitializeCertificateRowElement();
                }
                if (_scSelectCertificate == null)
                {
                    InitializeSelectCertificateElement();
                }
                // Builds the inner parts of the select-certificate element. Both
                // SelectedCertificate and WarningMessage are used below.
                _scSelectCertificate.InitializeInnerElements();
                // This element is written first, ahead of any markup. It carries the result code,
                // a fixed otherMessage of "CCPT", isPDFSignature set to false and both ranges set
                // to 0, for the client script to read.
                cWriter.WriteLine("<ValidateCertificateResponse result=\"" + iResult + "\" otherMessage=\"" + "CCPT" + "\" isPDFSignature=\"false\" startRange=\"0\" endRange=\"0\" />");

                if (iResult == 1)
                {
                    // Wraps the raw certificate bytes in X509Certificate2 and shows only the CN
                    // part of the subject as the selected certificate's label.
                    _scSelectCertificate.SelectedCertificate.Text = CertificateHelper.GetSubjectDN(new System.Security.Cryptography.X509Certificates.X509Certificate2(cBusinessCertificate.BinaryData), CertificateHelper.DomainNames.CN);
                    _scSelectCertificate.SelectedCertificate.Render(cWriter);

                    // Hides the message and invalid panels and shows the valid one. The same three
                    // ids are toggled the other way in the failure branch.
                    base.WriteElementChangeInstructions(cWriter, "divCertificateMessage", false);
                    base.WriteElementChangeInstructions(cWriter, "divCertificateInvalid", false);
                    base.WriteElementChangeInstructions(cWriter, "divCertificateValid", true);

                    if (cBusinessCertificate.FullName != null && cBusinessCertificate.FullName.Length > 0)
                    {
                        // The name is lowercased first so that ToTitleCase, which leaves all-caps
                        // words alone, capitalizes each word. For example, "MARIA DA SILVA"
                        // becomes "Maria Da Silva". Trim then removes outer spaces.
                        Model.UserToRegister.Value.CompleteName.Value =
                        System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cBusinessCertificate.FullName.ToLowerInvariant()).Trim();

                        if (_spnContainer_FullName_Field == null)
                        {
                            InitializeContainer_FullName_FieldElement();
                        }

                        _spnContainer_FullName_Field.Text = new StringValueWrapper(Model.UserToRegister.Value.CompleteName.Value);
                    }

                    string sFirstName = "";
                    if (cBusinessCertificate.GivenName != null && cBusinessCertificate.GivenName.Length > 0)
                    {
                        sFirstName =
                            System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cBusinessCertificate.GivenName.ToLowerInvariant()).Trim();
                    }
                    string sSurname = "";
                    if (cBusinessCertificate.SurName != null && cBusinessCertificate.SurName.Length > 0)
                    {
                        sSurname =
                            System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(cBusinessCertificate.SurName.ToLowerInvariant()).Trim();
                    }
                    // Given name and surname are normalized the same way as the full name and
                    // joined with one space. If both are missing, DisplayName becomes " ", which
                    // is not empty, so SetClientSideValidationValidFieldsScript still marks the
                    // first/last name field as valid.
                    Model.UserToRegister.Value.DisplayName.Value = sFirstName + " " + sSurname;

                    if (_txtContainer_FirstLastName_Field == null)
                    {
                        InitializeContainer_FirstLastName_FieldElement();
                    }
                    // The first/last name input is rendered even when neither name part was
                    // present.
                    _txtContainer_FirstLastName_Field.Render(cWriter);
                    // The certificate's UserId, trimmed, becomes the ID card number. This relies
                    // on the IDCard node that FillModel created.
                    if (cBusinessCertificate.UserId != null && cBusinessCertificate.UserId.Length > 0)
                    {
                        Model.UserToRegister.Value.IDCard.Value.Number.Value = cBusinessCertificate.UserId.Trim();
                        if (_spnContainer_IDNumber_Field == null)
                        {
                            InitializeContainer_IDNumber_FieldElement();
                        }

                        _spnContainer_IDNumber_Field.Text = Model.UserToRegister.Value.IDCard.Value.Number;
                        _spnContainer_IDNumber_Field.Render(cWriter);
                    }

                    // Issue and expiry dates are always taken from the certificate's validity
                    // period. Unlike the other fields, they are rendered whether or not the
                    // certificate has a UID or user id.
                    Model.UserToRegister.Value.IDCard.Value.IssueDate.Value = cBusinessCertificate.ValidFrom;
                    if (_spnContainer_IssueDate_Field == null)
                    {
                        InitializeContainer_IssueDate_FieldElement();
                    }
                    _spnContainer_IssueDate_Field.Text = Model.UserToRegister.Value.IDCard.Value.IssueDate;
                    _spnContainer_IssueDate_Field.Render(cWriter);

                    if (cBusinessCertificate.UID != null && cBusinessCertificate.UID.Length > 0)
                    {
                        // CompareTo is a culture-sensitive comparison, and 0 means equal. The type
                        // is set to CNI only for an exact "CCPT" UID. For any other UID the
                        // existing type is left as it was, but the span is still rendered.
                        if (cBusinessCertificate.UID.CompareTo("CCPT") == 0)
                            Model.UserToRegister.Value.IDCard.Value.Type.Value = AlneDex.Services.Community.Contracts.Users.IDCardTypeDataContract.CNI;

                        if (_spnContainer_ID_Field_Container == null)
                        {
                            InitializeContainer_ID_Field_ContainerElement();
                        }
                        _spnContainer_ID_Field_Container.Text = Model.UserToRegister.Value.IDCard.Value.Type;
                        _spnContainer_ID_Field_Container.Render(cWriter);
                    }
                    Model.UserToRegister.Value.IDCard.Value.ExpireDate.Value = cBusinessCertificate.ValidTo;
                    if (_spnContainer_ExpirationDate_Field == null)
                    {
                        InitializeContainer_ExpirationDate_FieldElement();
                    }

                    _spnContainer_ExpirationDate_Field.Text = Model.UserToRegister.Value.IDCard.Value.ExpireDate;
                    _spnContainer_ExpirationDate_Field.Render(cWriter);

                    // Device data is read only when something remained before the '|'. Each
                    // GetDeviceData call decodes and parses the whole XML again.
                    if (hdnDeviceData.Length > 0)
                    {
                        string sGender = GetDeviceData(hdnDeviceData, "Gender");
                        if (sGender.Length > 0)
                        {
                            // A gender value of "m", in any case, maps to Male. Any other
                            // non-empty value maps to Female. An empty or missing Gender tag
                            // leaves the gender unchanged and skips the render.
                            if (sGender.ToLowerInvariant().CompareTo("m") == 0)
                            {
                                Model.UserToRegister.Value.Gender.Value = GendersDataContract.Male;
                            }
                            else
                            {
                                Model.UserToRegister.Value.Gender.Value = GendersDataContract.Female;
                            }
                            if (_spnContainer_Gender_Field_Container == null)
                            {
                                InitializeContainer_Gender_Field_ContainerElement();
                            }
                            _spnContainer_Gender_Field_Container.Text = Model.UserToRegister.Value.Gender;
                            _spnContainer_Gender_Field_Container.Render(cWriter);
                        }

                        // The EmissionLocation tag becomes the ID card's issue location, trimmed.
                        // The field is rendered only when the tag has text.
                        string issueIn = (GetDeviceData(hdnDeviceData, "EmissionLocation"));
                        if (issueIn.Length > 0)
                        {
                            Model.UserToRegister.Value.IDCard.Value.IssueLocation.Value = issueIn.Trim();

                            if (_spnContainer_IssueIn_Field == null)
                            {
                                InitializeContainer_IssueIn_FieldElement();
                            }
                            _spnContainer_IssueIn_Field.Text = Model.UserToRegister.Value.IDCard.Value.IssueLocation;
                            _spnContainer_IssueIn_Field.Render(cWriter);
                        }
                    }

                    // CardInserted records on the model that a certificate has been accepted.
                    Model.CardInserted.Value = true;

                    // Rebuilds every element from the updated model before the content areas are
                    // rendered, so the new values appear in the form. Both the normal content and
                    // the no-card content are written.
                    InitializeElements();
                    _divUserRegister_Content.Render(cWriter);
                    _divUserRegister_Content_NoCard.Render(cWriter);
                }
                else
                {
                    // On failure the elements are rebuilt and the selected-certificate label is
                    // cleared. The translated validation error is shown as the warning.
                    InitializeElements();
                    _scSelectCertificate.SelectedCertificate.Text = "";
                    _scSelectCertificate.SelectedCertificate.Render(cWriter);

                    _scSelectCertificate.WarningMessage.Text = sError;
                    _scSelectCertificate.WarningMessage.Render(cWriter);

                    base.WriteElementChangeInstructions(cWriter, "divCertificateValid", false);
                    base.WriteElementChangeInstructions(cWriter, "divCertificateMessage", false);
                    base.WriteElementChangeInstructions(cWriter, "divCertificateInvalid", true);
                }
                if (!string.IsNullOrEmpty(sUserNameFromDeviceData))
                {
                    byte[] cbBinaryData = Convert.FromBase64String(sUserNameFromDeviceData);
                }

                // Runs on DOM ready after the fragment is inserted. It calls the resize handler,
                // removes the UI block, fixes the own-question message, and appends the script
                // that marks fields already valid.
                _scrResizeScriptFix.Text = new StringValueWrapper("\n$(function(){UserRegistrationFormResizeFixHandler();$.unblockUI();FixOwnSecurityQuestionMessage();});\n" + SetClientSideValidationValidFieldsScript());

                _scrResizeScriptFix.Render(cWriter);
            }

            return new EmptyResult();
        }



        /// <summary>
        /// Links the validated certificate to the new account. It sends the converted
        /// Model.BusinessCertificate with the user code and the password that JoinInternal passes
        /// in, and returns the service's Success flag. It needs ValidateCertificate to have stored
        /// a certificate first, with result 1.
        /// </summary>
        private bool AddCertificate(string password, string userCode)
        {
            using (UsersServiceClient client = new UsersServiceClient())
            {
                CreateUserAccessRequestMessage request = new CreateUserAccessRequestMessage(CurrentUserContext);

                request.BusinessCertificate = CertificatekbModelsAdapter.Transform(Model.BusinessCertificate.Value);

                request.UserCode = userCode;

                request.RequiredPassword = password;
                CreateUserAccessResponseMessage response = client.CreateUserAccess(request);
                if (response.Success)
                    return true;
                else
                    return false;
            }
        }


        /// <summary>
        /// Builds a fresh UserModel from the form model and sends a UserRegister request. It
        /// returns the service's result string, which JoinInternal switches on. On "SUCCESS" it
        /// also stores the new user id. It sets ConfirmationGuid on Model.UserAccess, which
        /// JoinInternal later uses to build the confirmation link.
        /// </summary>
        private string CreateUser()
        {
            string result = "";
            LocationRefDataModel cCountry = LocationRefDataCache.Instance.Get(Model.UserToRegister.Value.CountryCode.Value);
            using (Services.Community.Contracts.Users.UsersServiceClient cServiceClient = new Services.Community.Contracts.Users.UsersServiceClient())
            {
                //
                // Preparar o contexto de ModelMessage
                //
                UserModel RegModel = new UserModel();
                RegModel.IsFirstLogin.Value = true;
                RegModel.DisplayName.Value = Model.UserToRegister.Value.DisplayName.Value;
                RegModel.DefaultMarketplaceConfiguration.Value = Model.UserToRegister.Value.DefaultMarketplaceConfiguration.Value;
                RegModel.CountryCode.Value = Model.UserToRegister.Value.CountryCode.Value;
                RegModel.CountryVersion.Value = Model.UserToRegister.Value.CountryVersion.Value;
                RegModel.CountryNorm.Value = Model.UserToRegister.Value.CountryNorm.Value;
                RegModel.Contact.Value = Model.UserToRegister.Value.Contact.Value;
                // The contact's country fields are set from the registration's country so that
                // both carry the same code, version and norm.
                RegModel.Contact.Value.CountryCode.Value = RegModel.CountryCode.Value;
                RegModel.Contact.Value.CountryVersion.Value = RegModel.CountryVersion.Value;
                RegModel.Contact.Value.CountryNorm.Value = RegModel.CountryNorm.Value;

                // The security SMS number is stored as the mobile phone too, so one number entered
                // on the form fills both.
                RegModel.Contact.Value.MobilePhone.Value = RegModel.Contact.Value.SecuritySMSNumber.Value;

                RegModel.LanguageCode.Value = CurrentUserContext.CurrentLanguage;
                RegModel.TimeZoneRefDataCode.Value = Model.UserToRegister.Value.TimeZoneRefDataCode.Value;
                RegModel.JobTitle.Value = Model.UserToRegister.Value.JobTitle.Value;

                // This needs a selected question. The nested .Value reads a nullable enum and
                // throws InvalidOperationException when no question was selected.
                RegModel.SelectedSecurityQuestion.Value = Model.UserToRegister.Value.SelectedSecurityQuestion.Value.Value;
                // For a predefined question, SecurityQuestion holds the enum name that
                // UpdateValueNodes set. That name completes the translation key, and the raw name
                // is the fallback text. With OwnOption, the user's own question text is sent as
                // typed.
                if (RegModel.SelectedSecurityQuestion.Value != Fenlalio.CommonLibrary.Services.Contracts.Common.UserRegisterSecurityQuestionDataContract.OwnOption)
                {
                    RegModel.SecurityQuestion.Value = Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("CommonLibrary.Common.UserRegisterSecurityQuestion." + Model.UserToRegister.Value.SecurityQuestion.Value, SentenceTypeDataContract.Message, Model.UserToRegister.Value.SecurityQuestion.Value);
                }
                else
                {
                    RegModel.SecurityQuestion.Value = Model.UserToRegister.Value.SecurityQuestion.Value;
                }
                RegModel.SecurityAnswer.Value = Model.UserToRegister.Value.SecurityAnswer.Value;

                // The culture is derived from the current language, not from the registration
                // country.
                RegModel.CultureCode.Value = ResolveCountryHelper.ResolveCulture(CurrentUserContext.CurrentLanguage).Name;

                UserAccessModelValueNode accessNode = new UserAccessModelValueNode();
                accessNode.Value = new UserAccessModel();
                accessNode.Value.UserName.Value = Model.UserAccess.Value.UserName.Value;
                // Only the hashed password goes into the access node. Model.Password keeps the
                // typed value, which JoinInternal later passes to AddCertificate.
                accessNode.Value.Password.Value = Fenlalio.CommonLibrary.Helpers.SignatureHelper.PasswordHash(Model.Password.Value);
                accessNode.Value.ConfirmationGuid.Value = Guid.NewGuid();
                accessNode.Value.PasswordDate.Value = Fenlalio.CommonLibrary.MvcBase.Helpers.PasswordHelper.GetPolicyDateLength();
                RegModel.UsersAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
                RegModel.UsersAccess.Value.AddChildNode(accessNode);

                Model.UserAccess.Value.ConfirmationGuid.Value = accessNode.Value.ConfirmationGuid.Value;

                // The form model gets its own access tree holding Model.UserAccess, so the
                // username and GUID can also be reached from UserToRegister.
                Model.UserToRegister.Value.UsersAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserAccessModelValueNode>();
                Model.UserToRegister.Value.UsersAccess.Value.AddChildNode(Model.UserAccess);

                RegModel.UserImage.Value = Model.UserToRegister.Value.UserImage.Value;
                RegModel.UserPhotoFileId.Value = Model.UserToRegister.Value.UserPhotoFileId.Value;
                RegModel.UserImageDataCrop.Value = Model.UserToRegister.Value.UserImageDataCrop.Value;

                //
                // Preparar pedido
                //
                UserRegisterRequestMessage request = new UserRegisterRequestMessage(CurrentUserContext);
                request.UserToRegister = Models.UsersModelsAdapter.Transform(RegModel);
                // The active terms-of-use version must be set. Reading .Value on a null nullable
                // throws InvalidOperationException.
                request.TermsOfUseVersionId = Model.ActiveTermsOfUseVersion.Value.Value;

                // A missing company code or name is sent as an empty string, never as null.
                if (Model.CompanyCode != null && Model.CompanyCode.HasValue)
                {
                    request.CompanyCode = Model.CompanyCode.Value;
                }
                else
                {
                    request.CompanyCode = "";
                }
                if (Model.CompanyName != null && Model.CompanyName.HasValue)
                {
                    request.CompanyName = Model.CompanyName.Value;
                }
                else
                {
                    request.CompanyName = "";
                }

                // Each level of the nested nullable is checked, so AddedCertificate is true only
                // for an explicit true. InitializeElements sets the flag to true on each run.
                if (Model.AssociateDigitalCertificate != null && Model.AssociateDigitalCertificate.HasValue && Model.AssociateDigitalCertificate.Value != null && Model.AssociateDigitalCertificate.Value.Value)
                {
                    request.AddedCertificate = true;
                }
                else
                {
                    request.AddedCertificate = false;
                }
                //
                // Chamar e registar resultado
                //
                UserRegisterResponseMessage response = cServiceClient.UserRegister(request);

                result = response.Result;

                // "SUCCESS" is the same literal that JoinInternal matches. Any other result leaves
                // NewUserId unset.
                if (response.Result == "SUCCESS")
                {
                    Model.NewUserId.Value = response.UserId;
                }
                // The confirmation GUID is sent back in a custom response header whatever the
                // result.
                Response.AddHeader("AlneDexGUID", response.ConfirmationGuid.ToString());
            }
            return result;
        }

        /// <summary>
        /// Registers client-side validation for each form field: its container div, its input, its
        /// checks and, for the password pair, the other field. It generates each field's script,
        /// serializes the error-message table to JSON, and adds a script of global variables that
        /// the client validation code reads. It runs inside InitializeElements after
        /// base.InitializeElements, so the element fields it reads already exist.
        /// </summary>
        private void SetClientSideValidation()
        {
            base.AvoidValidationSummary = true;

            string passwordMinChar, passwordMaxChar;
            Fenlalio.CommonLibrary.MvcBase.Helpers.PasswordHelper.GetPolicyInfo(out passwordMinChar, out passwordMaxChar);

            List<InputElementsForClientSideValidation> elementsForClientSideValidation = new List<InputElementsForClientSideValidation>();
            List<ErrorMessageForClientSideValidation> errorMessages = new List<ErrorMessageForClientSideValidation>();
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_FirstLastName, _txtContainer_FirstLastName_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_CompanyName, _txtCompanyNameText, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_Email, _txtContainer_Email_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Email }, null, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_Username, _txtUserNameText, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));

            //Password
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_PasswordValidation, _pwdContainer_Password_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Password }, _pwdContainer_ConfirmPassword_Field, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_PasswordValidation, _pwdContainer_ConfirmPassword_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Match, ClientSideValidationType.Password }, _pwdContainer_Password_Field, null));

            //Security Question
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityQuestion, _selContainer_SecurityQuestion_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            // The own-question field is registered as mandatory even though it is hidden unless
            // OwnOption is chosen. The show/hide script in InitializeElements raises or lowers
            // fieldsUnderValidation to match.
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_OwnSecurityQuestion, _txtContainer_OwnSecurityQuestion_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));

            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityAnswer, _txtContainer_SecurityAnswer_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_SecurityMobilePhone, _txtContainer_SecurityMobilePhone_Field, new List<ClientSideValidationType>() { ClientSideValidationType.PhoneNumber }, null, null));
            elementsForClientSideValidation.Add(new InputElementsForClientSideValidation(_divContainer_TimeZoneList, _selContainer_TimeZoneList_Field, new List<ClientSideValidationType>() { ClientSideValidationType.Mandatory }, null, null));

            foreach (InputElementsForClientSideValidation elementContainer in elementsForClientSideValidation)
            {
                elementContainer.GenerateScript();
            }

            // Each entry pairs the kind of message (mandatory, invalid, match, custom) with the
            // check it belongs to. The client looks up text by this pair from
            // validationErrorMessages.
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Mandatory, ClientSideValidationType.Mandatory));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Mandatory, ClientSideValidationType.Email));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.PhoneNumber));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Email));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Match));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Invalid, ClientSideValidationType.Password));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.Match, ClientSideValidationType.Password));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.ConfirmPassword));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.PasswordAndConfirmPassword));
            errorMessages.Add(new ErrorMessageForClientSideValidation(ErrorMessageTypeForClientSideValidation.CustomMandatory, ClientSideValidationType.FirstAndLastName));

            string sErrorMessageScript = Fenlalio.CommonLibrary.Helpers.JsonHelper.JsonSerializer(errorMessages);

            MVCViewScript cScrErrorMessages = new MVCViewScript(null);
            cScrErrorMessages.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            cScrErrorMessages.Id = "scr_ErrorMessages";

            cScrErrorMessages.Text = new StringValueWrapper("var validationErrorMessages = " + sErrorMessageScript + ";\n");

            int notUserTyping = 1;
            // The enum values are written as integers so that client code can compare them with
            // the type field in the serialized messages.
            cScrErrorMessages.Text.Value += "var typeOfErrorMessageMandatory = " + Convert.ToInt32(ErrorMessageTypeForClientSideValidation.Mandatory) + ";\n";
            cScrErrorMessages.Text.Value += "var typeOfErrorMessageInvalid = " + Convert.ToInt32(ErrorMessageTypeForClientSideValidation.Invalid) + ";\n";
            cScrErrorMessages.Text.Value += "var typeOfErrorMessageMatch = " + Convert.ToInt32(ErrorMessageTypeForClientSideValidation.Match) + ";\n";
            // The arithmetic nets to the helper's unique count. For example, if
            // CountUniqueElements returns 9, then 9 - 1 + 1 = 9. The client compares
            // totalValidFields with this number to decide whether submit is allowed.
            cScrErrorMessages.Text.Value += "var fieldsUnderValidation = " + (UserRegisterHelper.CountUniqueElements(elementsForClientSideValidation) - notUserTyping + 1) + ";\n";
            cScrErrorMessages.Text.Value += "var totalValidFields = 0;\n";
            cScrErrorMessages.Text.Value += "var submitButtonId = \"" + _divProceed.Id + "\";\n";

            // Only the minimum length from the password policy is written to the client.
            cScrErrorMessages.Text.Value += "var passwordMinChar = \"" + passwordMinChar + "\";\n";

            cScrErrorMessages.Text.Value += "var SecurityMobilePhoneCallingCodeId = \"" + _selContainer_SecurityMobilePhone_CallingCode_Field.Id + "\";\n";

            cScrErrorMessages.Text.Value += "var PasswordFieldId = \"" + _pwdContainer_Password_Field.Id + "\";\n";
            cScrErrorMessages.Text.Value += "var ConfirmPasswordFieldId = \"" + _pwdContainer_ConfirmPassword_Field.Id + "\";\n";
            cScrErrorMessages.Text.Value += "var FirstAndLastNameFieldId = \"" + _txtContainer_FirstLastName_Field.Id + "\";\n";

            cScrErrorMessages.Text.Value += "var WorkingMessageForCardRead = \"" + CommunitySentences.UsersMessages.WorkingMessageForCardRead.Value + "...\";\n";

            cScrErrorMessages.Text.Value += "var SecurityOpsSelectID = \"" + _selContainer_SecurityQuestion_Field.Id + "\";\n";

            _frmMainForm.ChildElements.Add(cScrErrorMessages);
        }

        /// <summary>
        /// Builds a jQuery ready block that marks fields valid when they are already filled at
        /// load. Country and security question are always marked valid, and first/last name only
        /// when DisplayName is not empty. It adds change handlers, then calls canSubmit and
        /// FixOwnSecurityQuestionMessage. ValidateCertificate appends this string to its resize
        /// script.
        /// </summary>
        private string SetClientSideValidationValidFieldsScript()
        {
            StringBuilder clientSideValidationValidFieldsScript = new StringBuilder();
            clientSideValidationValidFieldsScript.Append(@"$( function () {");
            if (!string.IsNullOrEmpty(Model.UserToRegister.Value.DisplayName.Value))
            {
                clientSideValidationValidFieldsScript.Append("setValidInput(\"" + _divContainer_FirstLastName.Id + "\");");
            }
            clientSideValidationValidFieldsScript.Append("setValidInput(\"" + _divContainer_Country.Id + "\");");

            clientSideValidationValidFieldsScript.Append("setValidInput(\"" + _divContainer_SecurityQuestion.Id + "\");");
            // Each change of the security-question select counts as a valid field for the client's
            // validation counter.
            clientSideValidationValidFieldsScript.Append("$(\"#" + _selContainer_SecurityQuestion_Field.Id + "\").change(function(){validationsCounter(\"Valid\");});");
            // Index 0 of the calling-code select is taken as "no choice". Choosing any other
            // option marks the mobile phone container valid, and going back to index 0 marks it
            // invalid.
            clientSideValidationValidFieldsScript.Append("$(\"#" + _selContainer_SecurityMobilePhone_CallingCode_Field.Id + "\").change(function(){if($(\"#" + _selContainer_SecurityMobilePhone_CallingCode_Field.Id + " option:selected\").index()!=0){setValidInput(\"" + _divContainer_SecurityMobilePhone.Id + "\");}else{setInvalidInput(\"" + _divContainer_SecurityMobilePhone.Id + "\");}});");

            //some of the session variables are loaded by javascript so we have to check if they are selected at load time. 
            clientSideValidationValidFieldsScript.Append(@"if($(""#" + _divContainer_TimeZoneList.Id + @" option:selected"").index()!=0){setValidInput(""" + _divContainer_TimeZoneList.Id + @""");}");

            //verify execute button state
            clientSideValidationValidFieldsScript.Append("canSubmit();");
            clientSideValidationValidFieldsScript.Append(@"FixOwnSecurityQuestionMessage();");
            clientSideValidationValidFieldsScript.Append(@"});");
            return clientSideValidationValidFieldsScript.ToString();
        }

        /// <summary>
        /// Reads one value from the device data. The base64 input is decoded as UTF-8 and loaded as
        /// XML, and the InnerText of the first element with the given tag name is returned. If no
        /// such element exists, it returns an empty string. Input that is not base64 throws
        /// FormatException, and malformed XML throws XmlException.
        /// </summary>
        private string GetDeviceData(string deviceData, string tagname)
        {
            string sValue = "";
            XmlDocument cDocument = new XmlDocument();
            // With no resolver, the parser does not fetch external resources that the document
            // refers to.
            cDocument.XmlResolver = null;
            cDocument.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(deviceData)));
            if (cDocument.GetElementsByTagName(tagname).Count > 0)
            {
                sValue = cDocument.GetElementsByTagName(tagname)[0].InnerText;
            }
            return sValue;
        }

        /// <summary>
        /// Writes an img tag for the user's photo. The URL comes from the archive when both hash
        /// and image name are given: the cropped variant when crop data is present, the plain one
        /// otherwise. The literal "$_IsUserImage_$" is appended to the file name. Otherwise the
        /// default photo's content URL is used. The URL is attribute-encoded before it goes into
        /// the markup.
        /// </summary>
        private void WritePhoto(string imageHash, string PhotoImage, string CropData)
        {
            RenderCommonAjaxElements = false;
            string sPhotoUrl;
            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                ClientArchive cArchive = new ClientArchive();
                if (!string.IsNullOrEmpty(CropData))
                {
                    sPhotoUrl = cArchive.RetrievePublicFileURICrop(imageHash, PhotoImage + "$_IsUserImage_$", CropData);
                }
                else
                {
                    sPhotoUrl = cArchive.RetrievePublicFileURI(imageHash, PhotoImage + "$_IsUserImage_$");
                }
            }
            else
            {
                sPhotoUrl = GenerateContentUrl("Images/default_photo.png");
            }
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                cWriter.Write(string.Format("<img alt=\"\" src='{0}' style=\"width: 100px\"></img></a>", System.Web.HttpUtility.HtmlAttributeEncode(sPhotoUrl)));
            }
        }

        /// <summary>
        /// After each action, AJAX responses get a script with contextual errors built from the
        /// whole model as the validation node. The only exception is ValidateCountry. Normal page
        /// loads are left alone.
        /// </summary>
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            AvoidValidationSummary = true;
            base.OnActionExecuted(filterContext);
            if (Request.IsAjaxRequest() && filterContext.ActionDescriptor.ActionName != "ValidateCountry")
            {
                ValidationNode = Model;
                INode cValidationNode = ValidationNode;
                using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
                {
                    UserRegisterHelper.GenerateContextualErrorScript(cValidationNode).Render(cWriter);
                }
            }
        }

        /// <summary>
        /// Sets up the whole form on top of the base elements. It refreshes the static translator
        /// values and adds include scripts for signatures, the password meter and certificate
        /// messages. It sets default time zone and language, sets the required flags and forces
        /// certificate association on. It then adds the own-question show/hide script, the client
        /// validation globals and a resize script. ValidateCertificate and UpdateModelBinds also
        /// call it, so anything added here runs again on those requests.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            Dictionary<string, string> cTranslatorValues = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.GetBaseCertificateTranslatorValues();
            translatorValues = cTranslatorValues;

            StringBuilder sbInitScript = new StringBuilder();
            TextWriter cScriptWriter = new StringWriter(sbInitScript);
            // MINEXTENSION is put into each script file name, so the chosen variant follows that
            // library constant.
            Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.WriteIncludeScriptFile(cScriptWriter, string.Format("FenlalioSignature{0}.js", StaticStrings.ArchiveStrings.MINEXTENSION), this);
            Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.WriteIncludeScriptFile(cScriptWriter, string.Format("fenlalio-password_meter{0}.js", StaticStrings.ArchiveStrings.MINEXTENSION), this);
            sbInitScript.Append(Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.GetSelectcertificateMessagesJavascript(cTranslatorValues));
            MVCViewLiteralElement cInitScript = new MVCViewLiteralElement(null);
            cInitScript.Id = "initJava";
            cInitScript.Content = sbInitScript.ToString();
            _frmMainForm.ChildElements.Add(cInitScript);
            // The writer is closed only after its text has been copied into the literal element,
            // so closing it loses nothing.
            cScriptWriter.Close();

            if (!Model.UserToRegister.Value.TimeZoneRefDataCode.HasValue)
            {
                // TimeZoneInfo.Local is the server's time zone, not the browser's. It applies only
                // when no time zone is bound yet, and the time-zone check in
                // SetClientSideValidationValidFieldsScript can then mark the field valid at load.
                Model.UserToRegister.Value.TimeZoneRefDataCode.Value = TimeZoneInfo.Local.Id;
            }
            if (!string.IsNullOrEmpty(Model.CurrentLanguage.Value))
            {
                Model.UserToRegister.Value.LanguageCode.Value = Model.CurrentLanguage.Value;
            }

            // Each flag is a constant delegate. The ID card number, type and expiry date are
            // marked not required because they can come from the certificate instead.
            Model.UserToRegister.Value.Contact.Value.EmailAddress.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserToRegister.Value.CountryCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserAccess.Value.UserName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.Password.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.RepeatPassword.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserToRegister.Value.SelectedSecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserToRegister.Value.SecurityQuestion.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.AcceptTermsOfUse.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.CompanyName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.TimeZoneList.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            Model.UserToRegister.Value.IDCard.Value.Number.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => false);
            Model.UserToRegister.Value.IDCard.Value.Type.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => false);
            Model.UserToRegister.Value.IDCard.Value.ExpireDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => false);

            // Set on every initialization, so it overrides any earlier value of the flag.
            // CreateUser and JoinInternal read it to decide on AddedCertificate and
            // AddCertificate.
            Model.AssociateDigitalCertificate.Value = true;

            // When the select's value equals OwnOption's integer, the own-question container is
            // shown and fieldsUnderValidation is increased if the container was hidden. Otherwise
            // it is decreased if the container was visible, and then hidden. The visibility check
            // uses the literal id "divContainer_OwnSecurityQuestion", so it depends on matching
            // _divContainer_OwnSecurityQuestion.Id.
            _scrShowHideOwnSecurityQuestion.Text = new StringValueWrapper("$(\"#" + _selContainer_SecurityQuestion_Field.Id + "\").change(function() { if($(\"#" + _selContainer_SecurityQuestion_Field.Id + "\").val() == \"" + (int)UserRegisterSecurityQuestionDataContract.OwnOption + "\") {  if( document.getElementById(\"divContainer_OwnSecurityQuestion\").style.display == \"none\")  fieldsUnderValidation++;   $(\"#" + _divContainer_OwnSecurityQuestion.Id + "\").show(); } else { if( document.getElementById(\"divContainer_OwnSecurityQuestion\").style.display != \"none\")  fieldsUnderValidation--; $(\"#" + _divContainer_OwnSecurityQuestion.Id + "\").hide();\n }});");

            SetClientSideValidation();

            MVCViewScript cResizeFixScript = new MVCViewScript(null);
            cResizeFixScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            cResizeFixScript.Id = "scr_UserRegistrationFormResizeFixScript";
            cResizeFixScript.Text = new StringValueWrapper("\n$(function(){UserRegistrationFormResizeFix();});\n");
            _frmMainForm.ChildElements.Add(cResizeFixScript);
        }

        /// <summary>
        /// Gives translated labels to the six strength levels of the password meter, from 0 (too
        /// short) to 5.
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

        /// <summary>
        /// Shows the description of the first location whose code matches the registration's
        /// country code, which is the "PT" code after FillModel. If nothing matches, the text stays
        /// as the base set it.
        /// </summary>
        public override void InitializeContainer_Country_FieldElement()
        {
            base.InitializeContainer_Country_FieldElement();
            foreach (LocationRefDataModelValueNode cLocation in Model.LocationsList.Value.ChildNodes)
            {
                if (cLocation.Value.Code.Value == Model.UserToRegister.Value.CountryCode.Value)
                {
                    _spnContainer_Country_Field.Text = new StringValueWrapper(cLocation.Value.Description.Value);
                    break;
                }
            }
        }

        public override void InitializeLimitInputCharsElement()
        {
            base.InitializeLimitInputCharsElement();
            // Makes the client limit the security mobile number input to digits.
            _scrLimitInputChars.Text = new StringValueWrapper("$( function () { limitInputToNumbers(\"" + _txtContainer_SecurityMobilePhone_Field.Id + "\");});");
        }

        public override void InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement()
        {
            base.InitializeContainer_SecurityMobilePhone_CallingCode_FieldElement();
            // Appends to a class the base may already have set, with a leading space, or assigns
            // it when there is none, so base styling is kept. The other CSS overrides below follow
            // the same rule.
            if (_selContainer_SecurityMobilePhone_CallingCode_Field.CssClass != null)
            {
                _selContainer_SecurityMobilePhone_CallingCode_Field.CssClass += " Field Width10 AlignLeft IWantToJoin_form_select";
            }
            else
            {
                _selContainer_SecurityMobilePhone_CallingCode_Field.CssClass = "Field Width10 AlignLeft IWantToJoin_form_select";
            }
        }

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

        public override void InitializeContainer_Email_FieldElement()
        {
            base.InitializeContainer_Email_FieldElement();
            // Leaving the email field sends an AJAX postback to CheckIfUnusedEmail. BlockForm is
            // false, so the user can keep typing while it runs.
            _txtContainer_Email_Field.OnBlur.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "CheckIfUnusedEmail",
                UseAjax = true,
                BlockForm = false
            });
        }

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
            // Leaving the username field sends an AJAX postback to CheckIfUnusedUsername without
            // blocking the form.
            _txtUserNameText.OnBlur.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                ActionName = "CheckIfUnusedUsername",
                UseAjax = true,
                BlockForm = false
            });
        }

        /// <summary>
        /// Fetches up to 10 company names matching the typed text and rebuilds the company lookup
        /// so its autocomplete list holds them. Only that list is written back.
        /// </summary>
        protected override ActionResult SuggestCompaniesInternal()
        {
            Model.CompaniesList.Value = new NodeBase<GetCompanyInfoForAutocompleteQueryResultSetModelValueNode>();
            Model.CompaniesList.Value = UserRegisterHelper.GetCompanySuggestions(SuggestCompaniesCompanyName, 10, CurrentUserContext, this);
            InitializeCompanyNameElement();
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                _lkpCompanyName.AutoComplete.Render(cWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Same pattern as company suggestions, but with up to 5 username suggestions rendered in
        /// the username lookup's autocomplete.
        /// </summary>
        protected override ActionResult SuggestUsernamesInternal()
        {
            Model.SuggestedUsernames.Value = UserRegisterHelper.GetUsernameSuggestions(SuggestUsernamesUserName, 5, CurrentUserContext);
            InitializeUserNameElement();
            using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
            {
                _lkpUserName.AutoComplete.Render(cWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// A CanDoRegistration that is explicitly false sends the user to the common error page
        /// with ErrorCode "REGISTER_ERROR". Without a value, the base result is returned.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            ActionResult cResult = base.IndexInternal();
            if (Model.CanDoRegistration.HasValue)
            {
                if (!Model.CanDoRegistration.Value.Value)
                {
                    Dictionary<string, object> cRouteValues = new Dictionary<string, object>();
                    cRouteValues.Add("ErrorCode", "REGISTER_ERROR");
                    return RedirectToAction("Common", "ErrorPage", "Index", cRouteValues);
                }
            }
            return cResult;
        }

        protected override ActionResult GetPhotoInternal()
        {
            // Uses the hash, image name and crop data bound by the generated base for this action.
            WritePhoto(GetPhotoImageHash, GetPhotoPhotoImage, GetPhotoCropData);
            return new EmptyResult();
        }

        /// <summary>
        /// Submits the registration. CreateUser runs first. On success it looks up the new user by
        /// username and, if association is on, calls AddCertificate. Then it writes a redirect: to
        /// account confirmation when associating, otherwise to the registration confirmation
        /// screen. The known duplicate results show error messages on the form. Any other result
        /// throws.
        /// </summary>
        protected override ActionResult JoinInternal(FormCollection frmData)
        {
            string sResult = CreateUser();
            bool bAssociateCertificate = false;

            if (Model.AssociateDigitalCertificate != null && Model.AssociateDigitalCertificate.HasValue && Model.AssociateDigitalCertificate.Value.HasValue && Model.AssociateDigitalCertificate.Value.Value)
            {
                bAssociateCertificate = true;
            }

            switch (sResult)
            {
                case "SUCCESS":
                    bool bCertificateAdded = false;
                    // The user lookup needs a password, a UserAccess node and a username. If any
                    // is missing, no certificate is added, but the redirect below still happens.
                    if (Model.Password != null && Model.Password.HasValue && Model.UserAccess != null && Model.UserAccess.HasValue && Model.UserAccess.Value.UserName != null && Model.UserAccess.Value.UserName.HasValue)
                    {
                        GetUserByUserNameResponseMessage cUserResponse = new GetUserByUserNameResponseMessage();
                        using (UsersServiceClient cServiceClient = new UsersServiceClient())
                        {
                            GetUserByUserNameRequestMessage cUserRequest = new GetUserByUserNameRequestMessage(CurrentUserContext);
                            cUserRequest.UserName = Model.UserAccess.Value.UserName.Value;
                            cUserResponse = cServiceClient.GetUserByUserName(cUserRequest);
                        }

                        if (cUserResponse.QueryResult != null && cUserResponse.QueryResult.Items != null && cUserResponse.QueryResult.Items.Count > 0)
                        {
                            string sUserCode = string.Empty;
                            // When several items come back, the last one with a non-empty user
                            // code wins.
                            foreach (GetUserByUserNameQueryResultSetDataContract cUser in cUserResponse.QueryResult.Items)
                            {
                                if (!string.IsNullOrEmpty(cUser.UserCode))
                                {
                                    sUserCode = cUser.UserCode;
                                }
                            }
                            if (!string.IsNullOrEmpty(sUserCode) && bAssociateCertificate)
                            {
                                bCertificateAdded = AddCertificate(Model.Password.Value, sUserCode);
                            }
                        }
                    }

                    if (bAssociateCertificate)
                    {
                        // The query ends with CertificateError set to the negated flag. Since the
                        // bool is turned into a string, the link carries "False" when the
                        // certificate was added and "True" when it was not.
                        string sConfirmUrl = string.Format("{0}{1}{2}{3}",
                            ConfigurationManager.AppSettings["PublicURL"],
                            "/Users/ConfirmAccount/ConfirmAccount?ConfirmationGuid=",
                            Model.UserAccess.Value.ConfirmationGuid.Value,
                            "&CertificateError=" + !bCertificateAdded);
                        base.WriteRedirectToUrl(CreateHtmlTextWriter(), sConfirmUrl, true, false, false);
                    }
                    else
                    {
                        // The confirmation screen link has "Admin/" replaced by "Public/". Display
                        // name and email are URL-encoded, and the model key is passed so the next
                        // screen can find this model.
                        base.WriteRedirectToUrl(CreateHtmlTextWriter(), string.Format("{0}?URModelKey={1}&DisplayName={2}&EmailAddress={3}",
                            GetScreenLink("Community.Users.UserRegisterConfirmation", "Index").Replace("Admin/", "Public/"),
                            Model.ModelKey.Value,
                            System.Web.HttpUtility.UrlEncode(Model.UserToRegister.Value.DisplayName.Value),
                            System.Web.HttpUtility.UrlEncode(Model.UserToRegister.Value.Contact.Value.EmailAddress.Value)), true, false, false);
                    }
                    break;
                case "USERNAME_ALREADY_EXISTS":
                    // A duplicate username is reported twice: as a validation message on the
                    // username node and in the message panel.
                    Model.UserAccess.Value.UserName.AddValidationMessage(new MVCViewMessage()
                    {
                        Text = CommunitySentences.UsersMessages.UserRegisterJoinUserNameDuplicateValidation.Value,
                        MessageType = MessageType.Error
                    });
                    AddMessageToPanel(MessageType.Error, CommunitySentences.UsersMessages.UserRegisterJoinUserNameDuplicateValidation.Value);
                    break;
                case "USER_WITH_THIS_ID_ALREADY_EXISTS":
                    AddMessageToPanel(MessageType.Error, CommunitySentences.UsersMessages.UserRegisterJoinDuplicateValidation.Value);
                    break;
                case "EMAIL_ALREADY_EXISTS":
                    AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.AlreadyRegisteredEmailMessage.Value);
                    break;
                default:
                    // Any result string not listed above, failures included, ends in an exception
                    // rather than a message.
                    throw new Exception("Invalid result!");
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks a non-empty email with the service. For an address already in use, it writes an
        /// error script tied to the email input's id. The field is created on demand so its id is
        /// available.
        /// </summary>
        protected override ActionResult CheckIfUnusedEmailInternal(FormCollection frmData)
        {
            if (Model.UserToRegister.Value.Contact.Value.EmailAddress.HasValue)
            {
                bool bUnused = UserRegisterHelper.CheckIfUnusedEmail(Model.UserToRegister.Value.Contact.Value.EmailAddress.Value, CurrentUserContext);
                if (!bUnused)
                {
                    string sMessage = CommunitySentences.TenderingMessages.AlreadyRegisteredEmailMessage.Value;
                    List<KeyValuePair<string, string>> cErrors = new List<KeyValuePair<string, string>>();
                    if (_txtContainer_Email_Field == null)
                    {
                        InitializeContainer_Email_FieldElement();
                    }
                    cErrors.Add(new KeyValuePair<string, string>(_txtContainer_Email_Field.Id, sMessage));
                    using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
                    {
                        UserRegisterHelper.GenerateContextualErrorScript(cErrors).Render(cWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// After the base runs, a non-empty username is checked for use. The error is tied to the
        /// username label's id rather than the input's.
        /// </summary>
        protected override ActionResult CheckIfUnusedUsernameInternal(FormCollection frmData)
        {
            base.CheckIfUnusedUsernameInternal(frmData);
            if (!string.IsNullOrEmpty(Model.UserAccess.Value.UserName.Value))
            {
                bool bUnused = UserRegisterHelper.CheckIfUnusedUsername(Model.UserAccess.Value.UserName.Value, CurrentUserContext);
                if (!bUnused)
                {
                    string sMessage = CommunitySentences.TenderingMessages.ThisUsernameIsAlreadyTaken.Value;
                    List<KeyValuePair<string, string>> cErrors = new List<KeyValuePair<string, string>>();
                    cErrors.Add(new KeyValuePair<string, string>(_lblContainer_Username_Label.Id, sMessage));
                    using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
                    {
                        UserRegisterHelper.GenerateContextualErrorScript(cErrors).Render(cWriter);
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The elements must exist before the form can update its binds, so InitializeElements runs
        /// first on each call.
        /// </summary>
        public override void UpdateModelBinds()
        {
            InitializeElements();
            _frmMainForm.UpdateModelBinds();
        }

        /// <summary>
        /// After the base binds the posted form, a predefined question copies its enum name into
        /// SecurityQuestion. For example, a selected member named X gives "X", and CreateUser uses
        /// it as the last segment of the translation key. For OwnOption, the user's typed question
        /// stays.
        /// </summary>
        public override void UpdateValueNodes(FormCollection frmData)
        {
            base.UpdateValueNodes(frmData);
            AvoidValidationSummary = true;
            UserRegisterSecurityQuestionDataContract? eSelectedQuestion = Model.UserToRegister.Value.SelectedSecurityQuestion.Value;
            if (eSelectedQuestion.HasValue && eSelectedQuestion.Value != UserRegisterSecurityQuestionDataContract.OwnOption)
            {
                Model.UserToRegister.Value.SecurityQuestion.Value = Model.UserToRegister.Value.SelectedSecurityQuestion.Value.ToString();
            }
        }

        /// <summary>
        /// When a country is bound, the calling code comes from the first location with that code
        /// and the calling-code select is rendered again. First() throws InvalidOperationException
        /// when no location matches. OnActionExecuted adds no error script for this action.
        /// </summary>
        protected override ActionResult ValidateCountryInternal(FormCollection frmData)
        {
            base.ValidateCountryInternal(frmData);
            if (Model.UserToRegister.Value.CountryCode.HasValue)
            {
                Model.UserToRegister.Value.Contact.Value.SecuritySMSNumberCallingCode.Value = Model.LocationsList.Value
                    .Where(cLocation => cLocation.Value.Code.Value == Model.UserToRegister.Value.CountryCode.Value)
                    .First().Value.CallingCode.Value;
                using (HtmlTextWriter cWriter = CreateHtmlTextWriter())
                {
                    _selContainer_SecurityMobilePhone_CallingCode_Field.Render(cWriter);
                }
            }
            return new EmptyResult();
        }
    }
}
