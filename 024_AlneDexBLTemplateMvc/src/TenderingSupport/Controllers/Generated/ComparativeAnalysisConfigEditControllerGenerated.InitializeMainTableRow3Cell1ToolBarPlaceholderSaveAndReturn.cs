/*
 * Builds the bottom toolbar of the comparative-analysis configuration edit form and handles its
 * two save postbacks. Each toolbar Initialize method creates its element only while the cached
 * field is null, hangs it under the row-3 toolbar placeholder and attaches a click trigger.
 * InitializeElements drives the element tree, and CleanElements nulls the cached fields so the
 * next initialization builds new instances. Save and SaveAndReturn share one flow: ensure a model,
 * bind the posted form, check credits, run the before-action meta action, delegate to an
 * overridable Internal method, run the after-action meta action, then record the credit use on
 * success. The perspective placeholder hooks return null for every perspective.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Menus;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ExtensibleAttributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.WebRequests;
	using Fenlalio.CommonLibrary.Services;
	using AlneDex.Services.Marketplace.Contracts.DataContracts;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Models.Shared;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.ReferenceData.Mvc.Client.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Managers;

	public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel>
	{
		/// <summary>
		/// Lazily creates the save-and-close button; once the field is set, later calls keep the
		/// existing instance until CleanElements clears it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn == null)
			{
				// One wrapper instance serves as both HelpText and Text, so both show the same
				// "Save & Close" string.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save & Close");

				// ParentElement takes the placeholder field's value at this moment, so the
				// placeholder has to exist before this runs for the button to get a parent.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.btnSaveAndReturn") { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAndReturn", 
					CssClass = "btn btn-secondary btn-sm", 
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, 
					HelpText = helpTextWrapper,
					Text = helpTextWrapper
					};

				// Runs only when Text is a format wrapper: each format argument becomes a {Name,
				// Value} pair that is serialized into the data-sentencevalues attribute.
				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					var sentenceWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentenceWrapper.Values)
						dataSentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}

				// Posts to this controller's SaveAndReturn action by Ajax; BypassFormSubmit false
				// sends the form fields, and BlockForm blocks the form while the request runs.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
										{ AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
				// Uses the same "ComparativeAnalysisConfigEdit.SaveAndReturn" key that
				// SaveAndReturn passes to HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[] { "ComparativeAnalysisConfigEdit.SaveAndReturn" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
			}
		}
		
		/// <summary>
		/// Lazily creates the Cancel button; unlike save-and-close it sets no CssClass and posts
		/// nothing.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderCancelElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");

				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnCancel") { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnCancel", 
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, 
					HelpText = helpTextWrapper,
					Text = helpTextWrapper
					};

				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					var sentenceWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentenceWrapper.Values)
						dataSentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}

				// Clicking only calls the client-side CloseModalSupportView function, so no server
				// action runs and unsaved edits are not posted.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		
		/// <summary>
		/// Lazily creates the Close button, shown only in popup or support-controller contexts.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = 
					new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp", 
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), 
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, 
					HelpText = helpTextWrapper,
					Text = helpTextWrapper
					};

				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					var sentenceWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentenceWrapper.Values)
						dataSentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}

				// Uses the same client-side close call as Cancel; the two differ only in their
				// visibility rule and text.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		
		/// <summary>
		/// Lazily creates the back link, labelled "Cancel", which leaves the form by redirecting
		/// instead of closing a modal.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement()
		{
			if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null)
			{
				// OpenInNewWindow is a delegate that always yields false, so the redirect stays in
				// the current window.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.nullCancel") { 
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack", 
					CssClass = "LinkBack", 
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder, 
					Text = new StringValueWrapper("Cancel"), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};

				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
				{
					var dataSentenceValues = new List<object>();
					var sentenceWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in sentenceWrapper.Values)
						dataSentenceValues.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });

					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
				}

				// The Referer lambda reads Model.PreviousContextUrl when the trigger uses it, so a
				// URL set on the model after this point still takes effect.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger(){
						Controller = this, 
						Referer = () => Model.PreviousContextUrl });
			}
		}
		
		/// <summary>
		/// Order matters: base elements first, then the main form tree, and last the hook, so
		/// OnAfterInitializeElements sees every element already built.
		/// </summary>
		public override void InitializeElements()	
		{
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// The switch has only a default branch, so this returns null for every key, element and
		/// perspective; derived controllers override it to supply perspective-specific values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch(base.Model.CurrentPerspective)
			{
				default:
					break;
			}	
			return value;
		}
		
		/// <summary>
		/// Like the value hook, returns null for every perspective until overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> text = null;
			switch(base.Model.CurrentPerspective)
			{
				default:
					break;
			}
			return text;
		}
		
		/// <summary>
		/// Likewise returns null for every perspective unless a derived class overrides it.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> text = null;
			switch(base.Model.CurrentPerspective)
			{
				default:
					break;
			}
			return text;
		}

		/// <summary>
		/// Resets the cached element fields to null. Because each Initialize method builds only
		/// while its field is null, calling this before InitializeElements forces a rebuild instead
		/// of reusing stale elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
			_btnSave = null;
			_btnSaveAndReturn = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnCancel = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
			_spnComparativeAnalysisConfiguratiGen = null;
			_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
			_tdMainContentContainer = null;
			_fdsComparativeAnalysisConfigInfoP2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1 = null;
			_lblValidateInternalCodeGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2 = null;
			_rdbgComparativeAnalysisConfigValidP2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1 = null;
			_lblValidateMeasurementUnitGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2 = null;
			_rdbgComparativeAnalysisConfigValid1P2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1 = null;
			_lblValidateMatchBetweenInternalCoGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2 = null;
			_rdbgComparativeAnalysisConfigValid2P2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1 = null;
			_lblValidateAwardedQuantityGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2 = null;
			_rdbgComparativeAnalysisConfigValid3P2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell1 = null;
			_lblBlockActionsWhenValidationErroGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2 = null;
			_rdbgComparativeAnalysisConfigBlockP2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1 = null;
			_lblShowSuppliersGlobalEvaluationGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2 = null;
			_rdbgComparativeAnalysisConfigShowSP2Gen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7 = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1 = null;
			_lblDisableQuantityEditingGen = null;
			_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2 = null;
			_rdbgComparativeAnalysisConfigDisabP2Gen = null;
			_frmMainFormTblMainTableTrRow3 = null;
			_frmMainFormTblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
		}
		
		/// <summary>
		/// No defaults are set here; the model keeps whatever its constructor assigns.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Replaces any current configuration with a new, empty ComparativeAnalysisConfigModel.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			base.Model.CurrentComparativeAnalysisConfig.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisConfigModel();
		}

		/// <summary>
		/// Accepts only POST requests that carry a valid anti-forgery token.
		/// </summary>
		[HttpPost]
		[ValidateAntiForgeryToken]
        [System.Web.Mvc.MvcSiteMapManagedAction(ExplicitTreeNodeKey="AlneDex.BLTemplate.Mvc.TenderingSupport.ComparativeAnalysisConfigEditController.Save", ControllerName="BLTemplate.TenderingSupport.ComparativeAnalysisConfigEdit", SecurityHandled=true)]		
		public ActionResult Save(FormCollection frmData)
		{
			// When model storage is off and no model exists, one is built first so
			// UpdateValueNodes has a target.
			if (!this.ModelStorageEnabled && Model == null)
			{
                InitializeModel();
			}
			// Posted values are bound before the credit and meta-action checks, so the model
			// reflects the submission even if the action is then refused.
			this.UpdateValueNodes(frmData);

			#region [ Update Reference data containing attributes ]
			// Currently an empty step; it stays between binding and the credit check.
			MainFormUpdateReferenceDataVersionNorm();
			#endregion [ Update Reference data containing attributes ]

			// Stays EmptyResult when a check fails on an Ajax request, since only non-Ajax
			// failures re-render the view.
			ActionResult result = new EmptyResult();
			// Credit key matching the one GetServiceActionConfiguration gets for the Save button.
			if(HasCreditsToPerformAction("ComparativeAnalysisConfigEdit.Save"))
			{
				if(ExecuteBeforeActionMetaAction("Save"))
				{
					// The overridable SaveInternal produces the response; the after-action meta
					// action runs once it returns, whatever result it gives.
					result = SaveInternal(frmData);

					ExecuteAfterActionMetaAction("Save");
					// Credit use is recorded only when the action reports success, under
					// ScreenCode plus ".ComparativeAnalysisConfigEdit.Save".
					if(IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisConfigEdit.Save", "ComparativeAnalysisConfigEdit", "BusinessLine");
				}
				else
				{
					// Before-action refusal: a message is queued and, for full-page requests, the
					// elements are rebuilt so the view can render.
					AddExecuteBeforeActionFailedMessage("Save");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits: queues the message without running any meta action.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					// InitializeElements must run before View so the rendered page has its element
					// tree.
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Default implementation saves nothing; it only rebuilds the elements and re-renders the
		/// edit view. Derived controllers override it to do the actual save.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		[HttpPost]
		[ValidateAntiForgeryToken]
        [System.Web.Mvc.MvcSiteMapManagedAction(ExplicitTreeNodeKey="AlneDex.BLTemplate.Mvc.TenderingSupport.ComparativeAnalysisConfigEditController.SaveAndReturn", ControllerName="BLTemplate.TenderingSupport.ComparativeAnalysisConfigEdit", SecurityHandled=true)]		
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && Model == null)
			{
                InitializeModel();
			}
			this.UpdateValueNodes(frmData);

			#region [ Update Reference data containing attributes ]
			MainFormUpdateReferenceDataVersionNorm();
			#endregion [ Update Reference data containing attributes ]

			ActionResult result = new EmptyResult();
			// Matches the key passed to GetServiceActionConfiguration in the save-and-close button
			// setup.
			if(HasCreditsToPerformAction("ComparativeAnalysisConfigEdit.SaveAndReturn"))
			{
				if(ExecuteBeforeActionMetaAction("SaveAndReturn"))
				{
					// Any return navigation has to come from an override, since the default below
					// only re-renders.
					result = SaveAndReturnInternal(frmData);

					ExecuteAfterActionMetaAction("SaveAndReturn");
					// Recorded under ScreenCode plus
					// ".ComparativeAnalysisConfigEdit.SaveAndReturn".
					if(IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisConfigEdit.SaveAndReturn", "ComparativeAnalysisConfigEdit", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveAndReturn");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Default re-renders the edit view; overrides supply the save and the return.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty default; posted data reaches the model through UpdateValueNodes in the actions.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		#region [ Update Reference data containing attributes ]
		/// <summary>
		/// Empty, so the call in each action currently changes nothing.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion [ Update Reference data containing attributes ]

		/// <summary>
		/// Creates the edit model in Update mode for the controller's current perspective.
		/// </summary>
		protected override AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel CreateModel()
		{
			return new AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel(AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditInitActionEnum.Update, this._currentPerspective);
		}
	}
}
