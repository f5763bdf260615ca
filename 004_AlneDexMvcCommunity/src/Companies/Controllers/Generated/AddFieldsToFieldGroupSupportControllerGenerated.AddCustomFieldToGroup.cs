using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated: AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{
		#region Actions
		public ActionResult AddCustomFieldToGroup(FormCollection frmData)
		{
			// make sure the model is initialized (but do it more selectively)
			if (!(this.ModelStorageEnabled) && (Model == null))
			{
				InitializeModel(false,null,null);
			}
			
			UpdateValueNodes(frmData);
			// This line runs before the credit and before-action checks, so the desired culture
			// changes even when the action is refused. MultiLanguageSelected.Value is read without
			// a HasValue check.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			// Convert.ToInt64 returns 0 when the "fieldId" form value is missing, and throws
			// FormatException when the value is not numeric or is outside the Int64 range. This
			// happens before the credit check, so a bad value fails the request before any credits
			// are considered.
			_addCustomFieldToGroupFieldId = Convert.ToInt64(Request.Form[@"fieldId"]);
			FormSectionUpdateReferenceDataVersionNorm();
			ActionResult res = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"AddFieldsToFieldGroupSupport.AddCustomFieldToGroup") == true)
			{
				if (ExecuteBeforeActionMetaAction(@"AddCustomFieldToGroup"))
				{
					res = AddCustomFieldToGroupInternal(frmData);
					// The after-action hook runs whether or not the Internal action succeeded, and
					// it runs before the success check. Code in the hook must not assume success.
					ExecuteAfterActionMetaAction(@"AddCustomFieldToGroup");
					// only after success (include other special condition?)
					if (IsActionSuccesful() == true)
					{
						// Credits are recorded only when the before-action hook allowed the action
						// and IsActionSuccesful reports success. A refused or failed action
						// consumes nothing.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.AddCustomFieldToGroup", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"AddCustomFieldToGroup");
					// For AJAX requests the result stays EmptyResult, and only the message is
					// queued. Full requests re-render the view, so the message has a page to
					// appear on.
					if (Request.IsAjaxRequest() == false)
					{
						// make sure everything (like InternalControlVisibilityState) is initialize
						InitializeElements();
						// InitializeElements must come before View, because the view relies on
						// element state such as InternalControlVisibilityState.
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					// make sure everything (like InternalControlVisibilityState) is initialize
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		
		/// <summary>
		/// To override this action, rename the virtual Action to ...Internal and
		/// use the new "calling" core Action that includes BeforeAction/AfterAction calls + partial screen support
		/// </summary>
		protected virtual ActionResult AddCustomFieldToGroupInternal(FormCollection frmData)
		{
			InitializeElements();
			// standalone instance of primary screen support [for multiple supports, may combine with command][customize?]
			return View(ViewName, Model);
		}
		
		
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			// make sure the model is initialized (but do it more selectively)
			if (!(this.ModelStorageEnabled) && (Model == null))
			{
				InitializeModel(false,null,null);
			}
			
			UpdateValueNodes(frmData);
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			FormSectionUpdateReferenceDataVersionNorm();
			ActionResult res = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"AddFieldsToFieldGroupSupport.MultiLanguageChange") == true)
			{
				if (ExecuteBeforeActionMetaAction(@"MultiLanguageChange"))
				{
					res = MultiLanguageChangeInternal(frmData);
					ExecuteAfterActionMetaAction(@"MultiLanguageChange");
					// only after success (include other special condition?)
					if (IsActionSuccesful() == true)
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"MultiLanguageChange");
					if (Request.IsAjaxRequest() == false)
					{
						// make sure everything (like InternalControlVisibilityState) is initialize
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					// make sure everything (like InternalControlVisibilityState) is initialize
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		
		/// <summary>
		/// To override this action, rename the virtual Action to ...Internal and
		/// use the new "calling" core Action that includes BeforeAction/AfterAction calls + partial screen support
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			// This repeats the culture update already made in MultiLanguageChange. It keeps an
			// override that calls this method directly correct, because the field name is rendered
			// in the new culture.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			
			InitializeFieldNameElement();
			
			// The field name element is written straight to the response through the writer. The
			// EmptyResult returned below therefore adds nothing, and the client receives only that
			// fragment.
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
			_txtFieldName.Render(writer);
			}
			
			// standalone instance of primary screen support [for multiple supports, may combine with command][customize?]
			return new EmptyResult();
		}
		#endregion
		
		#region Action Form Helpers
		
		public virtual void FillModelWithFormSectionFormData(FormCollection frmData)
		{
		}
		
		private void FormSectionUpdateReferenceDataVersionNorm()
		{
		}
		private void FormSectionExtensibleAttributesUpdate()
		{
		}
		#endregion
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Add(System.Nullable<System.Int64> fieldGroupId, string selectedLanguage)
		
		{
			// The arguments are kept in fields so that ProcessAddBoundArguments, which takes no
			// parameters, can read them.
			_addFieldGroupId = fieldGroupId;
			
			_addSelectedLanguage = selectedLanguage;
			
			// Bound arguments are processed only when model storage is on. Add then closes the
			// modal when no Model is available, rather than rendering an empty dialog.
			if (this.ModelStorageEnabled)
			{
				ProcessAddBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			
			ActionResult res = new EmptyResult();
			
			if (HasCreditsToPerformAction("AddFieldsToFieldGroupSupport.Add") == true)
			{
				if (ExecuteBeforeActionMetaAction("Add"))
				{
					res = AddInternal();
					ExecuteAfterActionMetaAction("Add");
					if (IsActionSuccesful() == true)
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.Add", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Add");
					if (Request.IsAjaxRequest() == false)
					{
						// make sure everything (like InternalControlVisibilityState) is initialize
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					// make sure everything (like InternalControlVisibilityState) is initialize
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		protected virtual ActionResult AddInternal()
		{
			InitializeElements();
			// make it auto? called when is instance (so want state):
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessAddBoundArguments()
		{
		}
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CloseModalSupportView()
		{
			// CloseModalSupportView does not rebuild the model. With no Model it closes the modal
			// immediately, and no credit check is made.
			if (Model == null)
			{
				return CloseModal();
			}
			
			ActionResult res = new EmptyResult();
			
			if (HasCreditsToPerformAction("AddFieldsToFieldGroupSupport.CloseModalSupportView") == true)
			{
				if (ExecuteBeforeActionMetaAction("CloseModalSupportView"))
				{
					res = CloseModalSupportViewInternal();
					ExecuteAfterActionMetaAction("CloseModalSupportView");
					if (IsActionSuccesful() == true)
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.CloseModalSupportView", CONTROLLER_NAME, "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CloseModalSupportView");
					if (Request.IsAjaxRequest() == false)
					{
						// make sure everything (like InternalControlVisibilityState) is initialize
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					// make sure everything (like InternalControlVisibilityState) is initialize
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}
		/// <summary>
		/// To override this action, rename the virtual Action to ...Internal and
		/// use the new "calling" core Action that includes BeforeAction/AfterAction calls + partial screen support
		/// </summary>
		protected virtual ActionResult CloseModalSupportViewInternal()
		{
			InitializeElements();
			// make it auto? called when is instance (so want state):
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Marks this controller as a support controller that serves a modal, as opposed to a
		/// primary screen controller.
		/// </summary>
		public override bool IsSupportController { get { return true; } }
			
		#region Property Setters
		// partial
		private INode PropertyAddFieldsToFieldGroupSelectedFieldType()
		{
			return Model.SelectedFieldType2Add;
		}
		#endregion
		#region Helpers
		private MVCViewRadioButton helperRadioButtonFieldTypeItem(KeyValuePairModelValueNode item)
		{
			return new MVCViewRadioButton()
			{
				Text = item.Value.Value,
				Value = item.Value.Key,
				Checked = Model.SelectedFieldType2Add.HasValue && Model.SelectedFieldType2Add.Value.Equals(item.Value.Key.Value)
			};
		}
		private static bool helperRadioButtonFieldReadOnly()
		{
			return false;
		}
		#region Property Setters
		// partial
		private INode PropertyAddFieldsToFieldGroupMultiLanguageSelected()
		{
			return Model.MultiLanguageSelected;
		}
		#endregion
		#region Helpers
		private MVCViewOption helperDropDownListMultiLanguageSelectItem(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemMultiLanguageSelect)
		{
			return new MVCViewOption()
			{
				Text = itemMultiLanguageSelect,
				Value = itemMultiLanguageSelect,
				Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
			};
		}
		#endregion
		#endregion
		
		/// <summary>
		/// The explicit values 0 and 1 identify the toolbar buttons, so they should stay fixed.
		/// </summary>
		protected enum ToolBarEnum
		{
			ConfirmButton = 0,
			ClosePopUp = 1,
		}
	}
}
