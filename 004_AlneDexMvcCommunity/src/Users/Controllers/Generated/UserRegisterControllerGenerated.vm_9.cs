/*
 * Defines the fixed identity and shared element fields of the user registration controller, and
 * builds the root of its form element tree. The overridden properties return constant strings for
 * release, area, controller, view, screen code and master page. Protected fields hold one slot per
 * view element so that the initializer methods can create each element once and link it into its
 * parent's ChildElements. InitializeMainFormElement is the entry point: it creates the form, asks
 * the container and hidden-elements initializers to fill their fields, attaches both in that order
 * and publishes the form in ViewData. The action properties are plain get/set slots with no
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
using Fenlalio.Receiver.Services.Contracts.Params;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region ControllerDefinition
	public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
	{
		#region Constants
		/// <summary>
		/// Returned unchanged by AreaName; CONTROLLER_NAME and VIEW_NAME hold the same text, so the
		/// controller and its view share one name.
		/// </summary>
		private const string AREA_NAME = "Users";
		private const string CONTROLLER_NAME = "UserRegister";
		private const string VIEW_NAME = "UserRegister";
		#endregion Constants

		#region Enumerations
		/// <summary>
		/// Nullable, so null can mean that no perspective has been chosen, which no enum member can
		/// express; the init action field below uses the same scheme.
		/// </summary>
		private UserRegisterPerspectiveEnum? _currentPerspective;

		private UserRegisterInitActionEnum? _currentInitAction;
		#endregion Enumerations

		#region Fields
		/// <summary>
		/// Root of the element tree: created once by InitializeMainFormElement, then stored under
		/// ViewData["frmMainForm"].
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// First child of the form, created by InitializeMainFormContainerElement with the form as
		/// its ParentElement.
		/// </summary>
		protected MVCViewDiv _divMainFormContainer;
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
		protected MVCViewBreakline _brkbreakLine_1;
		protected MVCViewDiv _divRegisterUser_Content;
		protected MVCViewDiv _divRegisterUser_Content_ManualSignup;
		protected MVCViewDiv _divUserRegister_MainContent;
		protected MVCViewDiv _divUserRegister_Content;
		protected MVCViewDiv _divContent_Title;
		protected MVCViewSpan _spnContent_Title_Value;
		protected MVCViewDiv _divContainer_Main_Left;
		protected MVCViewDiv _divContainer_FirstLastName;
		protected MVCViewLabel _lblContainer_FirstLastName_Label;
		protected MVCViewTextBox _txtContainer_FirstLastName_Field;
		protected MVCViewSpan _spnContainer_FirstLastName_Mandatory;
		protected MVCViewDiv _divContainer_Surname;
		protected MVCViewLabel _lblContainer_Surname_Label;
		protected MVCViewTextBox _txtContainer_Surname_Field;
		protected MVCViewSpan _spnContainer_Surname_Mandatory;
		protected MVCViewDiv _divContainer_BirthDate;
		protected MVCViewLabel _lblContainer_BirthDate_Label;
		protected MVCViewDateBox _dtbContainer_BirthDate_Field;
		protected MVCViewSpan _spnContainer_BirthDate_Mandatory;
		protected MVCViewDiv _divYoungGroupInfo;
		protected MVCViewSpan _spnYoungGroupText;
		protected MVCViewDiv _divContainer_EducationalLevel;
		protected MVCViewLabel _lblContainer_EducationalLevel_Label;
		protected MVCViewSelect _selContainer_EducationalLevel_Field;
		protected MVCViewSpan _spnContainer_EducationalLevel_Mandatory;
		protected MVCViewDiv _divContainer_Gender;
		protected MVCViewLabel _lblContainer_Gender_Label;
		protected MVCViewSelect _selContainer_Gender_Field;
		protected MVCViewSpan _spnContainer_Gender_Mandatory;
		protected MVCViewDiv _divContainer_HasDisabilities;
		protected MVCViewLabel _lblHasDisabilitiesLabel;
		protected MVCViewRadioButtonGroup _rdbgHasDisabilitiesField;
		protected MVCViewScript _scrShowHideDisabilities;
		protected MVCViewSpan _spnContainer_HasDisabilities_Mandatory;
		protected MVCViewDiv _divContainer_Disabilities;
		protected MVCViewDiv _divContainer_Auditory;
		protected MVCViewLabel _lblAuditory;
		protected MVCViewRadioButtonGroup _rdbgAuditoryField;
		protected MVCViewSpan _spnContainer_Auditory_Mandatory;
		protected MVCViewDiv _divContainer_Physical;
		protected MVCViewLabel _lblPhysical;
		protected MVCViewRadioButtonGroup _rdbgPhysicalField;
		protected MVCViewSpan _spnContainer_Physical_Mandatory;
		protected MVCViewDiv _divContainer_Intellectual;
		protected MVCViewLabel _lblIntellectual;
		protected MVCViewRadioButtonGroup _rdbgIntellectualField;
		protected MVCViewSpan _spnContainer_Intellectual_Mandatory;
		protected MVCViewDiv _divContainer_Multiple;
		protected MVCViewLabel _lblMultiple;
		protected MVCViewRadioButtonGroup _rdbgMultipleField;
		protected MVCViewSpan _spnContainer_Multiple_Mandatory;
		protected MVCViewDiv _divContainer_Psychosocial;
		protected MVCViewLabel _lblPsychosocial;
		protected MVCViewRadioButtonGroup _rdbgPsychosocialField;
		protected MVCViewSpan _spnContainer_Psychosocial_Mandatory;
		protected MVCViewDiv _divContainer_Deafblindness;
		protected MVCViewLabel _lblDeafblindness;
		protected MVCViewRadioButtonGroup _rdbgDeafblindnessField;
		protected MVCViewSpan _spnContainer_Deafblindness_Mandatory;
		protected MVCViewDiv _divContainer_Visual;
		protected MVCViewLabel _lblVisual;
		protected MVCViewRadioButtonGroup _rdbgVisualField;
		protected MVCViewSpan _spnContainer_Visual_Mandatory;
		protected MVCViewDiv _divContainer_Country;
		protected MVCViewLabel _lblContainer_Country_Label;
		protected MVCViewSelect _selContainer_Country_Field;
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
		protected MVCViewDiv _divContainer_EmailValidation;
		protected MVCViewLabel _lblContainer_EmailValidation_Label;
		protected MVCViewTextBox _txtContainer_EmailValidation_Field;
		protected MVCViewSpan _spnContainer_EmailValidation_Mandatory;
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
		protected MVCViewSpan _spnContainer_SecurityQuestion_Mandatory_Span;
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
		protected MVCViewScript _scrRemoveInvalidCallingCodes;
		protected MVCViewTextBox _txtContainer_SecurityMobilePhone_Field;
		protected MVCViewSpan _spnContainer_SecurityMobilePhone_Mandatory;
		protected MVCViewScript _scrLimitInputChars;
		protected MVCViewDiv _divContainer_TimeZoneList;
		protected MVCViewLabel _lblContainer_TimeZoneList_Label;
		protected MVCViewSelect _selContainer_TimeZoneList_Field;
		protected MVCViewSpan _spnContainer_TimeZoneList_Mandatory;
		protected MVCViewDiv _divContainer_Main_Right;
		protected MVCViewDiv _divtablePhoto;
		protected MVCViewContentZone _divtablePhotoCtzUserImage;
		protected MVCViewButton _btnButtonAddPhoto;
		protected MVCViewButton _btnButtonChangePhoto;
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
		protected MVCViewDiv _divMenu_Content_SpanishSignup;
		protected MVCViewImage _imgMenu_Content_SpanishSignup_Icon;
		protected MVCViewSpan _spnMenu_Content_SpanishSignup_Icon_Label;
		protected MVCViewDiv _divUserRegister_Proceed;
		protected MVCViewSpan _spnConfirmTermsOfUse_Text;
		protected MVCViewLink _lnkConfirmTermsOfUse_Link;
		protected MVCViewDiv _divProceed;
		protected MVCViewSpan _spnProceed_Value;
		/// <summary>
		/// Second and last child of the form, so it follows the main container in the form's
		/// ChildElements order.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivHiddenElements;
       	protected MVCViewHidden _hdnRegisterPortugueseCardAction;
 		protected MVCViewHidden _hdnRegisterSpanishCardAction;
		#endregion Fields

		#region Properties
		/// <summary>
		/// Fixed for every instance; the same text also opens the literal in ScreenCode.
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
        /// Written as one literal rather than built from ReleaseName, AREA_NAME and
        /// CONTROLLER_NAME, so renaming any of those leaves this value unchanged until it is edited
        /// by hand.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserRegister";
            }
        }

		/// <summary>
		/// Always true; it is paired with the fixed master page name "PublicDefault" below.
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

		#region ActionProperties
		/// <summary>
		/// This and the following action properties are simple get/set pairs with no validation;
		/// each reads as null until a caller assigns it.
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

		private string _suggestUserNameSelectedUserNameSelected;

		public string SuggestUserNameSelectedUserNameSelected
		{
			get
			{
				return this._suggestUserNameSelectedUserNameSelected;
			}
			set
			{
				this._suggestUserNameSelectedUserNameSelected = value;
			}
		}

		/// <summary>
		/// Nullable, so null means no birth date was supplied, distinct from any real date such as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _checkYoungGroupBirthdate;

		public DateTime? CheckYoungGroupBirthdate
		{
			get
			{
				return this._checkYoungGroupBirthdate;
			}
			set
			{
				this._checkYoungGroupBirthdate = value;
			}
		}
		#endregion ActionProperties
		#endregion Properties

		#region PublicMethods
		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes; stays null until that method runs for
		/// the first time.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// The first call creates an empty list and every later call returns that same instance. A
		/// caller that adds codes to the result therefore changes what all later callers see. For
		/// example, after one caller adds "A", the next call returns a list whose Count is 1.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The null check ensures that a new list is never built over existing contents.
			if(availableScreenCodes == null)
				availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}

		#region Init

		/// <summary>
		/// Builds the form only when _frmMainForm is null. A second call does nothing at all,
		/// including the ViewData assignment, so a form already built is neither rebuilt nor
		/// republished. The child initializers run before their fields are added, because Add
		/// receives whatever the field holds at that moment.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// Controller = this ties the element to this controller instance, and Id matches
				// the ViewData key used below.
				_frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// The container must come first. Its initializer reads _frmMainForm as
					// ParentElement, and by this point the field is already set.
					InitializeMainFormContainerElement();
					_frmMainForm.ChildElements.Add(_divMainFormContainer);

					// Runs after the container, so the hidden elements end up last among the
					// form's children.
					InitializeMainFormHiddenElementsElement();
					_frmMainForm.ChildElements.Add(_frmMainFormDivHiddenElements);

				// Stored only once the whole subtree has been attached, so a view reading this key
				// gets the fully linked tree.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Also guarded by a null check, so it is safe to call again from
		/// InitializeMainFormElement. If it is called on its own before the form exists,
		/// ParentElement is captured as null. The later form initialization then finds the
		/// container already built and skips it, so the container keeps the null parent while still
		/// being added as a child.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if(_divMainFormContainer == null)
			{
				// ParentElement is read from _frmMainForm here, at creation time; later changes to
				// that field do not reach this element.
				_divMainFormContainer = new MVCViewDiv() { Controller = this, Id = "divMainFormContainer", ParentElement = _frmMainForm, };
				_divMainFormContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

					// Children are appended in display order: the step workflow block first, then
					// the line break, then the registration content. Reordering these pairs
					// reorders the container's ChildElements.
					InitializeRegisterUser_StepRegisterWorkflowElement();
					_divMainFormContainer.ChildElements.Add(_divRegisterUser_StepRegisterWorkflow);

					// The break line sits between the workflow steps and the content, so it must
					// stay in the middle of the three additions.
					InitializebreakLine_1Element();
					_divMainFormContainer.ChildElements.Add(_brkbreakLine_1);

					// Last child. Each pair keeps the init call before Add, so the collection
					// receives the newly created content element rather than an unset field.
					InitializeRegisterUser_ContentElement();
					_divMainFormContainer.ChildElements.Add(_divRegisterUser_Content);

			}
		}
		#endregion Init

		#endregion PublicMethods
	}
	#endregion ControllerDefinition

}
