/*
 * Builds the bottom toolbar of the evaluation-system bulk-action page and its Activate, Deactivate
 * and Delete buttons. Each initializer creates its element only while the backing field is still
 * null, stores it in that field and leaves it alone on later calls. The toolbar initializer sets
 * its own field first and then calls the button initializers, so each button can use that field as
 * its parent. Each action button is shown only when the model's current perspective matches its
 * action. On click it posts by Ajax to the matching action of this controller, sending the result
 * grid's multi-row selection with the perspective and init action.
 */
using System.Collections.Generic;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {

	/// <summary>
	/// Generated Controller base for EvaluationSystemManagementBulkActionController
	/// </summary>
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated: EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel> {

		#region Methods

		/// <summary>
		/// Creates the bottom toolbar once, with the back link on the left and the Activate,
		/// Deactivate, Delete and close-popup buttons on the right, in that order. Later calls do
		/// nothing while the field is set. The top perspective-folders toolbar must already be
		/// initialized, because its DefaultSelected and Selected are read here and a null field
		/// would throw.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null) {
				var owner = this;
				var toolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EvaluationSystemManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>("");
				toolBar.Controller = this;
				toolBar.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv";
				toolBar.CssClass = "ToolBarPlaceHolder";
				toolBar.ParentElement = this._tblMainTableTrRowBottomTdCell1;
				// Copies both selection values from the top perspective-folders toolbar, so the
				// bottom toolbar starts with the same folder chosen as the top one.
				toolBar.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
				toolBar.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
				toolBar.ReleaseName = "EvaluationManagement";
				// Ignores the folder name and wraps the label unchanged, so folder labels are
				// shown exactly as passed in.
				toolBar.TranslatedTextFunction = (folderName, folderLabel) => (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));
				// The field is set before any button initializer runs, because each button reads
				// this field as its ParentElement; assigning it later would leave the buttons with
				// a null parent.
				owner._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = toolBar;
				// Each side gets a fresh collection before anything is added to it, and the
				// initializer for each child runs just before that child is added, so the field
				// added is never still null.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// The order of the Add calls below sets the left-to-right order of the buttons on
				// the right side.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs only after all children are added, so it sees the finished toolbar
				// and can still change or extend it.
				OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		/// <summary>
		/// Creates the Activate button once and reuses it afterwards. It must run after the bottom
		/// toolbar field is set, since the button takes that field as its parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement() {
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null) {
				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
				var owner = this;
				var button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
				button.Controller = this;
				button.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate";
				button.CssClass = "btn btn-secondary btn-sm";
				// The lambda reads Model.CurrentPerspective each time it is evaluated, so
				// visibility follows the perspective at render time. For example, with the Delete
				// perspective this button is hidden and only Delete shows.
				button.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Activate)));
				button.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				// The same wrapper serves as tooltip and caption, so both read "Activate".
				button.HelpText = textValue;
				button.Text = textValue;
				owner._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = button;
				// Adds the data-sentencevalues attribute only when the caption is a format
				// wrapper. Each format value becomes one entry with an empty élem and its value,
				// or an empty string when it has none.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceValue = new List<object>();
					foreach(var currentArgument in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values) {
						sentenceValue.Add(new
						{
							élem = string.Empty,
							value = currentArgument.HasValue ? currentArgument.Value : string.Empty
						});
					}
					// The list is serialized into a single HTML attribute value, so two format
					// values give a JSON array of two objects.
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
				}
				// The click trigger posts by Ajax to ActivateEvaluationSystems on this controller
				// in AREA_NAME and blocks the form while the request runs.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemManagementBulkAction",
						ActionName = "ActivateEvaluationSystems",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											// This argument name is the parameter the action
											// receives for the grid selection. MultiSelection lets
											// every checked row of the result grid be sent, not
											// just one.
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									}
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "perspective",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "initAction",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
								} })
					});
				// Called last, after the text, visibility and click trigger are set, with this
				// button and the service action key for activation.
				GetServiceActionConfiguration(new List<string> {
						 "EvaluationSystemManagementBulkAction.ActivateEvaluationSystems"
						 }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

		/// <summary>
		/// Creates the Deactivate button once. It matches the Activate button except for its
		/// caption, its Id, the Deactivate perspective that shows it and the
		/// DeactivateEvaluationSystems action it posts to.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement() {
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null) {
				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
				var owner = this;
				var button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
				button.Controller = this;
				button.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate";
				button.CssClass = "btn btn-secondary btn-sm";
				// Visible only while the current perspective is Deactivate, so at most one of the
				// three action buttons is shown at a time.
				button.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate)));
				button.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				button.HelpText = textValue;
				button.Text = textValue;
				owner._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = button;
				// Same sentence-values step as for Activate: one entry per format value, with an
				// empty string for values that have none.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceValue = new List<object>();
					foreach(var currentArgument in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values) {
						sentenceValue.Add(new
						{
							élem = string.Empty,
							value = currentArgument.HasValue ? currentArgument.Value : string.Empty
						});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
				}
				// Posts the selected rows to DeactivateEvaluationSystems. Apart from the action
				// name, the arguments and flags are the same as for Activate, so the action
				// receives the same parameter names.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemManagementBulkAction",
						ActionName = "DeactivateEvaluationSystems",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											// The selection argument name and grid id must match
											// the server parameter and the result grid. Changing
											// either here alone would break the request.
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									}
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "perspective",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "initAction",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
								} })
					});
				// The service action key names the deactivate action, so the button is passed
				// together with that key.
				GetServiceActionConfiguration(new List<string> {
						 "EvaluationSystemManagementBulkAction.DeactivateEvaluationSystems"
						 }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}

		/// <summary>
		/// Creates the Delete button once. It differs from the other two only in its caption, its
		/// Id, the Delete perspective that shows it and the DeleteEvaluationSystems action it posts
		/// to.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement() {
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null) {
				var textValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
				var owner = this;
				var button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
				button.Controller = this;
				button.Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete";
				button.CssClass = "btn btn-secondary btn-sm";
				// Visible only while the current perspective is Delete, so this button shows only
				// in that perspective.
				button.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (object.Equals(this.Model.CurrentPerspective, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum.Delete)));
				button.ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
				button.HelpText = textValue;
				button.Text = textValue;
				owner._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = button;
				// Same sentence-values step as for the other buttons, run only when the caption is
				// a format wrapper.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					var sentenceValue = new List<object>();
					foreach(var currentArgument in (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values) {
						sentenceValue.Add(new
						{
							élem = string.Empty,
							value = currentArgument.HasValue ? currentArgument.Value : string.Empty
						});
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValue);
				}
				// Posts the selected rows to DeleteEvaluationSystems by Ajax, blocking the form
				// during the request, with the same three arguments as the other actions.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemManagementBulkAction",
						ActionName = "DeleteEvaluationSystems",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Post,
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
											Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {
										GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection = true
									}
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "perspective",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
								}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
											Name = "initAction",
											Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
								} })
					});
				// The delete action key is passed with the button as the last step of its setup,
				// after the trigger is added.
				GetServiceActionConfiguration(new List<string> {
						 "EvaluationSystemManagementBulkAction.DeleteEvaluationSystems"
						 }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}


		#endregion

	}
}
