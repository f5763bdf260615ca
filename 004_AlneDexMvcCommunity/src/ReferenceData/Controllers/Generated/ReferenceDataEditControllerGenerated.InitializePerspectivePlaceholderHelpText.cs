/*
 * Drives a reference data edit page that can be opened in Create, Update or View mode, and handles
 * form posts that save or switch the editing language. Each GET entry keeps its reference data
 * type argument and, when model storage is enabled, builds a fresh model in a fixed order of
 * hooks. Every action then passes through the same gate: a credit check, a before-action hook, the
 * action's internal handler, an after-action hook, and a credit charge only when the action
 * succeeded. Posted actions first copy form values into the model's value nodes. The model's
 * current perspective picks help text, tool tips, page ids and package ids, while its init action
 * picks which link builder describes the current page.
 */
#region Using Directives

using System;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelMetaInfo;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Core;
using AlneDex.Mvc.Community;
using AlneDex.Archive.Client.PromisorFacadeLib;
using AlneDex.Mvc.Community.Business.Controllers;
using AlneDex.Mvc.Community.Business.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Translate.Controllers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Mvc.NotificationManager.Controllers;
using AlneDex.CommonBusiness.Mvc.NotificationManager.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.Common.Expressions.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.JsonSerializer;
using AlneDex.Mvc.Community.ReferenceData.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Controllers.Generated;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core.Translations;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Core.Proposals;
using AlneDex.Services.Community.Contracts.Core.Profile;
using AlneDex.CommonBusiness.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Translate.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcBase.Models.MultiStep;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Security.RoleBasedTblSecurity;
using Fenlalio.CommonLibrary.MvcLib.ModelConfig;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.ReferenceData.Models.Strings;
using Fenlalio.CommonLibrary.MvcBase.ModelMetaInfo;
using AlneDex.Mvc.Community.Controllers;
using System.Web.Routing;
using AlneDex.Archive.Client;

