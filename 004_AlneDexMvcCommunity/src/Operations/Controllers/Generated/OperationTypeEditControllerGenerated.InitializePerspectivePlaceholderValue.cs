/*
 * Serves the business operation type edit screen. It gives each perspective's text for the title
 * and save buttons, clears the screen's element fields and fills in language defaults on the
 * model. It also handles the three posted actions, Save, SaveAndReturn and Copy. Each action makes
 * sure a model exists, binds the form into value nodes, applies the selected culture and refreshes
 * reference data. Save and SaveAndReturn then validate the model and the edited operation type's
 * fields; Copy does not. Each action then checks credits and a before-action hook, calls an
 * overridable Internal method, runs the after-action hook and charges credits if the action
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	#region OperationTypeEditControllerGenerated

	/// <summary>
	/// Business Operation Type Creation
	/// </summary>
	public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
	{

		#region Protected Methods

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
		{
			// Null is the fallback: there is no default case, so an unknown key, the Default
			// perspective or any other perspective value returns null. For example, perspective
			// OperationTypeCreate with key "SaveButton" returns "Create" and tags the element with
			// the OperationTypeCreate_SaveButton sentence code.
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
			case OperationTypeEditPerspectiveEnum.OperationTypeCreate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("Create New Business Operation Type");
					// The element is optional; when it is null only the text is returned and no
					// sentence code is recorded.
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeCreate_Title");
					}
				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("Create");
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeCreate_SaveButton");
					}
				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("Create & Back");
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeCreate_SaveAndReturnButton");
					}
				}
				break;
			}
			// The same three keys as the create branch, with update wording and the
			// OperationTypeUpdate sentence codes.
			case OperationTypeEditPerspectiveEnum.OperationTypeUpdate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("Update Business Operation Type");
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeUpdate_Title");
					}
				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("Update");
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeUpdate_SaveButton");
					}
				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("Update & Back");
					if (element != null)
					{
						element.SetSentenceCode("Community.Operations.OperationTypeEdit.OperationTypeUpdate_SaveAndReturnButton");
					}
				}
				break;
			}
			case OperationTypeEditPerspectiveEnum.Default:
			{
				break;
			}
			}
			return result;
		}
		/// <summary>
		/// Uses the same key and perspective matching as the placeholder values. A known key yields
		/// a wrapper around an empty string, while an unknown key or the Default perspective yields
		/// null, so callers can tell "no help text" apart from "key not handled".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
			case OperationTypeEditPerspectiveEnum.OperationTypeCreate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("");
				}
				break;
			}
			case OperationTypeEditPerspectiveEnum.OperationTypeUpdate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("");
				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("");
				}
				break;
			}
			case OperationTypeEditPerspectiveEnum.Default:
			{
				break;
			}
			}
			return result;
		}
		/// <summary>
		/// Follows the same pattern as the help text: the three known keys map to empty-string
		/// wrappers in both edit perspectives, and everything else maps to null.
		/// </summary>
		protected virtual IValueWrapper<string>  InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
			case OperationTypeEditPerspectiveEnum.OperationTypeCreate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("");

				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("");

				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("");

				}
				break;
			}
			case OperationTypeEditPerspectiveEnum.OperationTypeUpdate:
			{
				if (key == "Title")
				{
					result = new StringValueWrapper("");

				}
				else if (key == "SaveButton")
				{
					result = new StringValueWrapper("");

				}
				else if (key == "SaveAndReturnButton")
				{
					result = new StringValueWrapper("");

				}
				break;
			}
			case OperationTypeEditPerspectiveEnum.Default:
			{
				break;
			}
			}
			return result;
		}
		/// <summary>
		/// Drops the references held in every element field of the form: toolbars, step manager,
		/// general information fieldsets, multi-language selector and market and portal tables.
		/// After this call, any reader of these fields sees null until they are assigned again.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRow1 = null;
			this._tblMainTableTrRow1TdCell1 = null;
			this._tblMainTableTrRow1TdCell1TbToolBar = null;
			this._tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = null;
			this._btnSave = null;
			this._btnUpdateAndReturn = null;
			this._btnCopy = null;
			this._tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = null;
			this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			this._tblMainTableTrRow1TdCell1TbToolBarLnkBack = null;

			// The second and third table rows hold the step placeholder and a second toolbar with
			// its own copies of the same buttons, so both sets are cleared.
			this._tblMainTableTrRow2 = null;
			this._tblMainTableTrRow2TdCell1 = null;
			this._stphStepPlace = null;
			this._tblMainTableTrRow3 = null;
			this._tblMainTableTrRow3TdCell1 = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnPreviousStep = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnDorviFen = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
			this._tblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
			this._stpmStepManager = null;
			this._stpGeneralInformation = null;
			this._tblContentTableGeneralInformationArea = null;
			this._tblContentTableGeneralInformationAreaTrRow1 = null;
			this._tblContentTableGeneralInformationAreaTrRow1TdCell1 = null;
			this._spnGeneralInformationGen = null;
			this._tblContentTableGeneralInformationAreaTrRow2 = null;
			this._tblContentTableGeneralInformationAreaTrRow2TdCell1 = null;

			// These fields are the general information fieldset's inputs and labels, followed by
			// the configuration options and the market and portal selection tables.
			this._fdsBOGeneralInformationP2Gen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTable = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRow = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = null;
			this._divMultiLanguageElementsContainer = null;
			this._spnMultiLanguageChangeSpan = null;
			this._selMultiLanguageSelect = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCellBrkBreakline = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 = null;
			this._lblBusinessOperationTypeRefGen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 = null;
			this._txtReference = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 = null;
			this._lblBusinessOperationTypeNameGen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 = null;
			this._txtNameGen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3 = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3 = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell1 = null;
			this._lblBusinessOperationTypeDescriptiGen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell2 = null;
			this._txtDescriptionGen = null;
			this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow3TdCell3 = null;
			this._fdsConfigurationOptionsP2Gen = null;
			this._fdsConfigurationOptionsP2GenTblHeaderTable = null;
			this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1 = null;
			this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow1TdCell1 = null;
			this._fdsMarketsSelectionTable = null;
			this._fdsMarketsSelectionTableTblMarketsTable = null;
			this._fdsMarketsSelectionTableTblMarketsTableTrRow1 = null;
			this._fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1 = null;
			this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 = null;
			this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 = null;
			this._fdsPortalsSelectionTable = null;
			this._fdsPortalsSelectionTableTblPortalsTable = null;
			this._fdsPortalsSelectionTableTblPortalsTableTrRow1 = null;
			this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 = null;

		}
		#endregion

		#region Base Methods 
		/// <summary>
		/// No model defaults are set here; subclasses can override this to add them.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		protected override void InitializeModelAttributes()
		{
			// On every call the selected language is reset to the current culture's name, which
			// replaces any earlier selection.
			this.Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
			// The language list is built only once; if MultiLanguages already has a value, it is
			// kept unchanged.
			if(!this.Model.MultiLanguages.HasValue)
			{
				this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				foreach(var lcid in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
				{
					
					// Adds one string node per allowed language code, in the order the helper
					// lists them.
					this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(lcid));
				}
			}	
		}
		#endregion

		#region Save
		/// <summary>
		/// Save
		/// </summary>
		public ActionResult Save(System.Web.Mvc.FormCollection frmData)
		{

			// A model is created here only when model storage is disabled and no model is present
			// yet.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			// Binds the posted values first, so that the culture update and validation below work
			// on the submitted data.
			this.UpdateValueNodes(frmData);
			// Reads the language selection that was just bound from the form.
			this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

			MainFormUpdateReferenceDataVersionNorm();

			// Field validation runs only when the model is still marked valid after binding.
			if (this.Model.IsValid)
			{
				// Registers the edited operation type's code, name, description, market ids and
				// portal ids as the nodes to check. AddValidationNodesForSave is then called as a
				// hook before validation starts.
				using (NodeValidationContext context = new NodeValidationContext())
				{
					context.AddNode(this.Model.OperationTypeToEdit.Value.Code);
					context.AddNode(this.Model.OperationTypeToEdit.Value.Name);
					context.AddNode(this.Model.OperationTypeToEdit.Value.Description);
					context.AddNode(this.Model.OperationTypeToEdit.Value.MarketsIds);
					context.AddNode(this.Model.OperationTypeToEdit.Value.PortalsIds);

					AddValidationNodesForSave();

					// Node checks run only if model-level validation passes. Each registered node
					// is validated in turn, and the messages of failing nodes are copied into the
					// model.
					bool hasErrors = this.Model.Validate() == false;
					if (hasErrors == false)
					{
						foreach (var node in context.Nodes)
						{
							var tempIsvalid = node.Validate();
							if (tempIsvalid == false)
							{
								if (node.ValidationMessages != null)
								{
									hasErrors = true;
									this.Model.AddValidationMessages(node.ValidationMessages);
								}
							}
						}
						// The combined result of the node checks becomes the model's validity,
						// which the branch below reads.
						this.Model.IsValid = !hasErrors;
					}
				}
			}

			if (this.Model.IsValid)
			{
				// Stays an EmptyResult when an AJAX request fails the credit check or the
				// before-action check, because only non-AJAX requests re-render the view.
				ActionResult result = new EmptyResult();
				// Credits are checked under the key "OperationTypeEdit.Save" before any hook or
				// save logic runs.
				if (HasCreditsToPerformAction("OperationTypeEdit.Save"))
				{
					if (this.ExecuteBeforeActionMetaAction("Save"))
					{
						result = this.SaveInternal(frmData);
						// The after-action hook runs whenever the before-action hook allowed the
						// save, whether or not the save succeeded.
						this.ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful() == true)
						{
							// Credits are charged only on success, under a key prefixed with the
							// screen code. For example, ScreenCode "X" gives
							// "X.OperationTypeEdit.Save".
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeEdit.Save", "OperationTypeEdit", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Save");
						if (this.Request.IsAjaxRequest() == false)
						{
							this.InitializeElements();
							result = this.View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				// An invalid AJAX request gets an empty response. A normal request rebuilds the
				// elements and shows the view again, which carries the model's validation
				// messages.
				if (this.Request.IsAjaxRequest() == true)
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return this.View(this.ViewName, this.Model);
				}
			}
		}


		/// <summary>
		/// The default implementation stores nothing; it only rebuilds the elements and returns the
		/// view. Subclasses override it to do the real save.
		/// </summary>
		protected virtual ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);

		}

		/// <summary>
		/// Empty hook that is called after the five standard nodes are registered and before
		/// validation starts.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}
		#endregion

		#region SaveAndReturn
		/// <summary>
		/// SaveAndReturn
		/// </summary>
		public ActionResult SaveAndReturn(System.Web.Mvc.FormCollection frmData)
		{

			// Follows the same steps as Save, but uses the SaveAndReturn keys, hooks and Internal
			// method.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

			MainFormUpdateReferenceDataVersionNorm();


			// The same two-stage validation as Save: model-level validation first, then each
			// registered field node.
			if (this.Model.IsValid)
			{
				using (NodeValidationContext context = new NodeValidationContext())
				{
					context.AddNode(this.Model.OperationTypeToEdit.Value.Code);
					context.AddNode(this.Model.OperationTypeToEdit.Value.Name);
					context.AddNode(this.Model.OperationTypeToEdit.Value.Description);
					context.AddNode(this.Model.OperationTypeToEdit.Value.MarketsIds);
					context.AddNode(this.Model.OperationTypeToEdit.Value.PortalsIds);

					AddValidationNodesForSaveAndReturn();

					bool hasErrors = this.Model.Validate() == false;
					if (hasErrors == false)
					{
						foreach (var node in context.Nodes)
						{
							var tempIsvalid = node.Validate();
							if (tempIsvalid == false)
							{
								if (node.ValidationMessages != null)
								{
									hasErrors = true;
									this.Model.AddValidationMessages(node.ValidationMessages);
								}
							}
						}
						this.Model.IsValid = !hasErrors;
					}
				}
			}

			if (this.Model.IsValid)
			{
				// An empty result is returned for AJAX requests that fail the credit or
				// before-action check.
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("OperationTypeEdit.SaveAndReturn"))
				{
					if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = this.SaveAndReturnInternal(frmData);
						this.ExecuteAfterActionMetaAction("SaveAndReturn");
						if (IsActionSuccesful() == true)
						{
							// The charge key is the screen code followed by
							// ".OperationTypeEdit.SaveAndReturn", and it is charged only when the
							// action succeeded.
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeEdit.SaveAndReturn", "OperationTypeEdit", "Community");
						}
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (this.Request.IsAjaxRequest() == false)
						{
							this.InitializeElements();
							result = this.View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
				return result;
			}
			else
			{
				if (this.Request.IsAjaxRequest() == true)
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return this.View(this.ViewName, this.Model);
				}
			}
		}


		/// <summary>
		/// By default this only re-renders the view; subclasses supply the save-and-return
		/// behaviour.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(System.Web.Mvc.FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);

		}

		/// <summary>
		/// Empty hook that lets subclasses act before SaveAndReturn validation runs.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
		#endregion

		#region Copy
		/// <summary>
		/// Copy
		/// </summary>
		public ActionResult Copy(System.Web.Mvc.FormCollection frmData)
		{

			if (!this.ModelStorageEnabled && this.Model == null)
			{
				this.InitializeModel();
			}
			this.UpdateValueNodes(frmData);
			this.Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			// Unlike Save and SaveAndReturn, no validation step runs: after binding and the
			// reference data refresh, Copy goes straight to the credit check.
			MainFormUpdateReferenceDataVersionNorm();




			// An empty result is returned for AJAX requests that fail the credit or before-action
			// check, since only non-AJAX requests get the view again.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("OperationTypeEdit.Copy"))
			{
				if (this.ExecuteBeforeActionMetaAction("Copy"))
				{
					result = this.CopyInternal(frmData);
					this.ExecuteAfterActionMetaAction("Copy");
					if (IsActionSuccesful() == true)
					{
						// Credits are charged under the screen code followed by
						// ".OperationTypeEdit.Copy", only when the copy succeeded.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeEdit.Copy", "OperationTypeEdit", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Copy");
					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (this.Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}


		/// <summary>
		/// By default this only rebuilds the elements and returns the view; subclasses supply the
		/// copy logic.
		/// </summary>
		protected virtual ActionResult CopyInternal(System.Web.Mvc.FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(this.ViewName, this.Model);

		}
		#endregion
	}
	#endregion
}
