/*
 * Builds the view elements of the user registration page on demand: the "Proceed" span, the
 * hidden-elements div of the main form, and two hidden elements whose click triggers redirect to
 * the Index action of the UserPortugueseRegister and UserSpanishRegister controllers. Each
 * initializer creates its element only while the backing field is null, so repeated calls reuse
 * the existing instance, and CleanElements sets these fields back to null so the next pass builds
 * a new tree. InitializeElements runs the base initialization, then InitializeMainFormElement,
 * then the OnAfterInitializeElements hook. The perspective placeholder methods read the current
 * perspective but return null, and InitializeModelAttributes seeds the model's user access and
 * suggested-usernames nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.Receiver.Services.Contracts.Model;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Common.Messages;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using System.Web.Configuration;
using System.Web.Http;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using System.Web.Mvc;
using System.Web.Routing;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.Users.ViewModels;
using Fenlalio.CommonLibrary.Converter;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Query;
using Newtonsoft.Json.Linq;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserRegisterControllerGenerated : CommunityControllerBase<UserRegisterModel>
	{

		/// <summary>
		/// Auto generated method to initialize the element:<br />
		/// <b>Proceed</b>
		/// </summary>
		public virtual void InitializeProceed_ValueElement()
				//HtmlSpanInitElement
		{
			// The null guard makes the method idempotent: once the span exists, later calls return
			// without touching it, so values set here are not reapplied after other code changes
			// the span.
			if(this._spnProceed_Value == null) 
			{
				// One wrapper instance is created and then shared by HelpText, Title and Text, so
				// all three carry the same literal "Proceed".
				IValueWrapper<String> tempStringValueWrapper;
				//HtmlSpanDefinitionElement
				tempStringValueWrapper = new StringValueWrapper("Proceed");

				// The element name joins area, page and id into
				// "Community.Users.UserRegister.spnProceed_Value". ParentElement takes whatever
				// _divProceed holds at this moment; if that div has not been built yet, the parent
				// stays null, because the guard above keeps this block from running again.
				this._spnProceed_Value = new MVCViewSpan("Community" + ".Users.UserRegister" + ".spnProceed_Value") 
				{ 
					Controller = this
					, Id = "spnProceed_Value"
					, ParentElement = this._divProceed
					//HtmlFormattedElementTypeInitElement
				
					//HtmlElementDefinitionElement
					, HelpText = tempStringValueWrapper
					, Title = tempStringValueWrapper
					, Text = tempStringValueWrapper
					//RequestUriInitElement
				};
				
				//SentenceElement
				if(this._spnProceed_Value.Text is StringFormatValueWrapper)
				{
					// This block runs only when Text is a StringFormatValueWrapper. It builds one
					// tuple per inner value, in the wrapper's own order.
					List<Object> sentenceValuesList = new List<Object>();
					
					// The "as" cast cannot yield null here because the "is" test above has already
					// matched the same property.
					StringFormatValueWrapper stringFormatValueWrapper = (this._spnProceed_Value.Text as StringFormatValueWrapper);
			
					//Iterate all wrappers
					foreach(IValueWrapper<String> value in stringFormatValueWrapper.Values)
					{
						// isOriginalValue is fixed at false, so the conditional below always picks
						// TRANSLATED_CHECK_SENTENCE as the first item of each tuple.
						Boolean isOriginalValue = false;
						// A wrapper without a value contributes String.Empty rather than being
						// skipped, so the list length always equals the number of wrappers. For
						// example, three values where the second is unset give three tuples whose
						// second items are the first text, "", and the third text.
						sentenceValuesList.Add(new Tuple<String, String>((isOriginalValue) ? (Constants.ORIGINAL_CHECK_SENTENCE) : (Constants.TRANSLATED_CHECK_SENTENCE), (value.HasValue) ? 
						(value.Value) 
						: (String.Empty)
						));
					}
					
					// The list is serialized into the data-sentencevalues attribute of the span,
					// replacing any earlier value stored under that key.
					this._spnProceed_Value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				//ParameterElement
				//RefreshTriggerElement
			}
		}

		/// <summary>
		/// Auto generated method to initialize the hidden form elements and the elements inside
		/// </summary>
		public virtual void InitializeMainFormHiddenElementsElement()
				//AutobahnHiddenFormElementInitializeElement
		{
			// This uses the same lazy guard as the other initializers. The DisplayNone CSS class
			// is set on the container div.
			if(this._frmMainFormDivHiddenElements == null)
			{
				// The div is assigned before the hidden elements are initialized, so their
				// ParentElement assignments see this instance rather than null. The fresh, empty
				// ChildElements collection gives the two Add calls below a target.
				this._frmMainFormDivHiddenElements = new MVCViewDiv(){
					Controller = this,
					Id = "frmMainForm_divHiddenElements",
					CssClass = "DisplayNone",
					ParentElement = this._frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				//VisibleHiddenElementElementInit
				InitializeRegisterPortugueseCardActionElement();
				// The initializer must run before this Add; otherwise the field could still be
				// null and a null entry would be added to the collection.
				this._frmMainFormDivHiddenElements.ChildElements.Add(this._hdnRegisterPortugueseCardAction);


				//VisibleHiddenElementElementInit
				InitializeRegisterSpanishCardActionElement();
				// Because this runs after the Portuguese entry, the children are ordered
				// Portuguese action first, then Spanish action.
				this._frmMainFormDivHiddenElements.ChildElements.Add(this._hdnRegisterSpanishCardAction);

			}
		
		}

		/// <summary>
		/// Auto generated method to initialize the element:<br />
		/// <b>RegisterPortugueseCardAction</b><br />
		/// <b>Default Value:</b> 
		/// </summary>
		public virtual void InitializeRegisterPortugueseCardActionElement()
				//AutobahnHiddenElementInitializeElement
		{
			// If this is called directly, before InitializeMainFormHiddenElementsElement has
			// created the div, ParentElement is set to null and is never corrected, since the
			// guard skips recreation.
			if(this._hdnRegisterPortugueseCardAction == null)
			{
				// Id and Name are identical. The click trigger added below redirects to
				// UserPortugueseRegister/Index within AREA_NAME and passes prevCtxUrl and
				// prevCtxLbl, taken from the values that Model.CurrentUrl and
				// Model.CurrentPageName hold when the element is created.
				this._hdnRegisterPortugueseCardAction = new MVCViewHidden(){
					Controller = this,
					Id  = "hdnRegisterPortugueseCardAction",
					Name = "hdnRegisterPortugueseCardAction",
					ParentElement = this._frmMainFormDivHiddenElements
				};

				//Add an event for redirect
				this._hdnRegisterPortugueseCardAction.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "UserPortugueseRegister",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, 
						new MVCViewArgument{Name = "prevCtxLbl", Value = this.Model.CurrentPageName})
				});

				// The action path repeats the controller and action names used by the redirect
				// trigger. Renaming one without the other makes the configuration lookup and the
				// redirect refer to different actions.
				base.GetServiceActionConfiguration(new List<String>(){ActionPath.ControllerAction("UserPortugueseRegister", "Index")}, this._hdnRegisterPortugueseCardAction);
				

			}
		}
		/// <summary>
		/// Auto generated method to initialize the element:<br />
		/// <b>RegisterSpanishCardAction</b><br />
		/// <b>Default Value:</b> 
		/// </summary>
		public virtual void InitializeRegisterSpanishCardActionElement()
				//AutobahnHiddenElementInitializeElement
		{
			// This mirrors the Portuguese initializer, with the same null-parent case when it is
			// called before the hidden-elements div exists.
			if(this._hdnRegisterSpanishCardAction == null)
			{
				// The trigger added below targets UserSpanishRegister/Index and carries the same
				// prevCtxUrl and prevCtxLbl arguments from the model.
				this._hdnRegisterSpanishCardAction = new MVCViewHidden(){
					Controller = this,
					Id  = "hdnRegisterSpanishCardAction",
					Name = "hdnRegisterSpanishCardAction",
					ParentElement = this._frmMainFormDivHiddenElements
				};

				//Add an event for redirect
				this._hdnRegisterSpanishCardAction.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "UserSpanishRegister",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument{Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, 
						new MVCViewArgument{Name = "prevCtxLbl", Value = this.Model.CurrentPageName})
				});

				// The path must stay in step with the controller and action names in the trigger
				// above.
				base.GetServiceActionConfiguration(new List<String>(){ActionPath.ControllerAction("UserSpanishRegister", "Index")}, this._hdnRegisterSpanishCardAction);
				

			}
		}
		/// <summary>
		/// Auto generated method to initialize the elements
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, so anything the base class builds exists before
			// the main form elements are created.
			base.InitializeElements();
			

			// OnAfterInitializeElements runs only after this call returns, so an override of that
			// hook sees the main form elements built here.
			this.InitializeMainFormElement();

			//|custom code|//

			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes the placeholder value for the current perspective
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			// The result is never assigned, so every call returns null whatever key or element is
			// passed. Reading CurrentPerspective has no effect on the result, and a non-null
			// placeholder can come only from an override.
			IValueWrapper<String> result = null;
			var _ = this.Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Initializes the placeholder help text for the current perspective
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			// This returns null for every key. An override is needed to supply a help text.
			IValueWrapper<String> result = null;
			var _ = this.Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Initializes the placeholder tooltip for the current perspective
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			// This returns null for every key. An override is needed to supply a tooltip.
			IValueWrapper<String> result = null;
			var _ = this.Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Cleans the ViewElements
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting every cached element field to null makes each lazy guard build a new element
			// on the next initialization. A field left out of this list would keep its old
			// element, still linked to the old parent.
			this._frmMainForm = null;
			this._divMainFormContainer = null;
			this._divRegisterUser_StepRegisterWorkflow = null;
			this._divStepRegisterWorkflow_Step1 = null;
			this._spnStepRegisterWorkflow_Step1_Value = null;
			this._divRightTriangle_Step1 = null;
			this._divStepRegisterWorkflow_Step2 = null;
			this._spnStepRegisterWorkflow_Step2_Value = null;
			this._divRightTriangle_Step2 = null;
			this._divStepRegisterWorkflow_Step3 = null;
			this._spnStepRegisterWorkflow_Step3_Value = null;
			this._divRightTriangle_Step3 = null;
			this._brkbreakLine_1 = null;
			this._divRegisterUser_Content = null;
			this._divRegisterUser_Content_ManualSignup = null;
			this._divUserRegister_MainContent = null;
			this._divUserRegister_Content = null;
			this._divContent_Title = null;
			this._spnContent_Title_Value = null;
			this._divContainer_Main_Left = null;
			this._divContainer_FirstLastName = null;
			this._lblContainer_FirstLastName_Label = null;
			this._txtContainer_FirstLastName_Field = null;
			this._spnContainer_FirstLastName_Mandatory = null;
			this._divContainer_Surname = null;
			this._lblContainer_Surname_Label = null;
			this._txtContainer_Surname_Field = null;
			this._spnContainer_Surname_Mandatory = null;
			this._divContainer_BirthDate = null;
			this._lblContainer_BirthDate_Label = null;
			this._dtbContainer_BirthDate_Field = null;
			this._spnContainer_BirthDate_Mandatory = null;
			this._divYoungGroupInfo = null;
			this._spnYoungGroupText = null;
			this._divContainer_EducationalLevel = null;
			this._lblContainer_EducationalLevel_Label = null;
			this._selContainer_EducationalLevel_Field = null;
			this._spnContainer_EducationalLevel_Mandatory = null;
			this._divContainer_Gender = null;
			this._lblContainer_Gender_Label = null;
			this._selContainer_Gender_Field = null;
			this._spnContainer_Gender_Mandatory = null;
			this._divContainer_HasDisabilities = null;
			this._lblHasDisabilitiesLabel = null;
			this._rdbgHasDisabilitiesField = null;
			this._scrShowHideDisabilities = null;
			this._spnContainer_HasDisabilities_Mandatory = null;
			this._divContainer_Disabilities = null;
			this._divContainer_Auditory = null;
			this._lblAuditory = null;
			this._rdbgAuditoryField = null;
			this._spnContainer_Auditory_Mandatory = null;
			this._divContainer_Physical = null;
			this._lblPhysical = null;
			this._rdbgPhysicalField = null;
			this._spnContainer_Physical_Mandatory = null;
			this._divContainer_Intellectual = null;
			this._lblIntellectual = null;
			this._rdbgIntellectualField = null;
			this._spnContainer_Intellectual_Mandatory = null;
			this._divContainer_Multiple = null;
			this._lblMultiple = null;
			this._rdbgMultipleField = null;
			this._spnContainer_Multiple_Mandatory = null;
			this._divContainer_Psychosocial = null;
			this._lblPsychosocial = null;
			this._rdbgPsychosocialField = null;
			this._spnContainer_Psychosocial_Mandatory = null;
			this._divContainer_Deafblindness = null;
			this._lblDeafblindness = null;
			this._rdbgDeafblindnessField = null;
			this._spnContainer_Deafblindness_Mandatory = null;
			this._divContainer_Visual = null;
			this._lblVisual = null;
			this._rdbgVisualField = null;
			this._spnContainer_Visual_Mandatory = null;
			this._divContainer_Country = null;
			this._lblContainer_Country_Label = null;
			this._selContainer_Country_Field = null;
			this._spnContainer_Country_Mandatory = null;
			this._divContainer_CompanyName = null;
			this._lblContainer_CompanyName_Label = null;
			this._lkpCompanyName = null;
			this._hdnCompanyNameHidden = null;
			this._txtCompanyNameText = null;
			// These fields have no underscore prefix, but they are cleared the same way as the
			// rest and must stay in this list.
			this.divCompanyInfoContainer = null;
			this.imgCompanyImage = null;
			this.divCompanyInfo = null;
			this.spnCompanyName = null;
			this.divCompanyInfoBrkbreakline = null;
			this.spnCompanyDetails = null;
			this.divCompanyInfoContainerDivdummy = null;
			this._spnContainer_CompanyName_Mandatory = null;
			this._divContainer_SelectedCompanyInfoContainer = null;
			this._divSelectedCompanyInfoContainer_Label = null;
			this._divSelectedCompanyInfoContainer = null;
			this._divContainer_Email = null;
			this._lblContainer_Email_Label = null;
			this._txtContainer_Email_Field = null;
			this._spnContainer_Email_Mandatory = null;
			this._divContainer_EmailValidation = null;
			this._lblContainer_EmailValidation_Label = null;
			this._txtContainer_EmailValidation_Field = null;
			this._spnContainer_EmailValidation_Mandatory = null;
			this._divContainer_Username = null;
			this._lblContainer_Username_Label = null;
			this._lkpUserName = null;
			this._hdnUserNameHidden = null;
			this._txtUserNameText = null;
			this.spnItemName = null;
			this._spnContainer_Username_Mandatory = null;
			this._divContainer_PasswordValidation = null;
			this._lblContainer_Password_Label = null;
			this._pwdContainer_Password_Field = null;
			this._spnContainer_Password_Mandatory = null;
			this._lblContainer_ConfirmPassword_Label = null;
			this._pwdContainer_ConfirmPassword_Field = null;
			this._spnContainer_ConfirmPassword_Mandatory = null;
			this._divContainer_PasswordMeter = null;
			this._divContainer_PasswordMeter_Label = null;
			this._pmContainer_PasswordMeter_Value = null;
			this._divContainer_SecurityQuestion = null;
			this._lblContainer_SecurityQuestion_Label = null;
			this._selContainer_SecurityQuestion_Field = null;
			this._scrShowHideOwnSecurityQuestion = null;
			this._spnContainer_SecurityQuestion_Mandatory_Span = null;
			this._spnContainer_SecurityQuestion_Mandatory = null;
			this._divContainer_OwnSecurityQuestion = null;
			this._lblContainer_OwnSecurityQuestion_Label = null;
			this._txtContainer_OwnSecurityQuestion_Field = null;
			this._spnContainer_OwnSecurityQuestion_Mandatory = null;
			this._divContainer_SecurityAnswer = null;
			this._lblContainer_SecurityAnswer_Label = null;
			this._txtContainer_SecurityAnswer_Field = null;
			this._spnContainer_SecurityAnswer_Mandatory = null;
			this._divContainer_SecurityMobilePhone = null;
			this._lblContainer_SecurityMobilePhone_Label = null;
			this._selContainer_SecurityMobilePhone_CallingCode_Field = null;
			this._scrRemoveInvalidCallingCodes = null;
			this._txtContainer_SecurityMobilePhone_Field = null;
			this._spnContainer_SecurityMobilePhone_Mandatory = null;
			this._scrLimitInputChars = null;
			this._divContainer_TimeZoneList = null;
			this._lblContainer_TimeZoneList_Label = null;
			this._selContainer_TimeZoneList_Field = null;
			this._spnContainer_TimeZoneList_Mandatory = null;
			this._divContainer_Main_Right = null;
			this._divtablePhoto = null;
			this._divtablePhotoCtzUserImage = null;
			this._btnButtonAddPhoto = null;
			this._btnButtonChangePhoto = null;
			this._divUserRegister_SignupType_Menu = null;
			this._divSignupType_Menu_Container = null;
			this._divMenu_Content_Title = null;
			this._spnMenu_Content_Title_Value = null;
			this._divMenu_Content_ManualSignup = null;
			this._imgMenu_Content_ManualSignup_Icon = null;
			this._spnMenu_Content_ManualSignup_Icon_Label = null;
			this._divMenu_Content_PortugueseSignup = null;
			this._imgMenu_Content_PortugueseSignup_Icon = null;
			this._spnMenu_Content_PortugueseSignup_Icon_Label = null;
			this._divMenu_Content_SpanishSignup = null;
			this._imgMenu_Content_SpanishSignup_Icon = null;
			this._spnMenu_Content_SpanishSignup_Icon_Label = null;
			// The Proceed section, including the terms-of-use text and link, is cleared along with
			// its span.
			this._divUserRegister_Proceed = null;
			this._spnConfirmTermsOfUse_Text = null;
			this._lnkConfirmTermsOfUse_Link = null;
			this._divProceed = null;
			// Clearing a field only drops this controller's reference. It does not remove the
			// element from any ChildElements collection it was added to.
			this._spnProceed_Value = null;
			// The hidden-elements div and both hidden action elements are cleared together. This
			// keeps a rebuilt div from collecting the old hidden instances and keeps new hidden
			// elements from pointing at the old div.
			this._frmMainFormDivHiddenElements = null;
			this._hdnRegisterPortugueseCardAction = null;
			this._hdnRegisterSpanishCardAction = null;
		}

		/// <summary>
		/// Defines default Model properties
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			
		}

		/// <summary>
		/// Defines initial values for ValueNodes attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each call replaces the UserAccess node's value with a new UserAccessModel,
			// discarding any earlier value.
			this.Model.UserAccess.Value = new UserAccessModel();
			// The new node must be assigned before the next line, because InitializeChildNodes is
			// called on this freshly assigned value.
			this.Model.SuggestedUsernames.Value = new NodeBase<UserAccessModelValueNode>();
			this.Model.SuggestedUsernames.Value.InitializeChildNodes();
		}
	}
}