#endregion

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// <p>
	/// Controller responsible for managing 
	/// <see cref="AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel"/>. 
	/// This class is declared as a <see cref="System.Web.Mvc.Controller"/> and it's the entry point for the
	/// 
	/// <see cref="AlneDex.Mvc.Community.ReferenceData.ReferenceDataEditController"/> page.
	/// </p>
	/// <p>
	/// 
	/// 
	/// Business objects:
	/// <ul>
	/// 
	/// <li>
	/// Reference Data (ReferenceDataTypeDataContract) is a Service. Home directory: <see cref="Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract"/>. Belongs to <see cref="Fenlalio.ReferenceData.Services.Contracts.IReferenceDataService"/> framework
	/// </li>
	/// 
	/// 
	/// </ul>
	/// </p>
	/// </summary>
	 
	public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase< AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{

		

		/// <summary>
		/// Looks up placeholder help text by element key for the model's current perspective. Only
		/// the keys "Title" and "BackButton" in the Create, Update and View perspectives get a
		/// wrapper; any other key, or any other perspective, leaves the result null, so callers
		/// must handle a null return.
		/// </summary>
		protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

			 // Reads Model.CurrentPerspective directly, so the model must already exist before
			 // this is called.
			 switch (Model.CurrentPerspective)   

				{
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Create:
				 
				// Keys are compared with ordinal, case-sensitive string equality, so "title" would
				// fall through and return null.
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Update:
				 
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.View:
				 
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				// Any perspective not listed above, including Default, falls through here and
				// returns null.
				default:
					break;
				 
			}
			return result;
		}

		
		

		/// <summary>
		/// Same lookup as the help text method but for tool tips: the same two keys in the same
		/// three perspectives produce a wrapper, and every other combination returns null.
		/// </summary>
		protected virtual global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;

			 switch (Model.CurrentPerspective)   

				{
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Create:
				 
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Update:
				 
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				 		case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.View:
				 
				if(key == "Title")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
				else if(key == "BackButton")
					result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				 
					break;
				 
				default:
					break;
				 
			}
			return result;
		}

		
		

		/// <summary>
		/// Sets each element field listed below back to null, dropping the controller's references
		/// to the page's form, table, row, cell, toolbar, button and language-selector elements,
		/// including the separate toolbar-placeholder buttons in the third container row.
		/// </summary>
		protected virtual void CleanElements() 
		{
			
	 		_frmMainForm = null;
	 
	 		_frmMainFormTblContainer = null;
	 
	 		_frmMainFormTblContainerTrRow1 = null;
	 
	 		_frmMainFormTblContainerTrRow1TdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow1TdCell1TbToolBar = null;
	 
	 		_btnCreate = null;
	 
	 		_btnDeactivate = null;
	 
	 		_btnActivate = null;
	 
	 		_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnClosePopUp = null;
	 
	 		_frmMainFormTblContainerTrRow1TdCell1TbToolBarBtnBack = null;
	 
	 		_frmMainFormTblContainerTrRow2 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblForm = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = null;
	 
	 		_divMultiLanguageElementsContainer = null;
	 
	 		_spnMultiLanguageChangeSpan = null;
	 
	 		_selMultiLanguageSelect = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
	 
	 		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
	 
	 		_fdsReferenceDataElementsP2Gen = null;
	 
	 		_fdsReferenceDataElementsP2GenTblElementsTable = null;
	 
	 		_fdsReferenceDataElementsP2GenTblElementsTableTrRow1 = null;
	 
	 		_fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow3 = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1 = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
	 
	 		_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack = null;
	 
		}

		/// <summary>
		/// Overrides the base hook with no steps, so no defaults are applied here; Create, Update
		/// and View call it after their bound-argument step, which lets an override see those
		/// arguments when setting defaults.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Prepares the language selector on the model: the selected language is reset each time,
		/// while the list of languages is filled only once.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
				 
			#region Model Attributes Initialization - SelectInputWidgets
			 
				// Overwrites any previous selection with the current request culture's language
				// name on every call.
				Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
				 
				// The HasValue guard keeps repeated calls from appending the allowed languages a
				// second time; an already filled list is left untouched.
				if (!Model.MultiLanguages.HasValue) 
				{
					Model.MultiLanguages.Value = new NodeBase<StringValueNode>(); 
					// Adds one string node per allowed language code, in the order the helper
					// enumerates them; if it yields no codes, the list stays as an empty node.
					foreach (var multiLanguageCodeIter in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
					{
						Model.MultiLanguages.Value.AddChildNode(
							new StringValueNode(multiLanguageCodeIter)
						);
					}
				}
				 
			#endregion
			
		}
		
		/// <summary>
		/// Handles the main form post. Unlike Create, Update and View, it returns the gate's result
		/// directly, so an empty result is sent back as is rather than replaced by a redirect.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			#region Model Storage Null Check
			// When model storage is disabled and no model exists yet, one is built before form
			// values are applied; with storage enabled, the model is expected to be present
			// already.
			if(!ModelStorageEnabled && Model == null) 
			{
				InitializeModel();
			}
			#endregion
			
			// Form values are bound into the model before the credit check, so the model reflects
			// the posted data even when the action is later refused.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
				
			 

			// Starts as an empty result; an Ajax request that fails either check keeps this value.
			ActionResult resultInternal = new EmptyResult();
					
			// The credit key is the page name plus action, for example "ReferenceDataEdit.Save".
			if(HasCreditsToPerformAction("ReferenceDataEdit.Save")) {
				// The before-action hook can veto the action; only when it allows it do the
				// internal handler and the after-action hook run, in that order.
				if(ExecuteBeforeActionMetaAction("Save")) 
				{
					resultInternal = SaveInternal(frmData);
					
					ExecuteAfterActionMetaAction("Save");
						 
					// Credits are charged only after the after-action hook and only if the action
					// is reported successful; the key is ScreenCode followed by
					// ".ReferenceDataEdit.Save", so a screen code "S" gives
					// "S.ReferenceDataEdit.Save".
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Save", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("Save");

					// A full-page request re-renders the view so the failure message can be shown;
					// an Ajax request gets the empty result and no elements are built.
					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				// Same fallback as a vetoed action: record the message, and re-render only for a
				// non-Ajax request.
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			
			
			
			
			

			 
			return resultInternal;
		}

		/// <summary>
		/// Default save handling builds the page elements and re-renders the view with the current
		/// model; elements must be built before the view is returned.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			 
			InitializeElements();
			return View(ViewName, Model);
			
		}

		
		/// <summary>
		/// Handles the language selector post with the same null check, form binding and gate as
		/// Save, returning the gate's result without a redirect.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			#region Model Storage Null Check
			if(!ModelStorageEnabled && Model == null) 
			{
				InitializeModel();
			}
			#endregion
			
			// Binding the form first is what fills MultiLanguageSelected with the language the
			// user picked, which the internal handler then reads.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
				
			 

			ActionResult resultInternal = new EmptyResult();
					
			// Credit key here is "ReferenceDataEdit.MultiLanguageChange"; the charge key is
			// ScreenCode plus ".ReferenceDataEdit.MultiLanguageChange".
			if(HasCreditsToPerformAction("ReferenceDataEdit.MultiLanguageChange")) {
				if(ExecuteBeforeActionMetaAction("MultiLanguageChange")) 
				{
					resultInternal = MultiLanguageChangeInternal(frmData);
					
					ExecuteAfterActionMetaAction("MultiLanguageChange");
						 
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.MultiLanguageChange", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			
			
			
			
			

			 
			return resultInternal;
		}

		/// <summary>
		/// Applies the posted language choice to the model and sends back an empty result, so on
		/// success the caller receives no rendered view.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{

			// Passes the selected language value just bound from the form as the desired culture.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			 
			return new EmptyResult();
			
		}
		
		 

		/// <summary>
		/// Public virtual hook that takes posted form data and has no steps at this level.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{

		}	
		

		private void MainFormUpdateReferenceDataVersionNorm() {
		
		}
		
		private void MainFormExtensibleAttributesUpdate() {
		
		}

		/// <summary>
		/// Builds the model from the controller's current init action and perspective fields.
		/// </summary>
		protected override AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel CreateModel()
		{
			return new AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel(_currentInitAction, _currentPerspective);
		}
		
		/// <summary>
		/// GET entry for creating reference data; the nullable argument may be absent, in which
		/// case null is stored.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(global::System.Nullable<global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> referenceDataType)
		{
			
			// Kept on the controller before any model is built, so the later hooks in this request
			// can read it.
			_createReferenceDataType = referenceDataType;
			
			
			// A fresh model is built here only when model storage is enabled; otherwise whatever
			// model the base supplies is used.
			if(ModelStorageEnabled)
			{
				
				BeforeModelInstanciation();
		 		// The model is created with init action Create; its perspective is the
		 		// controller's current perspective when one is set, otherwise the fixed integer 1
		 		// cast to the perspective enum.
		 		Model = new AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel(AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.Create, (AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
			 
				AfterModelInstanciation();
				
				// Order matters: attributes are set up first, then bound arguments are processed,
				// then defaults applied, and finally the context URL is updated so it reflects the
				// finished model.
				InitializeModelAttributes();
					

				ProcessCreateBoundArguments();
						
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
		 

			ActionResult resultInternal = new EmptyResult();
					
			// Same gate as Save, keyed "ReferenceDataEdit.Create".
			if(HasCreditsToPerformAction("ReferenceDataEdit.Create")) {
				if(ExecuteBeforeActionMetaAction("Create")) 
				{
					resultInternal = CreateInternal();
					
					ExecuteAfterActionMetaAction("Create");
						 
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Create", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("Create");

					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			// A non-empty result is returned as is; an empty one, such as the one CreateInternal
			// returns when a redirect is pending or an Ajax request that failed a check, is
			// replaced by the base redirect result.
			if(!IHttpResponseIsEmptyResult(resultInternal))
				return resultInternal;
			return RedirectResult();
		}

		
		/// <summary>
		/// Initializes the model, then stops early with an empty result if a redirect was requested
		/// during that step; otherwise it builds elements and view actions unless told to skip
		/// them, and renders the view.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			 
				InitModel();
				// Returning an empty result here is what makes Create fall through to
				// RedirectResult.
				if(IsRequestBeingRedirected)
					return new EmptyResult();
		
				// When elements are skipped, view actions are skipped too, and the view renders
				// without either.
				if(!AvoidInitializingElements) {
					InitializeElements();
					InitializeViewActions();
				}
			 
			return View(ViewName, Model);
			
		}
		
		/// <summary>
		/// Hook called after InitializeModelAttributes and before SetModelDefaultValues while
		/// building a Create model; it has no steps here.
		/// </summary>
		protected virtual void ProcessCreateBoundArguments() 
		{
		}
		
		/// <summary>
		/// Builds a relative link to the Create entry carrying the current perspective. For
		/// perspective Create the result is
		/// "ReferenceData/ReferenceDataEdit/Create?Perspective=Create", since the enum is formatted
		/// by name.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			 
			StringBuilder resultBuilder = new StringBuilder();
			
			resultBuilder.Append("ReferenceData/ReferenceDataEdit/Create");
		 	resultBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				

		
			return resultBuilder.ToString();
			
		}
		
		/// <summary>
		/// GET entry for updating reference data; it mirrors Create, storing its argument in the
		/// update field and keying credits as "ReferenceDataEdit.Update".
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(global::System.Nullable<global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> referenceDataType)
		{
			
			_updateReferenceDataType = referenceDataType;
			
			
			if(ModelStorageEnabled)
			{
				
				BeforeModelInstanciation();
		 		// Init action is Update; with no current perspective set, the fixed integer 2 is
		 		// cast to the perspective enum.
		 		Model = new AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel(AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.Update, (AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 2));
			 
				AfterModelInstanciation();
				
				InitializeModelAttributes();
					

				// Update-specific bound-argument hook, run in the same position as in Create.
				ProcessUpdateBoundArguments();
						
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
		 

			ActionResult resultInternal = new EmptyResult();
					
			if(HasCreditsToPerformAction("ReferenceDataEdit.Update")) {
				if(ExecuteBeforeActionMetaAction("Update")) 
				{
					resultInternal = UpdateInternal();
					
					ExecuteAfterActionMetaAction("Update");
						 
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.Update", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("Update");

					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			// As in Create, an empty result from the gate becomes the base redirect result.
			if(!IHttpResponseIsEmptyResult(resultInternal))
				return resultInternal;
			return RedirectResult();
		}

		
		/// <summary>
		/// Same steps as CreateInternal: initialize, stop with an empty result on redirect,
		/// optionally build elements and view actions, then render.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			 
				InitModel();
				if(IsRequestBeingRedirected)
					return new EmptyResult();
		
				if(!AvoidInitializingElements) {
					InitializeElements();
					InitializeViewActions();
				}
			 
			return View(ViewName, Model);
			
		}
		
		protected virtual void ProcessUpdateBoundArguments() 
		{
		}
		
		/// <summary>
		/// Same format as the Create link but with the Update action, for example
		/// "ReferenceData/ReferenceDataEdit/Update?Perspective=Update".
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			 
			StringBuilder resultBuilder = new StringBuilder();
			
			resultBuilder.Append("ReferenceData/ReferenceDataEdit/Update");
		 	resultBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				

		
			return resultBuilder.ToString();
			
		}
		
		/// <summary>
		/// GET entry for viewing reference data, mirroring Create and Update with credit key
		/// "ReferenceDataEdit.View"; the name overloads the controller's View methods, and calls
		/// with a view name and model still reach the base rendering overload.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(global::System.Nullable<global::Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract> referenceDataType)
		{
			
			_viewReferenceDataType = referenceDataType;
			
			
			if(ModelStorageEnabled)
			{
				
				BeforeModelInstanciation();
		 		// Init action is View; with no current perspective set, the fixed integer 3 is
		 		// cast to the perspective enum.
		 		Model = new AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel(AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.View, (AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 3));
			 
				AfterModelInstanciation();
				
				InitializeModelAttributes();
					

				ProcessViewBoundArguments();
						
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
		 

			ActionResult resultInternal = new EmptyResult();
					
			if(HasCreditsToPerformAction("ReferenceDataEdit.View")) {
				if(ExecuteBeforeActionMetaAction("View")) 
				{
					resultInternal = ViewInternal();
					
					ExecuteAfterActionMetaAction("View");
						 
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.View", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("View");

					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			if(!IHttpResponseIsEmptyResult(resultInternal))
				return resultInternal;
			return RedirectResult();
		}

		
		/// <summary>
		/// Same steps as CreateInternal, returning an empty result when a redirect is pending so
		/// the caller redirects.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			 
				InitModel();
				if(IsRequestBeingRedirected)
					return new EmptyResult();
		
				if(!AvoidInitializingElements) {
					InitializeElements();
					InitializeViewActions();
				}
			 
			return View(ViewName, Model);
			
		}
		
		protected virtual void ProcessViewBoundArguments() 
		{
		}
		
		/// <summary>
		/// Builds the View link in the same format, for example
		/// "ReferenceData/ReferenceDataEdit/View?Perspective=View".
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			 
			StringBuilder resultBuilder = new StringBuilder();
			
			resultBuilder.Append("ReferenceData/ReferenceDataEdit/View");
		 	resultBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
				

		
			return resultBuilder.ToString();
			
		}
		
		/// <summary>
		/// Picks the link builder by the model's init action rather than its perspective.
		/// </summary>
		protected override string GetHyperLink()
		{
			 string resultHyperLink = null;
 				
			// With no model, or with an init action other than Create, Update or View, the result
			// stays null.
			if(Model != null) {
 				
				if(Model.InitAction == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.Create)
			 		resultHyperLink = 	GetCreateHyperLink();
				else if(Model.InitAction == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.Update) 
				 	resultHyperLink = 	GetUpdateHyperLink();
				else if(Model.InitAction == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditInitActionEnum.View) 
				 	resultHyperLink = 	GetViewHyperLink();
			}
			
			return resultHyperLink;
			
        }
		
		/// <summary>
		/// Maps the current perspective to a fixed page id string.
		/// </summary>
		protected override string GetPageId()
		{
			 
			 string pageId = null;
 				
			if(Model != null) {
 				

								// Any perspective outside the four compared here leaves the id
								// null.
								if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Default)
				 		pageId = "12003471";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Create)
				 		pageId = "12003480";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Update)
				 		pageId = "12003499";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.View)
				 		pageId = "12003505";
				 				
			}else{
				// Without a model the Default perspective's id is used, so this method never
				// returns null when Model is null.
				pageId = "12003471";
				}
			
			return pageId;
			 
		}
		
		/// <summary>
		/// Maps the current perspective to a package id made of the prefix "reference.data." and
		/// the same id GetPageId returns for that perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			 
			 string packageId = null;
 				
			if(Model != null) {
 				

								if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Default)
				 		packageId = "reference.data.12003471";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Create)
				 		packageId = "reference.data.12003480";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Update)
				 		packageId = "reference.data.12003499";
				 				
								else if(Model.CurrentPerspective == AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.View)
				 		packageId = "reference.data.12003505";
				 				
			}
			
			// Unlike GetPageId, a missing model gives null here rather than the Default id.
			return packageId;
			 
		}
		
		/// <summary>
		/// GET action signalling updated reference data; it runs the gate with key
		/// "ReferenceDataEdit.ReferenceDataUpdated" but, unlike the posts, does no model null check
		/// or form binding first.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ReferenceDataUpdated()
		{
			

			ActionResult resultInternal = new EmptyResult();
					
			if(HasCreditsToPerformAction("ReferenceDataEdit.ReferenceDataUpdated")) {
				if(ExecuteBeforeActionMetaAction("ReferenceDataUpdated")) 
				{
					// The internal handler is called with no arguments and its result is returned
					// directly, so an empty result is not turned into a redirect.
					resultInternal = ReferenceDataUpdatedInternal();
					
					ExecuteAfterActionMetaAction("ReferenceDataUpdated");
						 
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReferenceDataEdit.ReferenceDataUpdated", "ReferenceDataEdit", "Community");
						
						 
				} else {
					AddExecuteBeforeActionFailedMessage("ReferenceDataUpdated");

					if(!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						resultInternal = View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest()) 
				{
					InitializeElements();
					resultInternal = View(ViewName, Model);
				}
			}
					
			return resultInternal;
		}
	}
}
