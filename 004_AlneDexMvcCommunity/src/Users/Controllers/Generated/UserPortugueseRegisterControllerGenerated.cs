/*
 * Defines the fixed identity and layout settings of a registration screen controller, and lazily
 * builds the root of its view element tree. The property overrides return constant area,
 * controller, view, release and screen names, plus the master page choice.
 * InitializeMainFormElement creates the form and stores it in ViewData under "frmMainForm". It
 * appends four children in order: the main container, the hidden elements div, the applet init
 * data field and the applet. InitializeMainFormContainerElement fills the container with the
 * workflow div, a line break and the content div. Each element is kept in a protected field, and a
 * null field is the builders' only sign that an element has not been built yet.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        #region Protected Constants
        /// <summary>
        /// Returned by AreaName; the ScreenCode literal repeats this text, so changing the constant
        /// does not change the screen code.
        /// </summary>
        private const string AREA_NAME = "Users";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so
        /// ControllerName and ViewName can be changed on their own.
        /// </summary>
        private const string CONTROLLER_NAME = "UserPortugueseRegister";
        private const string VIEW_NAME = "UserPortugueseRegister";
        #endregion
        #region Private Fields
        /// <summary>
        /// Nullable so that having no value can be told apart from every enum member; both fields
        /// start as null.
        /// </summary>
        private Nullable<UserPortugueseRegisterPerspectiveEnum> _currentPerspective;
        private Nullable<UserPortugueseRegisterInitActionEnum> _currentInitAction;
        #endregion
        #region Protected Properties
        /// <summary>
        /// Fixed release name; it equals the first segment of the ScreenCode literal, but nothing
        /// in the code ties the two together.
        /// </summary>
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
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Reads as release, area and controller name joined by dots ("Community" + "Users" +
        /// "UserPortugueseRegister"). It is written as one literal rather than built from the
        /// constants, so it must be edited by hand if any of those names change.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserPortugueseRegister";
            }
        }
        #endregion
        #region Master Page Properties
        /// <summary>
        /// Together with MasterPageName this selects the "PublicDefault" master page and marks it
        /// as shared; both getters return fixed values on every call.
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
        #endregion
        #region Controller Properties
        /// <summary>
        /// This and each string property below is a plain get/set over its own backing field, with
        /// no checks or trimming; each holds null until a caller sets it.
        /// </summary>
        private string _indexRealm;
        
        public string IndexRealm
        {
            get
            {
                return this._indexRealm;
            }
            set
            {
                this._indexRealm = value;
            }
        }
        
        private string _getPhotoImageHash;
        
        public string GetPhotoImageHash
        {
            get
            {
                return this._getPhotoImageHash;
            }
            set
            {
                this._getPhotoImageHash = value;
            }
        }
        
        private string _getPhotoPhotoImage;
        
        public string GetPhotoPhotoImage
        {
            get
            {
                return this._getPhotoPhotoImage;
            }
            set
            {
                this._getPhotoPhotoImage = value;
            }
        }
        
        private string _getPhotoCropData;
        
        public string GetPhotoCropData
        {
            get
            {
                return this._getPhotoCropData;
            }
            set
            {
                this._getPhotoCropData = value;
            }
        }
        
        private string _suggestUsernamesUserName;
        
        public string SuggestUsernamesUserName
        {
            get
            {
                return this._suggestUsernamesUserName;
            }
            set
            {
                this._suggestUsernamesUserName = value;
            }
        }
        
        private string _suggestCompaniesCompanyName;
        
        public string SuggestCompaniesCompanyName
        {
            get
            {
                return this._suggestCompaniesCompanyName;
            }
            set
            {
                this._suggestCompaniesCompanyName = value;
            }
        }
        #endregion
        #region Default Screen Breadcrumb
        /// <summary>
        /// Creates the list on the first call and returns the same instance afterwards. The result
        /// is empty unless a caller adds codes, and anything a caller adds is seen by every later
        /// call, since no copy is made.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }
        #endregion
        
        #region Public Methods
        /// <summary>
        /// The null check wraps the whole body, so the form is built only once. A second call
        /// neither rebuilds the tree, adds children twice nor writes ViewData again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form gets no parent and is assigned to _frmMainForm before any child is
                // initialized, so the children built below can read it as their ParentElement.
                _frmMainForm = new MVCViewForm(null)
                    {
                        Controller = this, 
                        Id = "frmMainForm", 
                    };
                
                // The collection must exist before the Add calls that follow. Children end up in
                // call order: container, hidden elements, applet init data, then the applet.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Each Initialize call runs just before its field is read, so the element added is
                // whatever that call left in the field. If the field was already set, the
                // builder's null check skips creation and the existing element is added.
                InitializeMainFormContainerElement();
                this._frmMainForm.ChildElements.Add(_divMainFormContainer);
                
                InitializeMainFormHiddenElementsElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormDivHiddenElements);
                
                InitializeAppletInitDataElement();
                this._frmMainForm.ChildElements.Add(_hdnAppletInitData);
                
                InitializesignAndUploadAppletElement();
                this._frmMainForm.ChildElements.Add(_suappsignAndUploadApplet);
                
                // Stored under the same text as the form's Id, which makes the finished tree
                // reachable from the view by that key.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Guarded by its own null check, so it can be called directly or through
        /// InitializeMainFormElement without building the container twice.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (_divMainFormContainer == null)
            {
                // ParentElement is read from _frmMainForm at this moment. When reached from
                // InitializeMainFormElement the form already exists, but a direct call made before
                // the form is built leaves the parent null for good, because the null check stops
                // later calls from setting it.
                _divMainFormContainer = new MVCViewDiv(null)
                    {
                        Controller = this, 
                        Id = "divMainFormContainer", 
                        ParentElement = _frmMainForm, 
                    };
                
                // Created before the Adds below; children are the workflow div, the line break and
                // the content div, appended in that order.
                this._divMainFormContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeRegisterUser_StepRegisterWorkflowElement();
                this._divMainFormContainer.ChildElements.Add(_divRegisterUser_StepRegisterWorkflow);
                
                InitializebreakLine_1Element();
                this._divMainFormContainer.ChildElements.Add(_brkbreakLine_1);
                
                InitializeRegisterUser_ContentElement();
                this._divMainFormContainer.ChildElements.Add(_divRegisterUser_Content);
            }
        }
        
        #endregion
        
        #region Protected Fields
        /// <summary>
        /// Element fields start as null, and the Initialize methods use that null as their "not yet
        /// built" test. Assigning one beforehand therefore makes its builder skip creation and
        /// reuse the assigned element.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _divMainFormContainer;
        /// <summary>
        /// First child of the container, ahead of _brkbreakLine_1 and _divRegisterUser_Content,
        /// matching the Add order in InitializeMainFormContainerElement.
        /// </summary>
        protected MVCViewDiv _divRegisterUser_StepRegisterWorkflow;
        protected MVCViewDiv _divStepRegisterWorkflow_Step1;
        protected MVCViewSpan _spnStepRegisterWorkflow_Step1_Value;
        protected MVCViewDiv _divRightTriangle_Step1;
        protected MVCViewDiv _divStepRegisterWorkflow_Step2;
        protected MVCViewSpan _spnStepRegisterWorkflow_Step2_Value;
        protected MVCViewDiv _divRightTriangle_Step2;
        protected MVCViewDiv _divStepRegisterWorkflow_Step3;
        protected MVCViewSpan _spnStepRegisterWorkflow_Step3_Value;
        protected MVCViewDiv _divRightTriangle_Step3;
        /// <summary>
        /// Separates the workflow div from the content div inside the container; it is the
        /// container's second child.
        /// </summary>
        protected MVCViewBreakline _brkbreakLine_1;
        /// <summary>
        /// Third and last child the shown builder adds to the container.
        /// </summary>
        protected MVCViewDiv _divRegisterUser_Content;
        protected MVCViewDiv _divRegisterUser_Content_ManualSignup;
        protected MVCViewDiv _divUserRegister_MainContent;
        protected MVCViewDiv _divUserRegister_Content;
        protected MVCViewDiv _divContent_Title;
        protected MVCViewSpan _spnContent_Title_Value;
        protected MVCViewDiv _divContainer_Main_Left;
        protected MVCViewDiv _divContainer_FullName;
        protected MVCViewLabel _lblContainer_FullName_Label;
        protected MVCViewSpan _spnContainer_FullName_Field;
        protected MVCViewSpan _spnContainer_FullName_Mandatory;
        protected MVCViewDiv _divContainer_FirstLastName;
        protected MVCViewLabel _lblContainer_FirstLastName_Label;
        protected MVCViewTextBox _txtContainer_FirstLastName_Field;
        protected MVCViewSpan _spnContainer_FirstLastName_Mandatory;
        protected MVCViewDiv _divContainer_Country;
        protected MVCViewLabel _lblContainer_Country_Label;
        protected MVCViewSpan _spnContainer_Country_Field;
        protected MVCViewSpan _spnContainer_Country_Mandatory;
        protected MVCViewDiv _divContainer_CompanyName;
        protected MVCViewLabel _lblContainer_CompanyName_Label;
        protected MVCViewLookup _lkpCompanyName;
        protected MVCViewHidden _hdnCompanyNameHidden;
        protected MVCViewTextBox _txtCompanyNameText;
        protected MVCViewDiv divCompanyInfoContainer;
        protected MVCViewImage imgCompanyImage;
        protected MVCViewDiv divCompanyInfo;
        protected MVCViewSpan spnCompanyName;
        protected MVCViewBreakline divCompanyInfoBrkbreakline;
        protected MVCViewSpan spnCompanyDetails;
        protected MVCViewDiv divCompanyInfoContainerDivdummy;
        protected MVCViewSpan _spnContainer_CompanyName_Mandatory;
        protected MVCViewDiv _divContainer_SelectedCompanyInfoContainer;
        protected MVCViewDiv _divSelectedCompanyInfoContainer_Label;
        protected MVCViewDiv _divSelectedCompanyInfoContainer;
        protected MVCViewDiv _divContainer_Email;
        protected MVCViewLabel _lblContainer_Email_Label;
        protected MVCViewTextBox _txtContainer_Email_Field;
        protected MVCViewSpan _spnContainer_Email_Mandatory;
        protected MVCViewDiv _divContainer_Username;
        protected MVCViewLabel _lblContainer_Username_Label;
        protected MVCViewLookup _lkpUserName;
        protected MVCViewHidden _hdnUserNameHidden;
        protected MVCViewTextBox _txtUserNameText;
        protected MVCViewSpan spnItemName;
        protected MVCViewSpan _spnContainer_Username_Mandatory;
        protected MVCViewDiv _divContainer_PasswordValidation;
        protected MVCViewLabel _lblContainer_Password_Label;
        protected MVCViewPassword _pwdContainer_Password_Field;
        protected MVCViewSpan _spnContainer_Password_Mandatory;
        protected MVCViewLabel _lblContainer_ConfirmPassword_Label;
        protected MVCViewPassword _pwdContainer_ConfirmPassword_Field;
        protected MVCViewSpan _spnContainer_ConfirmPassword_Mandatory;
        protected MVCViewDiv _divContainer_PasswordMeter;
        protected MVCViewDiv _divContainer_PasswordMeter_Label;
        protected MVCViewPasswordMeter _pmContainer_PasswordMeter_Value;
        protected MVCViewDiv _divContainer_SecurityQuestion;
        protected MVCViewLabel _lblContainer_SecurityQuestion_Label;
        protected MVCViewSelect _selContainer_SecurityQuestion_Field;
        protected MVCViewScript _scrShowHideOwnSecurityQuestion;
        protected MVCViewSpan _spnContainer_SecurityQuestion_Mandatory;
        protected MVCViewDiv _divContainer_OwnSecurityQuestion;
        protected MVCViewLabel _lblContainer_OwnSecurityQuestion_Label;
        protected MVCViewTextBox _txtContainer_OwnSecurityQuestion_Field;
        protected MVCViewSpan _spnContainer_OwnSecurityQuestion_Mandatory;
        protected MVCViewDiv _divContainer_SecurityAnswer;
        protected MVCViewLabel _lblContainer_SecurityAnswer_Label;
        protected MVCViewTextBox _txtContainer_SecurityAnswer_Field;
        protected MVCViewSpan _spnContainer_SecurityAnswer_Mandatory;
        protected MVCViewDiv _divContainer_SecurityMobilePhone;
        protected MVCViewLabel _lblContainer_SecurityMobilePhone_Label;
        protected MVCViewSelect _selContainer_SecurityMobilePhone_CallingCode_Field;
        protected MVCViewTextBox _txtContainer_SecurityMobilePhone_Field;
        protected MVCViewSpan _spnContainer_SecurityMobilePhone_Mandatory;
        protected MVCViewScript _scrLimitInputChars;
        protected MVCViewDiv _divContainer_TimeZoneList;
        protected MVCViewLabel _lblContainer_TimeZoneList_Label;
        protected MVCViewSelect _selContainer_TimeZoneList_Field;
        protected MVCViewSpan _spnContainer_TimeZoneList_Mandatory;
        protected MVCViewDiv _divContainer_Gender;
        protected MVCViewLabel _lblContainer_Gender_Label;
        protected MVCViewSpan _spnContainer_Gender_Field_Container;
        protected MVCViewSpan _spnContainer_Gender_Mandatory;
        protected MVCViewDiv _divContainer_ID;
        protected MVCViewLabel _lblContainer_ID_Label;
        protected MVCViewSpan _spnContainer_ID_Field_Container;
        protected MVCViewSpan _spnContainer_ID_Mandatory;
        protected MVCViewDiv _divContainer_IDNumber;
        protected MVCViewLabel _lblContainer_IDNumber_Label;
        protected MVCViewSpan _spnContainer_IDNumber_Field;
        protected MVCViewSpan _spnContainer_IDNumber_Mandatory;
        protected MVCViewDiv _divContainer_IssueDate;
        protected MVCViewLabel _lblContainer_IssueDate_Label;
        protected MVCViewSpan _spnContainer_IssueDate_Field;
        protected MVCViewSpan _spnContainer_IssueDate_Mandatory;
        protected MVCViewDiv _divContainer_IssueIn;
        protected MVCViewLabel _lblContainer_IssueIn_Label;
        protected MVCViewSpan _spnContainer_IssueIn_Field;
        protected MVCViewSpan _spnContainer_IssueIn_Mandatory;
        protected MVCViewDiv _divContainer_ExpirationDate;
        protected MVCViewLabel _lblContainer_ExpirationDate_Label;
        protected MVCViewSpan _spnContainer_ExpirationDate_Field;
        protected MVCViewSpan _spnContainer_ExpirationDate_Mandatory;
        protected MVCViewDiv _divContainer_AssoAuthCertUser;
        protected MVCViewLabel _lblContainer_AssoAuthCertUser_Label;
        protected MVCViewDiv _divContainer_AssoAuthCertUser_Field;
        protected MVCViewCheckBox _chkContainer_AssoAuthCertUser_Field_Value;
        protected MVCViewLabel _lblContainer_AssoAuthCertUser_Field_Label;
        protected MVCViewSpan _spnContainer_AssoAuthCertUser_Mandatory;
        protected MVCViewScript _scrResizeScriptFix;
        protected MVCViewDiv _divContainer_Main_Right;
        protected MVCViewDiv _divtablePhoto;
        protected MVCViewContentZone _divtablePhotoCtzUserImage;
        protected MVCViewButton _btnButtonAddPhoto;
        protected MVCViewButton _btnButtonChangePhoto;
        protected MVCViewDiv _divUserRegister_Content_NoCard;
        protected MVCViewDiv _divContent_Title_NoCard;
        protected MVCViewSpan _spnContent_Title_NoCard_Value;
        protected MVCViewDiv _divContent_NoCard_Content;
        protected MVCViewSpan _spnContent_NoCard_Content_Message;
        protected MVCViewBreakline _divContent_NoCard_ContentBrkbreakline_2;
        protected MVCViewButton _btnProceedButtonToRead;
        protected MVCViewDiv _divCertificateRow;
        protected MVCViewSelectedCertificate _scSelectCertificate;
        protected MVCViewDiv _divUserRegister_SignupType_Menu;
        protected MVCViewDiv _divSignupType_Menu_Container;
        protected MVCViewDiv _divMenu_Content_Title;
        protected MVCViewSpan _spnMenu_Content_Title_Value;
        protected MVCViewDiv _divMenu_Content_ManualSignup;
        protected MVCViewImage _imgMenu_Content_ManualSignup_Icon;
        protected MVCViewSpan _spnMenu_Content_ManualSignup_Icon_Label;
        protected MVCViewDiv _divMenu_Content_PortugueseSignup;
        protected MVCViewImage _imgMenu_Content_PortugueseSignup_Icon;
        protected MVCViewSpan _spnMenu_Content_PortugueseSignup_Icon_Label;
        protected MVCViewDiv _divUserRegister_Proceed;
        protected MVCViewSpan _spnConfirmTermsOfUse_Text;
        protected MVCViewLink _lnkConfirmTermsOfUse_Link;
        protected MVCViewDiv _divProceed;
        protected MVCViewSpan _spnProceed_Value;
        /// <summary>
        /// Added straight to the form as its second child, so it sits beside the container rather
        /// than inside it.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivHiddenElements;
        protected MVCViewHidden _hdnRegisterManualAction;
        protected MVCViewHidden _hdnRegisterPortugueseCardAction;
        protected MVCViewHidden _hdnRegisterSpanishCardAction;
        /// <summary>
        /// Like the hidden elements div, this field and _suappsignAndUploadApplet are direct
        /// children of the form, added third and fourth, after the container and hidden elements.
        /// </summary>
        protected MVCViewHidden _hdnAppletInitData;
        protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;
        #endregion
        
        #region Elements Lists
        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes; it stays null until that method first
        /// runs and creates it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        #endregion
    }
}
