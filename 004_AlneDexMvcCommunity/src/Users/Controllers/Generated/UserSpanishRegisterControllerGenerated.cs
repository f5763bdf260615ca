using Newtonsoft.Json;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using StarterSTSLib;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Consts;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Providers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc.Translator;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controlador referente ao Ecrã UserSpanishRegister
    /// </summary>
    public abstract partial class UserSpanishRegisterControllerGenerated : CommunityControllerBase<UserSpanishRegisterModel>
    {
        private const string AREA_NAME = "Users";

        private const string CONTROLLER_NAME = "UserSpanishRegister";

        private const string VIEW_NAME = "UserSpanishRegister";

        /// <summary>
        /// Perspetiva atual da View
        /// </summary>
        private UserSpanishRegisterPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Ação de acesso atual da View
        /// </summary>
        private UserSpanishRegisterInitActionEnum? _currentInitAction;

        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return "UserSpanishRegister";
            }
        }

        public override string ViewName
        {
            get
            {
                return "UserSpanishRegister";
            }
        }

        public override string ScreenCode
        {
            get
            {
                // The screen code has the form release.area.controller, built from the same values
                // as ReleaseName, AreaName and ControllerName.
                return "Community.Users.UserSpanishRegister";
            }
        }

        /// <summary>
        /// This returns true together with the "PublicDefault" master page name below, so the
        /// screen renders inside that shared public master.
        /// </summary>
        protected override bool IsSharedMaster
        {
            get
            {
                return true;
            }
        }

        protected override string MasterPageName
        {
            get
            {
                return "PublicDefault";
            }
        }

        /// <summary>
        /// Elemento MVCViewForm: frmMainForm
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Elemento MVCViewDiv: divMainFormContainer
        /// </summary>
        protected MVCViewDiv _divMainFormContainer;

        /// <summary>
        /// Elemento MVCViewDiv: divRegisterUser_StepRegisterWorkflow
        /// </summary>
        protected MVCViewDiv _divRegisterUser_StepRegisterWorkflow;

        /// <summary>
        /// Elemento MVCViewDiv: divStepRegisterWorkflow_Step1
        /// </summary>
        protected MVCViewDiv _divStepRegisterWorkflow_Step1;

        /// <summary>
        /// Elemento MVCViewSpan: spnStepRegisterWorkflow_Step1_Value
        /// </summary>
        protected MVCViewSpan _spnStepRegisterWorkflow_Step1_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divRightTriangle_Step1
        /// </summary>
        protected MVCViewDiv _divRightTriangle_Step1;

        /// <summary>
        /// Elemento MVCViewDiv: divStepRegisterWorkflow_Step2
        /// </summary>
        protected MVCViewDiv _divStepRegisterWorkflow_Step2;

        /// <summary>
        /// Elemento MVCViewSpan: spnStepRegisterWorkflow_Step2_Value
        /// </summary>
        protected MVCViewSpan _spnStepRegisterWorkflow_Step2_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divRightTriangle_Step2
        /// </summary>
        protected MVCViewDiv _divRightTriangle_Step2;

        /// <summary>
        /// Elemento MVCViewDiv: divStepRegisterWorkflow_Step3
        /// </summary>
        protected MVCViewDiv _divStepRegisterWorkflow_Step3;

        /// <summary>
        /// Elemento MVCViewSpan: spnStepRegisterWorkflow_Step3_Value
        /// </summary>
        protected MVCViewSpan _spnStepRegisterWorkflow_Step3_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divRightTriangle_Step3
        /// </summary>
        protected MVCViewDiv _divRightTriangle_Step3;

        /// <summary>
        /// Elemento MVCViewBreakline: breakLine_1
        /// </summary>
        protected MVCViewBreakline _brkbreakLine_1;

        /// <summary>
        /// Elemento MVCViewDiv: divRegisterUser_Content
        /// </summary>
        protected MVCViewDiv _divRegisterUser_Content;

        /// <summary>
        /// Elemento MVCViewDiv: divRegisterUser_Content_ManualSignup
        /// </summary>
        protected MVCViewDiv _divRegisterUser_Content_ManualSignup;

        /// <summary>
        /// Elemento MVCViewDiv: divUserRegister_MainContent
        /// </summary>
        protected MVCViewDiv _divUserRegister_MainContent;

        /// <summary>
        /// Elemento MVCViewDiv: divUserRegister_Content
        /// </summary>
        protected MVCViewDiv _divUserRegister_Content;

        /// <summary>
        /// Elemento MVCViewDiv: divContent_Title
        /// </summary>
        protected MVCViewDiv _divContent_Title;

        /// <summary>
        /// Elemento MVCViewSpan: spnContent_Title_Value
        /// </summary>
        protected MVCViewSpan _spnContent_Title_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_Main_Left
        /// </summary>
        protected MVCViewDiv _divContainer_Main_Left;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_FullName
        /// </summary>
        protected MVCViewDiv _divContainer_FullName;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_FullName_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_FullName_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_FullName_Field
        /// </summary>
        protected MVCViewSpan _spnContainer_FullName_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_FullName_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_FullName_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_FirstLastName
        /// </summary>
        protected MVCViewDiv _divContainer_FirstLastName;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_FirstLastName_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_FirstLastName_Label;

        /// <summary>
        /// Elemento MVCViewTextBox: txtContainer_FirstLastName_Field
        /// </summary>
        protected MVCViewTextBox _txtContainer_FirstLastName_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_FirstLastName_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_FirstLastName_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_Country
        /// </summary>
        protected MVCViewDiv _divContainer_Country;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_Country_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_Country_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_Country_Field
        /// </summary>
        protected MVCViewSpan _spnContainer_Country_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_Country_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_Country_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_CompanyName
        /// </summary>
        protected MVCViewDiv _divContainer_CompanyName;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_CompanyName_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_CompanyName_Label;

        /// <summary>
        /// Elemento MVCViewLookup: lkpCompanyName
        /// </summary>
        protected MVCViewLookup _lkpCompanyName;

        /// <summary>
        /// Elemento MVCViewHidden: hdnCompanyNameHidden
        /// </summary>
        protected MVCViewHidden _hdnCompanyNameHidden;

        /// <summary>
        /// Elemento MVCViewTextBox: txtCompanyNameText
        /// </summary>
        protected MVCViewTextBox _txtCompanyNameText;

        /// <summary>
        /// Elemento MVCViewDiv: divCompanyInfoContainer
        /// </summary>
        protected MVCViewDiv divCompanyInfoContainer;

        /// <summary>
        /// Elemento MVCViewImage: imgCompanyImage
        /// </summary>
        protected MVCViewImage imgCompanyImage;

        /// <summary>
        /// Elemento MVCViewDiv: divCompanyInfo
        /// </summary>
        protected MVCViewDiv divCompanyInfo;

        /// <summary>
        /// Elemento MVCViewSpan: spnCompanyName
        /// </summary>
        protected MVCViewSpan spnCompanyName;

        /// <summary>
        /// Elemento MVCViewBreakline: divCompanyInfoBrkbreakline
        /// </summary>
        protected MVCViewBreakline divCompanyInfoBrkbreakline;

        /// <summary>
        /// Elemento MVCViewSpan: spnCompanyDetails
        /// </summary>
        protected MVCViewSpan spnCompanyDetails;

        /// <summary>
        /// Elemento MVCViewDiv: divCompanyInfoContainerDivdummy
        /// </summary>
        protected MVCViewDiv divCompanyInfoContainerDivdummy;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_CompanyName_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_CompanyName_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_SelectedCompanyInfoContainer
        /// </summary>
        protected MVCViewDiv _divContainer_SelectedCompanyInfoContainer;

        /// <summary>
        /// Elemento MVCViewDiv: divSelectedCompanyInfoContainer_Label
        /// </summary>
        protected MVCViewDiv _divSelectedCompanyInfoContainer_Label;

        /// <summary>
        /// Elemento MVCViewDiv: divSelectedCompanyInfoContainer
        /// </summary>
        protected MVCViewDiv _divSelectedCompanyInfoContainer;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_Email
        /// </summary>
        protected MVCViewDiv _divContainer_Email;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_Email_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_Email_Label;

        /// <summary>
        /// Elemento MVCViewTextBox: txtContainer_Email_Field
        /// </summary>
        protected MVCViewTextBox _txtContainer_Email_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_Email_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_Email_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_Username
        /// </summary>
        protected MVCViewDiv _divContainer_Username;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_Username_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_Username_Label;

        /// <summary>
        /// Elemento MVCViewLookup: lkpUserName
        /// </summary>
        protected MVCViewLookup _lkpUserName;

        /// <summary>
        /// Elemento MVCViewHidden: hdnUserNameHidden
        /// </summary>
        protected MVCViewHidden _hdnUserNameHidden;

        /// <summary>
        /// Elemento MVCViewTextBox: txtUserNameText
        /// </summary>
        protected MVCViewTextBox _txtUserNameText;

        /// <summary>
        /// Elemento MVCViewSpan: spnItemName
        /// </summary>
        protected MVCViewSpan spnItemName;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_Username_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_Username_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_PasswordValidation
        /// </summary>
        protected MVCViewDiv _divContainer_PasswordValidation;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_Password_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_Password_Label;

        /// <summary>
        /// Elemento MVCViewPassword: pwdContainer_Password_Field
        /// </summary>
        protected MVCViewPassword _pwdContainer_Password_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_Password_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_Password_Mandatory;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_ConfirmPassword_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_ConfirmPassword_Label;

        /// <summary>
        /// Elemento MVCViewPassword: pwdContainer_ConfirmPassword_Field
        /// </summary>
        protected MVCViewPassword _pwdContainer_ConfirmPassword_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_ConfirmPassword_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_ConfirmPassword_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_PasswordMeter
        /// </summary>
        protected MVCViewDiv _divContainer_PasswordMeter;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_PasswordMeter_Label
        /// </summary>
        protected MVCViewDiv _divContainer_PasswordMeter_Label;

        /// <summary>
        /// Elemento MVCViewPasswordMeter: pmContainer_PasswordMeter_Value
        /// </summary>
        protected MVCViewPasswordMeter _pmContainer_PasswordMeter_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_SecurityQuestion
        /// </summary>
        protected MVCViewDiv _divContainer_SecurityQuestion;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_SecurityQuestion_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_SecurityQuestion_Label;

        /// <summary>
        /// Elemento MVCViewSelect: selContainer_SecurityQuestion_Field
        /// </summary>
        protected MVCViewSelect _selContainer_SecurityQuestion_Field;

        /// <summary>
        /// Elemento MVCViewScript: scrShowHideOwnSecurityQuestion
        /// </summary>
        protected MVCViewScript _scrShowHideOwnSecurityQuestion;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_SecurityQuestion_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_SecurityQuestion_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_OwnSecurityQuestion
        /// </summary>
        protected MVCViewDiv _divContainer_OwnSecurityQuestion;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_OwnSecurityQuestion_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_OwnSecurityQuestion_Label;

        /// <summary>
        /// Elemento MVCViewTextBox: txtContainer_OwnSecurityQuestion_Field
        /// </summary>
        protected MVCViewTextBox _txtContainer_OwnSecurityQuestion_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_OwnSecurityQuestion_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_OwnSecurityQuestion_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_SecurityAnswer
        /// </summary>
        protected MVCViewDiv _divContainer_SecurityAnswer;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_SecurityAnswer_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_SecurityAnswer_Label;

        /// <summary>
        /// Elemento MVCViewTextBox: txtContainer_SecurityAnswer_Field
        /// </summary>
        protected MVCViewTextBox _txtContainer_SecurityAnswer_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_SecurityAnswer_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_SecurityAnswer_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_SecurityMobilePhone
        /// </summary>
        protected MVCViewDiv _divContainer_SecurityMobilePhone;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_SecurityMobilePhone_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_SecurityMobilePhone_Label;

        /// <summary>
        /// Elemento MVCViewSelect: selContainer_SecurityMobilePhone_CallingCode_Field
        /// </summary>
        protected MVCViewSelect _selContainer_SecurityMobilePhone_CallingCode_Field;

        /// <summary>
        /// Elemento MVCViewTextBox: txtContainer_SecurityMobilePhone_Field
        /// </summary>
        protected MVCViewTextBox _txtContainer_SecurityMobilePhone_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_SecurityMobilePhone_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_SecurityMobilePhone_Mandatory;

        /// <summary>
        /// Elemento MVCViewScript: scrLimitInputChars
        /// </summary>
        protected MVCViewScript _scrLimitInputChars;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_TimeZoneList
        /// </summary>
        protected MVCViewDiv _divContainer_TimeZoneList;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_TimeZoneList_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_TimeZoneList_Label;

        /// <summary>
        /// Elemento MVCViewSelect: selContainer_TimeZoneList_Field
        /// </summary>
        protected MVCViewSelect _selContainer_TimeZoneList_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_TimeZoneList_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_TimeZoneList_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_ID
        /// </summary>
        protected MVCViewDiv _divContainer_ID;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_ID_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_ID_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_ID_Field_Container
        /// </summary>
        protected MVCViewSpan _spnContainer_ID_Field_Container;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_ID_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_ID_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_IDNumber
        /// </summary>
        protected MVCViewDiv _divContainer_IDNumber;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_IDNumber_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_IDNumber_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_IDNumber_Field
        /// </summary>
        protected MVCViewSpan _spnContainer_IDNumber_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_IDNumber_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_IDNumber_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_IssueDate
        /// </summary>
        protected MVCViewDiv _divContainer_IssueDate;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_IssueDate_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_IssueDate_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_IssueDate_Field
        /// </summary>
        protected MVCViewSpan _spnContainer_IssueDate_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_IssueDate_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_IssueDate_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_ExpirationDate
        /// </summary>
        protected MVCViewDiv _divContainer_ExpirationDate;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_ExpirationDate_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_ExpirationDate_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_ExpirationDate_Field
        /// </summary>
        protected MVCViewSpan _spnContainer_ExpirationDate_Field;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_ExpirationDate_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_ExpirationDate_Mandatory;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_AssoAuthCertUser
        /// </summary>
        protected MVCViewDiv _divContainer_AssoAuthCertUser;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_AssoAuthCertUser_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_AssoAuthCertUser_Label;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_AssoAuthCertUser_Field
        /// </summary>
        protected MVCViewDiv _divContainer_AssoAuthCertUser_Field;

        /// <summary>
        /// Elemento MVCViewCheckBox: chkContainer_AssoAuthCertUser_Field_Value
        /// </summary>
        protected MVCViewCheckBox _chkContainer_AssoAuthCertUser_Field_Value;

        /// <summary>
        /// Elemento MVCViewLabel: lblContainer_AssoAuthCertUser_Field_Label
        /// </summary>
        protected MVCViewLabel _lblContainer_AssoAuthCertUser_Field_Label;

        /// <summary>
        /// Elemento MVCViewSpan: spnContainer_AssoAuthCertUser_Mandatory
        /// </summary>
        protected MVCViewSpan _spnContainer_AssoAuthCertUser_Mandatory;

        /// <summary>
        /// Elemento MVCViewScript: scrResizeScriptFix
        /// </summary>
        protected MVCViewScript _scrResizeScriptFix;

        /// <summary>
        /// Elemento MVCViewDiv: divContainer_Main_Right
        /// </summary>
        protected MVCViewDiv _divContainer_Main_Right;

        /// <summary>
        /// Elemento MVCViewDiv: divtablePhoto
        /// </summary>
        protected MVCViewDiv _divtablePhoto;

        /// <summary>
        /// Elemento MVCViewContentZone: divtablePhotoCtzUserImage
        /// </summary>
        protected MVCViewContentZone _divtablePhotoCtzUserImage;

        /// <summary>
        /// Elemento MVCViewButton: btnButtonAddPhoto
        /// </summary>
        protected MVCViewButton _btnButtonAddPhoto;

        /// <summary>
        /// Elemento MVCViewButton: btnButtonChangePhoto
        /// </summary>
        protected MVCViewButton _btnButtonChangePhoto;

        /// <summary>
        /// Elemento MVCViewDiv: divUserRegister_Content_NoCard
        /// </summary>
        protected MVCViewDiv _divUserRegister_Content_NoCard;

        /// <summary>
        /// Elemento MVCViewDiv: divContent_Title_NoCard
        /// </summary>
        protected MVCViewDiv _divContent_Title_NoCard;

        /// <summary>
        /// Elemento MVCViewSpan: spnContent_Title_NoCard_Value
        /// </summary>
        protected MVCViewSpan _spnContent_Title_NoCard_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divContent_NoCard_Content
        /// </summary>
        protected MVCViewDiv _divContent_NoCard_Content;

        /// <summary>
        /// Elemento MVCViewSpan: spnContent_NoCard_Content_Message
        /// </summary>
        protected MVCViewSpan _spnContent_NoCard_Content_Message;

        /// <summary>
        /// Elemento MVCViewBreakline: divContent_NoCard_ContentBrkbreakline_2
        /// </summary>
        protected MVCViewBreakline _divContent_NoCard_ContentBrkbreakline_2;

        /// <summary>
        /// Elemento MVCViewButton: btnProceedButtonToRead
        /// </summary>
        protected MVCViewButton _btnProceedButtonToRead;

        /// <summary>
        /// Elemento MVCViewDiv: divCertificateRow
        /// </summary>
        protected MVCViewDiv _divCertificateRow;

        /// <summary>
        /// Elemento MVCViewSelectedCertificate: scSelectCertificate
        /// </summary>
        protected MVCViewSelectedCertificate _scSelectCertificate;

        /// <summary>
        /// Elemento MVCViewDiv: divUserRegister_SignupType_Menu
        /// </summary>
        protected MVCViewDiv _divUserRegister_SignupType_Menu;

        /// <summary>
        /// Elemento MVCViewDiv: divSignupType_Menu_Container
        /// </summary>
        protected MVCViewDiv _divSignupType_Menu_Container;

        /// <summary>
        /// Elemento MVCViewDiv: divMenu_Content_Title
        /// </summary>
        protected MVCViewDiv _divMenu_Content_Title;

        /// <summary>
        /// Elemento MVCViewSpan: spnMenu_Content_Title_Value
        /// </summary>
        protected MVCViewSpan _spnMenu_Content_Title_Value;

        /// <summary>
        /// Elemento MVCViewDiv: divMenu_Content_ManualSignup
        /// </summary>
        protected MVCViewDiv _divMenu_Content_ManualSignup;

        /// <summary>
        /// Elemento MVCViewImage: imgMenu_Content_ManualSignup_Icon
        /// </summary>
        protected MVCViewImage _imgMenu_Content_ManualSignup_Icon;

        /// <summary>
        /// Elemento MVCViewSpan: spnMenu_Content_ManualSignup_Icon_Label
        /// </summary>
        protected MVCViewSpan _spnMenu_Content_ManualSignup_Icon_Label;

        /// <summary>
        /// Elemento MVCViewDiv: divMenu_Content_SpanishSignup
        /// </summary>
        protected MVCViewDiv _divMenu_Content_SpanishSignup;

        /// <summary>
        /// Elemento MVCViewImage: imgMenu_Content_SpanishSignup_Icon
        /// </summary>
        protected MVCViewImage _imgMenu_Content_SpanishSignup_Icon;

        /// <summary>
        /// Elemento MVCViewSpan: spnMenu_Content_SpanishSignup_Icon_Label
        /// </summary>
        protected MVCViewSpan _spnMenu_Content_SpanishSignup_Icon_Label;

        /// <summary>
        /// Elemento MVCViewDiv: divUserRegister_Proceed
        /// </summary>
        protected MVCViewDiv _divUserRegister_Proceed;

        /// <summary>
        /// Elemento MVCViewSpan: spnConfirmTermsOfUse_Text
        /// </summary>
        protected MVCViewSpan _spnConfirmTermsOfUse_Text;

        /// <summary>
        /// Elemento MVCViewLink: lnkConfirmTermsOfUse_Link
        /// </summary>
        protected MVCViewLink _lnkConfirmTermsOfUse_Link;

        /// <summary>
        /// Elemento MVCViewDiv: divProceed
        /// </summary>
        protected MVCViewDiv _divProceed;

        /// <summary>
        /// Elemento MVCViewSpan: spnProceed_Value
        /// </summary>
        protected MVCViewSpan _spnProceed_Value;

        /// <summary>
        /// Elemento MVCViewDiv: frmMainFormDivHiddenElements
        /// </summary>
        protected MVCViewDiv _frmMainFormDivHiddenElements;

        /// <summary>
        /// Elemento MVCViewHidden: hdnRegisterManualAction
        /// </summary>
        protected MVCViewHidden _hdnRegisterManualAction;

        /// <summary>
        /// Elemento MVCViewHidden: hdnRegisterPortugueseCardAction
        /// </summary>
        protected MVCViewHidden _hdnRegisterPortugueseCardAction;

        /// <summary>
        /// Elemento MVCViewHidden: hdnRegisterSpanishCardAction
        /// </summary>
        protected MVCViewHidden _hdnRegisterSpanishCardAction;

        /// <summary>
        /// Elemento MVCViewHidden: hdnAppletInitData
        /// </summary>
        protected MVCViewHidden _hdnAppletInitData;

        /// <summary>
        /// Elemento MVCViewSignAndUploadApplet: suappsignAndUploadApplet
        /// </summary>
        protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;

        /// <summary>
        /// These fields hold action parameters: Index's realm, GetPhoto's hash, image and crop
        /// data, and the texts sent to the username and company suggestions. Each stays null until
        /// its property is set.
        /// </summary>
        private string _indexRealm;

        private string _getPhotoImageHash;

        private string _getPhotoPhotoImage;

        private string _getPhotoCropData;

        private string _suggestUsernamesUserName;

        private string _suggestCompaniesCompanyName;

        /// <summary>
        /// Parâmetro de Realm do Metodo Index
        /// </summary>
        public string IndexRealm
        {
            get
            {
                return _indexRealm;
            }
            set
            {
                _indexRealm = value;
            }
        }

        /// <summary>
        /// Parâmetro de Hash do Metodo GetPhoto
        /// </summary>
        public string GetPhotoImageHash
        {
            get
            {
                return _getPhotoImageHash;
            }
            set
            {
                _getPhotoImageHash = value;
            }
        }

        /// <summary>
        /// Parâmetro de PhotoImage do Metodo GetPhoto
        /// </summary>
        public string GetPhotoPhotoImage
        {
            get
            {
                return _getPhotoPhotoImage;
            }
            set
            {
                _getPhotoPhotoImage = value;
            }
        }

        /// <summary>
        /// Parâmetro de CropData do Metodo GetPhoto
        /// </summary>
        public string GetPhotoCropData
        {
            get
            {
                return _getPhotoCropData;
            }
            set
            {
                _getPhotoCropData = value;
            }
        }

        /// <summary>
        /// Parâmetro de UserName do Metodo SuggestUsernames
        /// </summary>
        public string SuggestUsernamesUserName
        {
            get
            {
                return _suggestUsernamesUserName;
            }
            set
            {
                _suggestUsernamesUserName = value;
            }
        }

        /// <summary>
        /// Parâmetro de CompanyName do Metodo SuggestCompanies
        /// </summary>
        public string SuggestCompaniesCompanyName
        {
            get
            {
                return _suggestCompaniesCompanyName;
            }
            set
            {
                _suggestCompaniesCompanyName = value;
            }
        }

        /// <summary>
        /// Ecrãs disponíveis na Breadcrumb
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Ecrãs disponíveis na Breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first use and starts empty. Every call returns that same
            // instance, so anything added to it stays for the lifetime of this controller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Inicializa elemento de vista MainForm
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes the build run only once per controller instance. Later calls
            // reuse the existing tree and do not write ViewData again.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                { 
                    Controller = this,
                    Id = "frmMainForm",
                };
                // A fresh collection is created here, so any children set by the object
                // initializer would be replaced.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each Initialize call must come before the Add that follows it. Add takes the
                // field, which stays null until its Initialize method has run.
                InitializeMainFormContainerElement();
                // Children are added in render order: the visible container first, then the
                // hidden-field div, then the applet init data and the applet itself. Reordering
                // these Add calls changes the order of the children in the form.
                _frmMainForm.ChildElements.Add(_divMainFormContainer);
                InitializeMainFormHiddenElementsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivHiddenElements);
                InitializeAppletInitDataElement();
                _frmMainForm.ChildElements.Add(_hdnAppletInitData);
                InitializesignAndUploadAppletElement();
                _frmMainForm.ChildElements.Add(_suappsignAndUploadApplet);
                // The form is stored in ViewData only after its whole subtree has been built, so
                // whatever reads this entry gets the complete form. The key is the same text as
                // the form's Id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Inicializa elemento de vista MainFormContainer
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_divMainFormContainer == null)
            {
                // The container takes _frmMainForm as its parent while that form is still being
                // built. Called on its own before InitializeMainFormElement, its ParentElement
                // stays null.
                _divMainFormContainer = new MVCViewDiv()
                { 
                    Controller = this,
                    Id = "divMainFormContainer",
                    ParentElement = _frmMainForm,
                };
                // The three children run top to bottom: the step indicator for the registration
                // workflow, a line break, then the content area.
                _divMainFormContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The workflow step div is built and added first, so it sits above the content.
                InitializeRegisterUser_StepRegisterWorkflowElement();
                _divMainFormContainer.ChildElements.Add(_divRegisterUser_StepRegisterWorkflow);
                InitializebreakLine_1Element();
                _divMainFormContainer.ChildElements.Add(_brkbreakLine_1);
                // The content div is added last, after the break line, so it sits below the step
                // indicator.
                InitializeRegisterUser_ContentElement();
                _divMainFormContainer.ChildElements.Add(_divRegisterUser_Content);
            }
        }
    }
}
