/*
 * Builds the hidden fields that redirect to the Portuguese and Spanish registration Index actions,
 * a hidden field bound to the model's applet init data, and a sign-and-upload applet element. Each
 * of these elements is created only when its backing field is still null. CleanElements resets
 * every cached element field so that the next InitializeElements rebuilds them. Join and
 * ValidateCountry are form post actions: each loads the posted values into the model, then passes
 * a credit check and a before-action meta action before calling an overridable internal method,
 * and records the credit only when the action succeeds. Join also validates a fixed set of
 * registration nodes before any of that runs.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>    
	/// Controller UserPortugueseRegister class that is the parent class of UserPortugueseRegisterController.
	///     <para>
	///     Global documentation: This controller allows Portuguese user to register an account with their citizen card.
	///</para>
	/// </summary>
	public abstract partial class UserPortugueseRegisterControllerGenerated:
			CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserPortugueseRegisterModel>
	{
        	
		/// <summary>
		/// Initializes the _hdnRegisterPortugueseCardAction variable
		/// </summary>
		public virtual void InitializeRegisterPortugueseCardActionElement()
		{
			// The null check lets this method be called any number of times without replacing the
			// element; only CleanElements makes it build a new one.
			if (_hdnRegisterPortugueseCardAction == null)
			{
				// The chained assignment stores the new hidden field in the class field at once,
				// so the later this._hdnRegisterPortugueseCardAction references reach the same
				// object as the local.
				var ___hdnRegisterPortugueseCardAction=this._hdnRegisterPortugueseCardAction = new MVCViewHidden(null);
				___hdnRegisterPortugueseCardAction.Controller = (MVCControllerBase)this;
				___hdnRegisterPortugueseCardAction.Id = "hdnRegisterPortugueseCardAction";
				___hdnRegisterPortugueseCardAction.Name = "hdnRegisterPortugueseCardAction";
				// The hidden-elements container is read at this moment, so it must already be
				// built; if the field is still null, the cast yields null and the element gets no
				// parent.
				___hdnRegisterPortugueseCardAction.ParentElement = (MVCViewElement)_frmMainFormDivHiddenElements;
				// The click trigger redirects to the UserPortugueseRegister Index action in
				// AREA_NAME and passes the current page context as two named arguments.
				this._hdnRegisterPortugueseCardAction.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = (MVCControllerBase)this,
					AreaName = AREA_NAME,
					ControllerName = "UserPortugueseRegister",
					ActionName = "Index",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// Model.CurrentUrl and Model.CurrentPageName are read while the
							// element is built, so the redirect carries the values the model holds
							// at initialization time, not at click time.
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl,
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName,
						},
					}),
				});
				// The action key uses the same "Controller.Action" form as the redirect target,
				// which keeps the configuration lookup matched to the Index action that the
				// trigger calls.
				GetServiceActionConfiguration(
				new string[] { "UserPortugueseRegister.Index" },
				this._hdnRegisterPortugueseCardAction);
			}
		}
		
		/// <summary>
		/// Initializes the _hdnRegisterSpanishCardAction variable
		/// </summary>
		public virtual void InitializeRegisterSpanishCardActionElement()
		{
			// Mirrors the Portuguese action field, and like it, runs only while the backing field
			// is null.
			if (_hdnRegisterSpanishCardAction == null)
			{
				var ___hdnRegisterSpanishCardAction=this._hdnRegisterSpanishCardAction = new MVCViewHidden(null);
				___hdnRegisterSpanishCardAction.Controller = (MVCControllerBase)this;
				___hdnRegisterSpanishCardAction.Id = "hdnRegisterSpanishCardAction";
				___hdnRegisterSpanishCardAction.Name = "hdnRegisterSpanishCardAction";
				___hdnRegisterSpanishCardAction.ParentElement = (MVCViewElement)_frmMainFormDivHiddenElements;
				// Same trigger shape as the Portuguese field, except that the redirect goes to the
				// UserSpanishRegister controller. Leaving through this field therefore lands on
				// another controller's Index while keeping the previous URL and page label.
				this._hdnRegisterSpanishCardAction.OnClick.Add(
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = (MVCControllerBase)this,
					AreaName = AREA_NAME,
					ControllerName = "UserSpanishRegister",
					ActionName = "Index",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxUrl",
							Value = Model.CurrentUrl,
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "prevCtxLbl",
							Value = Model.CurrentPageName,
						},
					}),
				});
				// The key "UserSpanishRegister.Index" names the other controller and must stay in
				// step with the ControllerName and ActionName of the trigger above.
				GetServiceActionConfiguration(
				new string[] { "UserSpanishRegister.Index" },
				this._hdnRegisterSpanishCardAction);
			}
		}
		
		/// <summary>
		/// Initializes the _hdnAppletInitData variable
		/// </summary>
		public virtual void InitializeAppletInitDataElement()
		{
			// Unlike the two action fields, this hidden field is bound to model data rather than
			// to a redirect.
			if (_hdnAppletInitData == null)
			{
				this._hdnAppletInitData = new MVCViewHidden(null);
				this._hdnAppletInitData.Controller = (MVCControllerBase)this;
				this._hdnAppletInitData.Id = "hdnAppletInitData";
				this._hdnAppletInitData.Name = "hdnAppletInitData";
				// ValueNode is a lambda, so each read resolves this.Model.AppletInitData again;
				// the Value assignment below instead stores what the model holds right now.
				this._hdnAppletInitData.ValueNode = () => this.Model.AppletInitData;
				// This field hangs directly off the main form, whereas the two action fields sit
				// under the hidden-elements container.
				this._hdnAppletInitData.ParentElement = (MVCViewElement)_frmMainForm;
				this._hdnAppletInitData.Value = this.Model.AppletInitData;
				// A node identifier is attached only when AppletInitData exists and is enabled.
				// ReferenceEquals tests for null without calling any overloaded equality operator
				// on the node type.
				if (!object.ReferenceEquals(this.Model.AppletInitData, null) && this.Model.AppletInitData.IsEnabled)
				{
					// The identifier takes the same name as the hidden field it backs.
					var ___ni=new MVCViewElementNodeIdentifier(this.Model.AppletInitData);
					___ni.Name = "hdnAppletInitData";
					this.Model.AppletInitData.NodeId = ___ni;
				}
			}
		}
		
		/// <summary>
		/// Initializes the _suappsignAndUploadApplet variable
		/// </summary>
		public virtual void InitializesignAndUploadAppletElement()
		{
			// The applet is created once and attached to the main form.
			if (_suappsignAndUploadApplet == null)
			{
				_suappsignAndUploadApplet = new MVCViewSignAndUploadApplet(null);
				_suappsignAndUploadApplet.Controller = (MVCControllerBase)this;
				_suappsignAndUploadApplet.Id = "suappsignAndUploadApplet";
				// Only Id and ParentElement are set; unlike the hidden fields, no Name is assigned
				// here.
				_suappsignAndUploadApplet.ParentElement = (MVCViewElement)_frmMainForm;
			}
		}
		
		/// <inheritdoc/>
		public override void InitializeElements()
		{
			// The base elements are built first, then the main form. OnAfterInitializeElements
			// runs last, so an override of it sees the fully built element tree.
			base.InitializeElements();
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// The switch on Model.CurrentPerspective lists no cases, so this returns null for every
		/// perspective and leaves key and element unread. Because it is virtual, a subclass can
		/// supply placeholder values.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
			}
			return result;
		}
		
		/// <summary>
		/// Like the placeholder-value method, this returns null for every perspective unless a
		/// subclass overrides it.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
			}
			return result;
		}
		
		/// <summary>
		/// Like the two methods above, this returns null for every perspective unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
			}
			return result;
		}
		
		/// <summary>
		/// Setting each element field to null makes every null-guarded Initialize method build a
		/// fresh element on its next call. The assignments have no order dependence because none of
		/// them reads another field.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_divMainFormContainer = null;
			_divRegisterUser_StepRegisterWorkflow = null;
			_divStepRegisterWorkflow_Step1 = null;
			_spnStepRegisterWorkflow_Step1_Value = null;
			_divRightTriangle_Step1 = null;
			_divStepRegisterWorkflow_Step2 = null;
			_spnStepRegisterWorkflow_Step2_Value = null;
			_divRightTriangle_Step2 = null;
			_divStepRegisterWorkflow_Step3 = null;
			_spnStepRegisterWorkflow_Step3_Value = null;
			_divRightTriangle_Step3 = null;
			_brkbreakLine_1 = null;
			_divRegisterUser_Content = null;
			_divRegisterUser_Content_ManualSignup = null;
			_divUserRegister_MainContent = null;
			_divUserRegister_Content = null;
			_divContent_Title = null;
			_spnContent_Title_Value = null;
			_divContainer_Main_Left = null;
			_divContainer_FullName = null;
			_lblContainer_FullName_Label = null;
			_spnContainer_FullName_Field = null;
			_spnContainer_FullName_Mandatory = null;
			_divContainer_FirstLastName = null;
			_lblContainer_FirstLastName_Label = null;
			_txtContainer_FirstLastName_Field = null;
			_spnContainer_FirstLastName_Mandatory = null;
			_divContainer_Country = null;
			_lblContainer_Country_Label = null;
			_spnContainer_Country_Field = null;
			_spnContainer_Country_Mandatory = null;
			_divContainer_CompanyName = null;
			_lblContainer_CompanyName_Label = null;
			_lkpCompanyName = null;
			_hdnCompanyNameHidden = null;
			_txtCompanyNameText = null;
			divCompanyInfoContainer = null;
			imgCompanyImage = null;
			divCompanyInfo = null;
			spnCompanyName = null;
			divCompanyInfoBrkbreakline = null;
			spnCompanyDetails = null;
			divCompanyInfoContainerDivdummy = null;
			_spnContainer_CompanyName_Mandatory = null;
			_divContainer_SelectedCompanyInfoContainer = null;
			_divSelectedCompanyInfoContainer_Label = null;
			_divSelectedCompanyInfoContainer = null;
			_divContainer_Email = null;
			_lblContainer_Email_Label = null;
			_txtContainer_Email_Field = null;
			_spnContainer_Email_Mandatory = null;
			_divContainer_Username = null;
			_lblContainer_Username_Label = null;
			_lkpUserName = null;
			_hdnUserNameHidden = null;
			_txtUserNameText = null;
			spnItemName = null;
			_spnContainer_Username_Mandatory = null;
			_divContainer_PasswordValidation = null;
			_lblContainer_Password_Label = null;
			_pwdContainer_Password_Field = null;
			_spnContainer_Password_Mandatory = null;
			_lblContainer_ConfirmPassword_Label = null;
			_pwdContainer_ConfirmPassword_Field = null;
			_spnContainer_ConfirmPassword_Mandatory = null;
			_divContainer_PasswordMeter = null;
			_divContainer_PasswordMeter_Label = null;
			_pmContainer_PasswordMeter_Value = null;
			_divContainer_SecurityQuestion = null;
			_lblContainer_SecurityQuestion_Label = null;
			_selContainer_SecurityQuestion_Field = null;
			_scrShowHideOwnSecurityQuestion = null;
			_spnContainer_SecurityQuestion_Mandatory = null;
			_divContainer_OwnSecurityQuestion = null;
			_lblContainer_OwnSecurityQuestion_Label = null;
			_txtContainer_OwnSecurityQuestion_Field = null;
			_spnContainer_OwnSecurityQuestion_Mandatory = null;
			_divContainer_SecurityAnswer = null;
			_lblContainer_SecurityAnswer_Label = null;
			_txtContainer_SecurityAnswer_Field = null;
			_spnContainer_SecurityAnswer_Mandatory = null;
			_divContainer_SecurityMobilePhone = null;
			_lblContainer_SecurityMobilePhone_Label = null;
			_selContainer_SecurityMobilePhone_CallingCode_Field = null;
			_txtContainer_SecurityMobilePhone_Field = null;
			_spnContainer_SecurityMobilePhone_Mandatory = null;
			_scrLimitInputChars = null;
			_divContainer_TimeZoneList = null;
			_lblContainer_TimeZoneList_Label = null;
			_selContainer_TimeZoneList_Field = null;
			_spnContainer_TimeZoneList_Mandatory = null;
			_divContainer_Gender = null;
			_lblContainer_Gender_Label = null;
			_spnContainer_Gender_Field_Container = null;
			_spnContainer_Gender_Mandatory = null;
			_divContainer_ID = null;
			_lblContainer_ID_Label = null;
			_spnContainer_ID_Field_Container = null;
			_spnContainer_ID_Mandatory = null;
			_divContainer_IDNumber = null;
			_lblContainer_IDNumber_Label = null;
			_spnContainer_IDNumber_Field = null;
			_spnContainer_IDNumber_Mandatory = null;
			_divContainer_IssueDate = null;
			_lblContainer_IssueDate_Label = null;
			_spnContainer_IssueDate_Field = null;
			_spnContainer_IssueDate_Mandatory = null;
			_divContainer_IssueIn = null;
			_lblContainer_IssueIn_Label = null;
			_spnContainer_IssueIn_Field = null;
			_spnContainer_IssueIn_Mandatory = null;
			_divContainer_ExpirationDate = null;
			_lblContainer_ExpirationDate_Label = null;
			_spnContainer_ExpirationDate_Field = null;
			_spnContainer_ExpirationDate_Mandatory = null;
			_divContainer_AssoAuthCertUser = null;
			_lblContainer_AssoAuthCertUser_Label = null;
			_divContainer_AssoAuthCertUser_Field = null;
			_chkContainer_AssoAuthCertUser_Field_Value = null;
			_lblContainer_AssoAuthCertUser_Field_Label = null;
			_spnContainer_AssoAuthCertUser_Mandatory = null;
			_scrResizeScriptFix = null;
			_divContainer_Main_Right = null;
			_divtablePhoto = null;
			_divtablePhotoCtzUserImage = null;
			_btnButtonAddPhoto = null;
			_btnButtonChangePhoto = null;
			_divUserRegister_Content_NoCard = null;
			_divContent_Title_NoCard = null;
			_spnContent_Title_NoCard_Value = null;
			_divContent_NoCard_Content = null;
			_spnContent_NoCard_Content_Message = null;
			_divContent_NoCard_ContentBrkbreakline_2 = null;
			_btnProceedButtonToRead = null;
			_divCertificateRow = null;
			_scSelectCertificate = null;
			_divUserRegister_SignupType_Menu = null;
			_divSignupType_Menu_Container = null;
			_divMenu_Content_Title = null;
			_spnMenu_Content_Title_Value = null;
			_divMenu_Content_ManualSignup = null;
			_imgMenu_Content_ManualSignup_Icon = null;
			_spnMenu_Content_ManualSignup_Icon_Label = null;
			_divMenu_Content_PortugueseSignup = null;
			_imgMenu_Content_PortugueseSignup_Icon = null;
			_spnMenu_Content_PortugueseSignup_Icon_Label = null;
			_divUserRegister_Proceed = null;
			_spnConfirmTermsOfUse_Text = null;
			_lnkConfirmTermsOfUse_Link = null;
			_divProceed = null;
			_spnProceed_Value = null;
			// The hidden-elements container is cleared together with its children below, so the
			// action fields are rebuilt against a new parent.
			_frmMainFormDivHiddenElements = null;
			_hdnRegisterManualAction = null;
			_hdnRegisterPortugueseCardAction = null;
			_hdnRegisterSpanishCardAction = null;
			_hdnAppletInitData = null;
			_suappsignAndUploadApplet = null;
		}
		
		/// <summary>
		/// Sets the model default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Defaults are applied only where no value exists, so values already posted or
			// restored are kept. For example, an unset CardInserted becomes false, while a
			// CardInserted already true stays true.
			if (!Model.CardInserted.HasValue)
			{
				Model.CardInserted.Value = false;
			}
			if (!Model.AssociateDigitalCertificate.HasValue)
			{
				// AssociateDigitalCertificate defaults to true, unlike CardInserted.
				Model.AssociateDigitalCertificate.Value = true;
			}
		}
		
		protected override void InitializeModelAttributes()
		{
			// Both attributes are replaced by new instances, which discards any earlier UserAccess
			// or suggested-username data.
			Model.UserAccess.Value = new UserAccessModel();
			Model.SuggestedUsernames.Value = new NodeBase<UserAccessModelValueNode>();
			// InitializeChildNodes is called on the instance just assigned, so it must come after
			// the assignment on the line above.
			Model.SuggestedUsernames.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Join updates the model from the form, validates it, passes the credit and meta-action
		/// gates, and then delegates to JoinInternal.
		/// </summary>
		public ActionResult Join(
			System.Web.Mvc.FormCollection frmData
		)
		{
			// The model is built here only when model storage is disabled and no model exists yet;
			// with storage enabled, the existing model is used as it is.
			if (!this.ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Posted values must reach the model before validation, because every check below
			// reads the model.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// The node validation runs only if the model is still valid after the form update.
			if (Model.IsValid)
			{
				// Creates a validation context to add all model attributes needed
				using (var validationContext = new NodeValidationContext())
				{
					// Adds the attributes of the service action
					validationContext.AddNode(
					this.Model.UserToRegister.Value.Contact.Value.EmailAddress);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.DisplayName);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.SelectedSecurityQuestion);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.SecurityQuestion);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.SecurityAnswer);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.CountryCode);
					validationContext.AddNode(
					this.Model.UserAccess.Value.UserName);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.Contact.Value.SecuritySMSNumber);
					validationContext.AddNode(
					this.Model.UserToRegister.Value.TimeZoneRefDataCode);
					validationContext.AddNode(
					this.Model.CompanyName);
					// This override point runs while the validation context is still open, after
					// the fixed nodes have been added.
					AddValidationNodesForJoin();
					// The model-level check runs first, and the per-node checks run only when it
					// passes.
					bool problemsFound = !this.Model.Validate(null);
					if (problemsFound == false)
					{
						foreach (var node in validationContext.Nodes)
						{
							var isValid = node.Validate(null);
							// A node that fails validation counts as a problem only if it carries
							// ValidationMessages. A failing node whose messages are null leaves
							// problemsFound unchanged.
							if (!isValid && node.ValidationMessages != null)
							{
								problemsFound = true;
								this.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// IsValid is written only here, after the node checks; when Model.Validate
						// itself fails, this assignment is skipped.
						this.Model.IsValid = !problemsFound;
					}
				}
			}
			
			if (Model.IsValid)
			{
				// EmptyResult is the default, so an AJAX request that fails a gate gets an empty
				// response rather than a view.
				var result = (ActionResult)new EmptyResult();
				// The credit check uses the key "UserPortugueseRegister.Join", while the credit
				// recorded after success uses a key prefixed with ScreenCode.
				if (this.HasCreditsToPerformAction("UserPortugueseRegister.Join"))
				{
					if (this.ExecuteBeforeActionMetaAction("Join"))
					{
						result = JoinInternal(frmData);
						// The after-action meta action runs only when the before-action succeeded,
						// and it runs before the success check.
						this.ExecuteAfterActionMetaAction("Join");
						if (this.IsActionSuccesful())
						{
							// The credit is recorded only when IsActionSuccesful reports success
							// after both meta actions.
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserPortugueseRegister.Join", "UserPortugueseRegister", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Join");
						// A non-AJAX request rebuilds the elements and re-renders the view so that
						// the failure message can be shown.
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				return result;
			}
			// An invalid model on an AJAX post returns nothing. A normal post rebuilds the
			// elements and re-renders the view with the validation messages.
			if (Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// By default this only rebuilds the elements and re-renders the view; a subclass overrides
		/// it to do the actual registration.
		/// </summary>
		protected virtual ActionResult JoinInternal(
			System.Web.Mvc.FormCollection frmData
		)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default; an override can add further nodes for Join's validation.
		/// </summary>
		protected virtual void AddValidationNodesForJoin()
		{
		}

		/// <summary>
		/// ValidateCountry follows the same gates as Join but skips model validation, so it runs
		/// even when the model is invalid.
		/// </summary>
		public ActionResult ValidateCountry(
			System.Web.Mvc.FormCollection frmData
		)
		{
			if (!this.ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// The form values are applied before the reference data update, in the same order as
			// in Join.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			var result = (ActionResult)new EmptyResult();
			if (this.HasCreditsToPerformAction("UserPortugueseRegister.ValidateCountry"))
			{
				if (this.ExecuteBeforeActionMetaAction("ValidateCountry"))
				{
					result = ValidateCountryInternal(frmData);
					this.ExecuteAfterActionMetaAction("ValidateCountry");
					if (this.IsActionSuccesful())
					{
						// The credit key here combines ScreenCode with
						// "UserPortugueseRegister.ValidateCountry" and is recorded only on
						// success.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserPortugueseRegister.ValidateCountry", "UserPortugueseRegister", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ValidateCountry");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	}
}
