/*
 * Builds the bottom toolbar of the ad campaign edit form (Save, Save-and-return, Close-popup and
 * Back) and handles the POST that saves the campaign. Each initializer creates its element only
 * while the backing field is null and hangs it under the toolbar placeholder element, so repeated
 * calls keep the same instance until CleanElements nulls every field. The Save and Save-and-return
 * buttons take their text, help text and tooltip from three perspective helpers that switch on
 * Model.CurrentPerspective (Create or Update). Both buttons post the form to an action of this
 * controller through Ajax. Save binds the posted values to the model, validates it, then checks
 * credits and runs before and after hooks around SaveInternal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
#region  generated code
#pragma warning disable
#pragma warning disable 108, 109

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	///      A generated controller base class for the AdCampaignEditController controller.
	///  </summary>
	/// <remarks>
	///      Do not use this class, base your code on the AdCampaignEditController class.
	///  </remarks>
	public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
	{
		#region AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave Element Initialization

		///<summary>
		///      Initializes the AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave Element
		///  </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveElement()
		{
			// Creation only happens while the field is null; a second call keeps the existing
			// button until CleanElements resets the field.
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave == null)
			{

				// The constructor gets null rather than a sentence-code string. The text's
				// sentence code is set afterwards by InitializePerspectivePlaceholderValue calling
				// SetSentenceCode on this button. HelpText and Title are empty-string wrappers in
				// both perspectives, and null in any other perspective.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = new MVCViewButton(null)
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton")
				};
				// In the Create perspective the text is "Create", in Update it is "Update". In any
				// other perspective the helper returns null, so Text is null.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);

				InitializePerspectivePlaceholderValue("SaveButton", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);

				// A click submits the form (BypassFormSubmit is false) to the Save action defined
				// in this file, over Ajax, in the current area and controller.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave.OnClick.Add(
					new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true
					}
				);
				// Passes the same "AdCampaignEdit.Save" key that the Save action uses for its
				// credit check.
				GetServiceActionConfiguration(new[] { "AdCampaignEdit.Save" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave);
			}
		}

		#endregion
		#region AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn Element Initialization

		///<summary>
		///      Initializes the AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn Element
		///  </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn == null)
			{

				// Built the same way as the Save button but with the "SaveAndBack" key, which
				// gives "Create & Back" or "Update & Back" depending on the perspective.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = new MVCViewButton(null)
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSaveAndReturn",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndBack")
				};
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);

				InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);

				// Posts the form over Ajax to the "SaveAndReturn" action instead of "Save".
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.OnClick.Add(
					new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveAndReturn",
						UseAjax = true,
						BlockForm = true
					}
				);
				// Uses the "AdCampaignEdit.SaveAndReturn" key, matching the action this button
				// posts to.
				GetServiceActionConfiguration(new[] { "AdCampaignEdit.SaveAndReturn" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
			}
		}

		#endregion
		#region AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderClosePopUp Element Initialization

		///<summary>
		///      Initializes the AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp Element
		///  </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			// Same null guard as the other toolbar elements; CleanElements is what allows a
			// rebuild.
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText and Text, so both show "Close" and
				// are not tied to the perspective.
				var tmpText = new StringValueWrapper("Close");
				// IsVisible is a delegate, so it is evaluated whenever visibility is read, not at
				// build time. The button shows when the model's DisplayViewAsPopup flag is true or
				// the controller is a support controller.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.AdCampaignEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					HelpText = tmpText,
					Text = tmpText
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty sentencecode and the value, or "" when it has none. For
				// values "a" and one with no value, the attribute holds
				// [{sentencecode:"",sentencevalue:"a"},{sentencecode:"",sentencevalue:""}] in
				// HTML-attribute-safe JSON.
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var tmpParams = new List<object>();
					var tmpValuesData = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var tmpParam in tmpValuesData.Values)
					{
						tmpParams.Add(new { sentencecode = string.Empty, sentencevalue = tmpParam.HasValue ? tmpParam.Value : string.Empty });
					}

					_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpParams);

				}
				// The click calls the client-side JavaScript function CloseModalSupportView;
				// nothing is posted to the server.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView"
					}
				);
			}
		}

		#endregion
		#region AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack Element Initialization

		///<summary>
		///      Initializes the AdCampaignEdit.trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack Element
		///  </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			// Same null guard pattern as the buttons above.
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
			{
				// OpenInNewWindow is a delegate that always yields false, so the link opens in the
				// same window.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Advertising.AdCampaignEdit.nullCancel")
				{
					Controller = this,
					Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				// Same conversion of format values into the data-sentencevalues attribute as for
				// the close button, and it applies only to StringFormatValueWrapper text.
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var tmpParams = new List<object>();
					var tmpValuesData = _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var tmpParam in tmpValuesData.Values)
					{
						tmpParams.Add(new { sentencecode = string.Empty, sentencevalue = tmpParam.HasValue ? tmpParam.Value : string.Empty });
					}

					_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpParams);

				}
				// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger
				// uses it, not copied when the link is built.
				this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(
					new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = () => Model.PreviousContextUrl
					}
				);
			}
		}

		#endregion
		#region AdCampaignEdit Generated Code

		#region Fields

		#endregion

		#region Properties

		#endregion
		///<summary>
		///      Initializes the elements of the AdCampaignEdit controller,
		///      starting from the main form, and then runs the
		///      OnAfterInitializeElements() base class method.
		///  </summary>
		public override void InitializeElements()
		{
			// Order matters: base elements first, then the main form tree, and
			// OnAfterInitializeElements last, after the main form has been initialized.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns the display text for a key under the current perspective and, when element is
		/// not null, sets its sentence code to
		/// "Community.Advertising.AdCampaignEdit.{Perspective}_{key}". For example, Update with
		/// "SaveAndBack" returns "Update &amp; Back" with code "...Update_SaveAndBack". Any key
		/// other than SaveButton, PageTitle or SaveAndBack returns null and sets nothing.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;

			// There is no default case: a perspective other than Create or Update leaves result
			// null and sets no sentence code.
			switch (Model.CurrentPerspective)
			{
				case AdCampaignEditPerspectiveEnum.Create:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper("Create");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Create_SaveButton");
						}
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper("Create new Campaign");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Create_PageTitle");
						}
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper("Create & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Create_SaveAndBack");
						}
					}
					break;
				case AdCampaignEditPerspectiveEnum.Update:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper("Update");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Update_SaveButton");
						}
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper("Edit Campaign");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Update_PageTitle");
						}
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper("Update & Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Advertising.AdCampaignEdit.Update_SaveAndBack");
						}
					}
					break;
			}

			return result;
		}



		/// <summary>
		/// For the three known keys, both perspectives return a wrapper around an empty string, not
		/// null. Null is returned only for an unknown key or perspective, which callers receive as
		/// a missing help text.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case AdCampaignEditPerspectiveEnum.Create:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper(string.Empty);
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper(string.Empty);
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper(string.Empty);
					}
					break;
				case AdCampaignEditPerspectiveEnum.Update:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper(string.Empty);
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper(string.Empty);
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper(string.Empty);
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// Mirrors the help-text helper: empty-string wrappers for the known keys in Create and
		/// Update, null otherwise.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case AdCampaignEditPerspectiveEnum.Create:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper(string.Empty);
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper(string.Empty);
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper(string.Empty);
					}
					break;
				case AdCampaignEditPerspectiveEnum.Update:

					if (key == "SaveButton")
					{
						result = new StringValueWrapper(string.Empty);
					}

					else if (key == "PageTitle")
					{
						result = new StringValueWrapper(string.Empty);
					}
					else if (key == "SaveAndBack")
					{
						result = new StringValueWrapper(string.Empty);
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// Nulls every element field of the form, from the main form down to the bottom toolbar.
		/// Because each initializer builds only when its field is null, the next initialization
		/// pass creates fresh elements instead of reusing stale ones.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._frmMainFormTblMain = null;
			this._trTopButtonRow = null;
			this._trTopButtonRowTdCell1 = null;
			this._trTopButtonRowTdCell1TbToolBar = null;
			this._btnTopSave = null;
			this._btnTopSaveAndReturn = null;
			this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			this._trTopButtonRowTdCell1TbToolBarLnkBack = null;
			this._trCampaignInformationRow = null;
			this._trCampaignInformationRowTdCampaignInformationCell = null;
			this._fdsCampaignInformationAreaP2Gen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformation = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameLabelCell = null;
			this._lblNameLabel = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell = null;
			this._txtNameGen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation = null;
			this._helpNameHelpText = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell = null;
			this._lblDescriptionLabel = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell = null;
			this._txaDescriptionGen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation = null;
			this._helpDescriptionHelpText = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell = null;
			this._lblTargetGen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell = null;
			this._selTarget = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateLabelCell = null;
			this._lblStartDateLabel = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdStartDateCell = null;
			this._dtbStartDate = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrStartDateRowTdValidation = null;
			this._helpStartDateHelpText = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateLabelCell = null;
			this._lblEndDateLabel = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdEndDateCell = null;
			this._dtbEndDate = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrEndDateRowTdValidation = null;
			this._helpEndDateHelpText = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRow = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondLabelCell = null;
			this._lblMaximumPlafondGen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdPlafondCell = null;
			this._cbxPlafondValueGen = null;
			this._fdsCampaignInformationAreaP2GenTblCampaignInformationTrPlafondRowTdCurrencyCell = null;
			this._selPlafondCurrencyP3Gen = null;
			this._trCampaignInformationRowTdCampaignInformationCellBrkCampaignInformationBreak = null;
			this._fdsCampaignOwnerArea = null;
			this._fdsCampaignOwnerAreaTblCampaignOwnerTable = null;
			this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRow = null;
			this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerLabelCell = null;
			this._lblOwnerCompanyGen = null;
			this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdOwnerCell = null;
			this._txtOwner = null;
			this._fdsCampaignOwnerAreaTblCampaignOwnerTableTrOwnerRowTdValidation = null;
			this._btnSelectOwnerGen = null;
			this._trButtonRow = null;
			this._trButtonRowTdButtonCell = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			this._trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}



		/// <summary>
		/// No model defaults are set for this view.
		/// </summary>
		protected override void SetModelDefaultValues()
		{

		}

		protected override void InitializeModelAttributes()
		{

			// Gives the model a fresh AdCampaignModel. The validation nodes that Save collects
			// (Name, StartDate and so on) are members of this object.
			Model.CurrentCampaign.Value = new AdCampaignModel();
		}

		///  <summary>
		///      The HTTP POST Save method is used to submit the main FormElement of the view and 
		///      to run the SaveInternal() method of the concrete controller.
		///  </summary>	
		///  <param name="frmData">Form data to update the model</param>		
		[HttpPost]

		public ActionResult Save(FormCollection frmData)
		{

			// Without model storage, a request may arrive with no model, so one is created before
			// the form values are applied.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Posted form values are written into the model's value nodes before any validation,
			// so validation sees the submitted data.
			UpdateValueNodes(frmData);


			MainFormUpdateReferenceDataVersionNorm();
			// Field-level validation runs only if the model is still valid after binding.
			if (Model.IsValid)
			{
				// The context collects the six campaign fields shown plus any nodes added by
				// AddValidationNodesForSave, then validates them below.
				using (var validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(Model.CurrentCampaign.Value.Name);
					validationContext.AddNode(Model.CurrentCampaign.Value.StartDate);
					validationContext.AddNode(Model.CurrentCampaign.Value.EndDate);
					validationContext.AddNode(Model.CurrentCampaign.Value.PlafondValue);
					validationContext.AddNode(Model.CurrentCampaign.Value.Target);
					validationContext.AddNode(Model.CurrentCampaign.Value.PlafondCurrencyCode);
					AddValidationNodesForSave();
					// Model-level validation comes first. The per-node checks run, and
					// Model.IsValid is reassigned, only when the model as a whole passes.
					bool isInvalid = !Model.Validate();
					if (isInvalid == false)
					{
						foreach (var nodeToValidate in validationContext.Nodes)
						{
							bool validateResult = nodeToValidate.Validate();
							// A node marks the model invalid only when it fails and also has a
							// non-null message list. A failure with null messages leaves isInvalid
							// unchanged.
							if (validateResult == false && nodeToValidate.ValidationMessages != null)
							{
								isInvalid = true;
								Model.AddValidationMessages(nodeToValidate.ValidationMessages);
							}
						}
						Model.IsValid = !isInvalid;
					}
				}
			}
			if (Model.IsValid)
			{
				// EmptyResult is the default, returned for Ajax requests when the credit check or
				// the before-action hook fails.
				var returnValue = new EmptyResult() as ActionResult;
				// The credit check uses the same "AdCampaignEdit.Save" key that was passed to
				// GetServiceActionConfiguration for the Save button.
				if (HasCreditsToPerformAction("AdCampaignEdit.Save"))
				{
					// SaveInternal runs only when the before-action hook for "Save" returns true.
					if (ExecuteBeforeActionMetaAction("Save"))
					{

						returnValue = SaveInternal(frmData);
						// The after-action hook runs whenever SaveInternal returns, whatever its
						// outcome. Credits are charged only if IsActionSuccesful reports success.
						ExecuteAfterActionMetaAction("Save");
						//if action saved then Credit action
						if (IsActionSuccesful())
						{
							// The charged action key is prefixed with the screen code; a
							// ScreenCode of "X" gives "X.AdCampaignEdit.Save".
							CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.AdCampaignEdit.Save", "AdCampaignEdit", "Community");

						}
					}
					else
					{
						// Adds a message explaining that the before-action hook failed. Ajax
						// callers get the empty result, while full-page requests get the view
						// re-rendered.
						AddExecuteBeforeActionFailedMessage("Save");

						if (!Request.IsAjaxRequest())
						{
							//Add validation messages for the error response and return
							InitializeElements();
							// InitializeElements must run before View so the element tree exists
							// when the page is rendered with the messages.
							returnValue = View(ViewName, Model);
						}
					}

				}
				else
				{
					// Same handling as a failed hook, but with the insufficient-credits message;
					// SaveInternal is not called.
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						//Add validation messages for the error response and return
						InitializeElements();
						returnValue = View(ViewName, Model);
					}
				}
				return returnValue;
			}
			else
			{
				// An invalid Ajax submit returns an empty result, while a full-page submit
				// re-initializes the elements and re-renders the view.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
		}
		#endregion

	}
}
#pragma warning restore
#endregion
