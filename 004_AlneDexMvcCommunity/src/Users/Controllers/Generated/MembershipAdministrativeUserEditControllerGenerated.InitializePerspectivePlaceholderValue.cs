/*
 * Serves an administrative user edit screen with Create and Update perspectives: it supplies
 * captions and sentence codes, page and package identifiers, hyperlinks, and the MVC actions
 * Create, Update, Save, PortalsChanged and MarketplacesChanged. Each public action runs the same
 * pipeline: obtain or build the model, check credits, run a before-action hook, call a virtual
 * ...Internal method, run an after-action hook, and record a credit view action on success. When
 * credits or the before-hook fail, a message is added, and non-AJAX requests get the view
 * re-rendered while AJAX requests get an empty result. Model.CurrentPerspective selects the texts
 * and identifiers, while Model.InitAction selects which hyperlink builder is used.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Mvc;
using System.Web;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.Security;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Integration;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.Services.Community.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<MembershipAdministrativeUserEditModel>
	{		
		/// <summary>
		/// Returns the default English text for the keys "SaveText", "Title" and "Confirmation"
		/// under the Create or Update perspective, and tags the element with a matching sentence
		/// code when one is passed. Keys are compared exactly, so case matters. Any other key, or
		/// any other perspective, returns null and leaves the element untouched. Example: with the
		/// Update perspective and key "Title", the result wraps "Update Administrative User" and
		/// the element gets the code
		/// "Community.Users.MembershipAdministrativeUserEdit.Update_Title".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null unless a perspective case and one of the three keys both match.
			IValueWrapper<string> placerholderValue = null;
            switch (Model.CurrentPerspective)
            {
				case MembershipAdministrativeUserEditPerspectiveEnum.Create:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("Create");
						// A null element is allowed. The caller then gets only the text and no
						// sentence code is set.
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Create_SaveText");
						}
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("Create Administrative User");
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Create_Title");
						}
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("You are about to create a new Admnistrative user. Do you confirm?");
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Create_Confirmation");
						}
					}
					break;
				}
				case MembershipAdministrativeUserEditPerspectiveEnum.Update:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("Update");
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Update_SaveText");
						}
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("Update Administrative User");
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Update_Title");
						}
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("You are about to change this user's details. Do you confirm?");
						if (element != null)
						{
							element.SetSentenceCode("Community.Users.MembershipAdministrativeUserEdit.Update_Confirmation");
						}
					}
					break;
				}
            }
            return placerholderValue;
		}
		
		/// <summary>
		/// Uses the same key and perspective matching as the placeholder value, but every match
		/// yields a wrapper around an empty string. A recognised key therefore returns a non-null
		/// wrapper, while an unknown key or another perspective returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> placerholderValue = null;
            switch (Model.CurrentPerspective)
            {
				case MembershipAdministrativeUserEditPerspectiveEnum.Create:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("");
					}
					break;
				}
				case MembershipAdministrativeUserEditPerspectiveEnum.Update:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("");
					}
					break;
				}
            }
            return placerholderValue;
		}
		
		/// <summary>
		/// Mirrors the help text lookup for tooltips. The three keys under Create or Update give an
		/// empty-string wrapper, and everything else gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> placerholderValue = null;
            switch (Model.CurrentPerspective)
            {
				case MembershipAdministrativeUserEditPerspectiveEnum.Create:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("");
					}
					break;
				}
				case MembershipAdministrativeUserEditPerspectiveEnum.Update:
				{
					if (key == "SaveText")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Title")
					{
						placerholderValue = new StringValueWrapper("");
					}
					else if (key == "Confirmation")
					{
						placerholderValue = new StringValueWrapper("");
					}
					break;
				}
            }
            return placerholderValue;
		}				
		/// <summary>
		/// Sets each cached view element field to null. This covers the form and its tables, rows
		/// and cells; the user, company, portal, marketplace, company access and access level field
		/// sets; their labels and inputs; and the buttons of both toolbars. Only the fields named
		/// here are cleared, so any element field added to the screen needs its own line here to be
		/// reset as well.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_trRow0 = null;
			_tdCell112 = null;
			_tdCell112TbToolBar = null;
			_btnSave = null;
			_tdCell112TbToolBarBtnClosePopUp = null;
			_tdCell112TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_tdCell1 = null;
			_tblTable12 = null;
			_trrowFirst = null;
			_tdcell1234 = null;
			_tdcell1234FdsUserInformationFieldSet = null;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTable = null;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = null;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = null;
			_lblDisplayNameLabel = null;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = null;
			_txtDisplayName = null;
			_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = null;
			_tdcell1234FdsCompanyInformationFieldSet = null;
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTable = null;
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0 = null;
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell1 = null;
			_lblCompanyNameLabel = null;
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell2 = null;
			_txtCompanyName = null;
			_tdcell1234FdsCompanyInformationFieldSetTblCompanyInformationTableTrRow0TdCell3 = null;
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSet = null;
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTable = null;
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0 = null;
			_tdcell1234FdsAdministrativeUserAndPortalsAccessFieldSetTblAdministrativeUserAndPortalsAccessTableTrRow0TdCell1 = null;
			_divAUI = null;
			_divAUITblAUIT = null;
			_divAUITblAUITTrAUITR1 = null;
			_divAUITblAUITTrAUITR1TdAUITC1 = null;
			_lblAdministratorText = null;
			_divAUITblAUITTrAUITR1TdAUITC2 = null;
			_rdbgIsAdministrator = null;
			_divAUITblAUITTrAUITR2 = null;
			_divAUITblAUITTrAUITR2TdAUITC4 = null;
			_divAUITblAUITTrAUITR2TdAUITC4BrkSpacer = null;
			_lblPortalsText = null;
			_divAUITblAUITTrAUITR3 = null;
			_divAUITblAUITTrAUITR3TdAUITC5 = null;
			_divAUITblAUITTrAUITR3TdAUITC5BrkSpacer = null;
			_tdcell1234FdsMarketplacesAccessFieldSet = null;
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTable = null;
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0 = null;
			_tdcell1234FdsMarketplacesAccessFieldSetTblMarketplacesAccessTableTrRow0TdCell1 = null;
			_divAUMA = null;
			_divAUMATblAUMAT = null;
			_divAUMATblAUMATTrAUMATR1 = null;
			_divAUMATblAUMATTrAUMATR1TdAUMATR1C1 = null;
			_lblMarketplacesText = null;
			_divAUMATblAUMATTrAUMATR2 = null;
			_divAUMATblAUMATTrAUMATR2TdAUMATR2C1 = null;
			_divAUMATblAUMATTrAUMATR2TdAUMATR2C1BrkSpacer = null;
			_tdcell1234FdsCompaniesAccessFieldSet = null;
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTable = null;
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0 = null;
			_tdcell1234FdsCompaniesAccessFieldSetTblCompaniesAccessTableTrRow0TdCell1 = null;
			_divAUCA = null;
			_divAUCATblAUCAT = null;
			_divAUCATblAUCATTrAUCATTR1 = null;
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1 = null;
			_lblCompaniesAccessText = null;
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer = null;
			_divAUCATblAUCATTrAUCATTR1TdAUCATTR1C1BrkSpacer2 = null;
			_divAUCATblAUCATTrAUCATTR2 = null;
			_divAUCATblAUCATTrAUCATTR2TdAUCATTR1C1 = null;
			_btnAddGen = null;
			_btnRemoveGen = null;
			_tdcell1234FdsAccessLevelFieldSet = null;
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTable = null;
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0 = null;
			_tdcell1234FdsAccessLevelFieldSetTblAccessLevelTableTrRow0TdCell1 = null;
			_divAUAL = null;
			_divAUALTblAUALT = null;
			_divAUALTblAUALTTrAUALTR1 = null;
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1 = null;
			_lblAccessLevelText = null;
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer = null;
			_divAUALTblAUALTTrAUALTR1TdAUALTR1C1BrkSpacer2 = null;
			_divAUALTblAUALTTrAUALTR2 = null;
			_divAUALTblAUALTTrAUALTR2TdAUALTR2C1 = null;
			_lblAdministrativeModesLabel = null;
			_divAUALTblAUALTTrAUALTR2TdAUALTR2C2 = null;
			_selAdministrativeModesSelectP2Gen = null;
			_frmMainFormTblMainTableTrRow3 = null;
			_frmMainFormTblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
		}
		
		/// <summary>
		/// Has an empty body. Create and Update call it last in model setup, after
		/// InitializeModelAttributes, and only when model storage is enabled.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Has an empty body. During model setup it runs before SetModelDefaultValues, and in
		/// Update it also runs before ProcessUpdateBoundArguments.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}		
		/// <summary>
		/// Handles the posted main form for the Save action. The posted values are applied first,
		/// then the credit check and the before-action hook decide whether SaveInternal runs.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// When model storage is disabled and no model exists yet, one is built here so the
			// posted values have a target. With storage enabled, no model is created by this
			// method.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			// Runs before the credit and hook checks, so the posted values are applied even when
			// the action is later refused.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();			
			
			// Remains the result for AJAX requests when credits are insufficient or the
			// before-hook fails. Non-AJAX requests replace it with a rendered view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.Save"))
			{
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					result = SaveInternal(frmData);
					// Runs after SaveInternal returns, whatever its outcome. Credits are charged
					// only if IsActionSuccesful then reports success.
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
                        // The charge key is prefixed with ScreenCode. For example, a ScreenCode of
                        // "ADM" gives "ADM.MembershipAdministrativeUserEdit.Save".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Format("{0}.MembershipAdministrativeUserEdit.Save", ScreenCode), "MembershipAdministrativeUserEdit", "Community");
					}
				}
				else
				{
					// A failed before-hook adds its message. Only non-AJAX requests then rebuild
					// the elements and re-render the same view with the current model.
					AddExecuteBeforeActionFailedMessage("Save");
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

		/// <summary>
		/// The base version only initializes the elements and renders the current view with the
		/// model. An override changes what Save does between the two hooks.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Uses the same pipeline as Save, but "PortalsChanged" names the credit key, the hooks and
		/// the failure message.
		/// </summary>
		public ActionResult PortalsChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();			
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.PortalsChanged"))
			{
				if (ExecuteBeforeActionMetaAction("PortalsChanged"))
				{
					result = PortalsChangedInternal(frmData);
					ExecuteAfterActionMetaAction("PortalsChanged");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Format("{0}.MembershipAdministrativeUserEdit.PortalsChanged", ScreenCode), "MembershipAdministrativeUserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PortalsChanged");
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

		/// <summary>
		/// The base version only re-initializes the elements and renders the current view with the
		/// model.
		/// </summary>
		protected virtual ActionResult PortalsChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Uses the same pipeline as Save, but "MarketplacesChanged" names the credit key, the
		/// hooks and the failure message.
		/// </summary>
		public ActionResult MarketplacesChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();			
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.MarketplacesChanged"))
			{
				if (ExecuteBeforeActionMetaAction("MarketplacesChanged"))
				{
					result = MarketplacesChangedInternal(frmData);
					ExecuteAfterActionMetaAction("MarketplacesChanged");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Format("{0}.MembershipAdministrativeUserEdit.MarketplacesChanged", ScreenCode), "MembershipAdministrativeUserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("MarketplacesChanged");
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

		/// <summary>
		/// The base version only re-initializes the elements and renders the current view with the
		/// model.
		/// </summary>
		protected virtual ActionResult MarketplacesChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Called by Save, PortalsChanged and MarketplacesChanged right after the posted values are
		/// applied and before the credit check.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}																					
		#region -- Create --
		
		/// <summary>
		/// Builds the model from the _currentInitAction and _currentPerspective fields, so both
		/// must hold the intended values when this is called.
		/// </summary>
		protected override MembershipAdministrativeUserEditModel CreateModel()
		{
			return new MembershipAdministrativeUserEditModel(_currentInitAction, _currentPerspective);
		}
		
		/// <summary>
		/// Default action for initializing a MVC Create action
		/// </summary>		
		[HttpGet]
		public ActionResult Create()
		{
			// A fresh model is built here only when model storage is enabled. Its setup order is:
			// before-instantiation hook, constructor, after-instantiation hook, attributes, then
			// defaults.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Falls back to the perspective value 1 when _currentPerspective is null.
				// Otherwise the stored perspective passes through an int cast back into the enum,
				// so any integer value is accepted as is.
				Model = new MembershipAdministrativeUserEditModel(MembershipAdministrativeUserEditInitActionEnum.Create, (MembershipAdministrativeUserEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();				
			}

			ActionResult result = new EmptyResult();
			// The credit key "MembershipAdministrativeUserEdit.Create" decides whether the action
			// may run at all.
			if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Format("{0}.MembershipAdministrativeUserEdit.Create", ScreenCode), "MembershipAdministrativeUserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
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
		
		/// <summary>
		/// Initializes the model first. If that starts a redirect, the method returns an empty
		/// result and nothing is rendered. When AvoidInitializingElements is set, element and
		/// view-action setup are skipped, but the view is still rendered.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}			
			return View(ViewName, Model);
		}		
	
		/// <summary>
		/// Builds a relative route whose Perspective query value is the enum member's name, because
		/// formatting an enum uses its name. For example, a Create perspective gives
		/// "Users/MembershipAdministrativeUserEdit/Create?Perspective=Create". The method reads
		/// Model without a null check.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("Users/MembershipAdministrativeUserEdit/Create");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return builder.ToString();
		}
		#endregion -- End of Create --
			
		#region -- Update --

		/// <summary>
		/// Default action for initializing a MVC Update action
		/// </summary>	
		/// <param name="id">Passed parameter: Id</param>
		[HttpGet]
		public ActionResult Update(long? id)
		{
			// The id is stored on every call, before the storage check, and is null when the
			// request carries none.
			_updateId = id;
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Same setup as Create, except the fallback perspective value is 2.
				Model = new MembershipAdministrativeUserEditModel(MembershipAdministrativeUserEditInitActionEnum.Update, (MembershipAdministrativeUserEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments are processed after the attributes and before the default
				// values. The current context URL is updated only once the model is fully set up.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
                UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Format("{0}.MembershipAdministrativeUserEdit.Update", ScreenCode), "MembershipAdministrativeUserEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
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
		
		/// <summary>
		/// Follows the same steps as CreateInternal: model initialization, an early empty result
		/// when a redirect is in progress, and optional element and view-action setup before
		/// rendering.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessUpdateBoundArguments()
		{
		}
			
		/// <summary>
		/// Builds the Update route the same way as the Create one, with the Perspective name as the
		/// only query parameter. It also reads Model without a null check.
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("Users/MembershipAdministrativeUserEdit/Update");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return builder.ToString();
		}			
		#endregion -- End of Update --

		/// <summary>
		/// Chooses the Create or Update route from Model.InitAction. It returns null when there is
		/// no model or when InitAction is neither Create nor Update.
		/// </summary>
		protected override string GetHyperLink()
		{
            string route = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case MembershipAdministrativeUserEditInitActionEnum.Create:
                    {
                        route = GetCreateHyperLink();
                        break;
						}
                    case MembershipAdministrativeUserEditInitActionEnum.Update:
                    {
                        route = GetUpdateHyperLink();
                        break;
						}
                }
            }
			return route;
		}

		/// <summary>
		/// Maps each perspective to a fixed page id. With no model, the Default perspective's id is
		/// returned. A perspective value outside the three cases returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
					case MembershipAdministrativeUserEditPerspectiveEnum.Default:
						{						
							pageId = "12004771";
							break;
						}
					case MembershipAdministrativeUserEditPerspectiveEnum.Create:
						{						
							pageId = "12004780";
							break;
						}
					case MembershipAdministrativeUserEditPerspectiveEnum.Update:
						{						
							pageId = "12004799";
							break;
						}
				}
			}
			else
			{
				pageId = "12004771";
			}
			return pageId;
		}		
		
		/// <summary>
		/// Returns "users." followed by the same id that GetPageId gives for each perspective.
		/// Unlike GetPageId, a missing model returns null here rather than the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
					case MembershipAdministrativeUserEditPerspectiveEnum.Default:
						{						
							packageId = "users.12004771";
							break;
						}
					case MembershipAdministrativeUserEditPerspectiveEnum.Create:
						{						
							packageId = "users.12004780";
							break;
						}
					case MembershipAdministrativeUserEditPerspectiveEnum.Update:
						{						
							packageId = "users.12004799";
							break;
						}
				}
			}
			return packageId;
		}
	}
}
