/*
 * Builds, on first use, the view elements for part of an award-editing screen: a toolbar button
 * that posts back to change step, a button that closes the popup view, a back link, an approval
 * div, and a warning modal dialog with a nested table, row and cell. Each Initialize method
 * returns at once if its backing field is already set; otherwise it creates the element, sets
 * controller, id, parent, text and visibility, stores it in the field, attaches click triggers,
 * and registers it by name with AddViewElementInstance. The modal's initializer calls the table's,
 * which calls the row's, which calls the cell's, so each child is built after its parent field
 * holds a value. ParentElement is read from a field such as _tbToolBarPlaceHolder at call time, so
 * a parent has to be initialized before its children for the link to be set.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region Elements Initializers
		/// <summary>
		/// Initialize ToolBarPlaceHolderDorviFenButton
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
		{
			// The null check makes repeated calls do nothing, so the button is built, given its
			// click trigger and registered only once per controller instance.
			if (_tbToolBarPlaceHolderBtnDorviFenButton == null)
			{
				// One wrapper serves as both HelpText and Text, so the tooltip and the visible
				// label are the same ">" value.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");
				{
					var __item432051410 = this;
					// IsVisible is a delegate, so it is evaluated when the element is rendered,
					// not here. It hides the button when the current step equals the last visible
					// step. object.Equals treats two nulls as equal, so with no current step and
					// no last visible step the button is hidden as well.
					var __item489287795 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.AwardEdit.btnDorviFenButton"); __item489287795.Controller = this; __item489287795.Id = "tbToolBarPlaceHolder_btnDorviFenButton"; __item489287795.CssClass = "btn btn-secondary btn-sm"; __item489287795.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())); __item489287795.ParentElement = _tbToolBarPlaceHolder; __item489287795.HelpText = __helpText; __item489287795.Text = __helpText;
					__item432051410._tbToolBarPlaceHolderBtnDorviFenButton = __item489287795;
					// This block runs only when Text is a StringFormatValueWrapper. It turns each
					// format value into an object with an empty Name and the value, or an empty
					// string when the value is unset, and writes the list as JSON to the
					// data-sentencevalues attribute. For two values "A" and an unset one, the list
					// holds two entries, "A" and "", in that order.
					if(_tbToolBarPlaceHolderBtnDorviFenButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var __item1027746513 = new System.Collections.Generic.List<object>();
						var __value1027746513 = _tbToolBarPlaceHolderBtnDorviFenButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item1400157367 in __value1027746513.Values)
						{
							__item1027746513.Add(new { Name = string.Empty, Value = __item1400157367.HasValue ? __item1400157367.Value : string.Empty });
						}
						_tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item1027746513);
					}
					// Posts back by Ajax to StepManagerGoToDorviFen and blocks the form while the
					// request runs, so the step cannot be advanced twice from double clicks.
					__item432051410._tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit =  false, ActionName = "StepManagerGoToDorviFen", UseAjax =  true, BlockForm =  true });
					// The button is passed together with the action key
					// "AwardEdit.StepManagerGoToDorviFen", which names the same action as the
					// postback trigger above.
					__item432051410.GetServiceActionConfiguration(new []{"AwardEdit.StepManagerGoToDorviFen"}, _tbToolBarPlaceHolderBtnDorviFenButton);
					// Registration comes last, after the field holds the fully configured button
					// with its trigger, under the name "ToolBarPlaceHolderDorviFenButton".
					__item432051410.AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
				}
			}
		} /// <summary>
		/// Initialize ToolBarPlaceHolderClosePopUp
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// As for the step button, the "Close" wrapper serves as both tooltip and label.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				{
					var __item664328286 = this;
					// The visibility delegate shows the button when the model's popup flag is true
					// or the controller is a support controller. Because || short-circuits,
					// IsSupportController is read only when the popup flag is false.
					var __item70833320 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.AwardEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"); __item70833320.Controller = this; __item70833320.Id = "tbToolBarPlaceHolder_btnClosePopUp"; __item70833320.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController); __item70833320.ParentElement = _tbToolBarPlaceHolder; __item70833320.HelpText = __helpText; __item70833320.Text = __helpText;
					__item664328286._tbToolBarPlaceHolderBtnClosePopUp = __item70833320;
					if(_tbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var __item1878363837 = new System.Collections.Generic.List<object>();
						var __value1878363837 = _tbToolBarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item1679349468 in __value1878363837.Values)
						{
							__item1878363837.Add(new { Name = string.Empty, Value = __item1679349468.HasValue ? __item1679349468.Value : string.Empty });
						}
						_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item1878363837);
					}
					// The click calls the client-side JavaScript method CloseModalSupportView, so
					// no postback or Ajax request is made.
					__item664328286._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
					__item664328286.AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
				}
			}
		} /// <summary>
		/// Initialize ToolBarPlaceHolderBack
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			if (_tbToolBarPlaceHolderLnkBack == null)
			{
				{
					var __item1705692505 = this;
					// The link has a "Back" label but no help text, and its OpenInNewWindow
					// delegate always yields false, so it opens in the same window.
					var __item1455724047 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardEdit.nullCancel"); __item1455724047.Controller = this; __item1455724047.Id = "tbToolBarPlaceHolder_lnkBack"; __item1455724047.CssClass = "LinkBack"; __item1455724047.ParentElement = _tbToolBarPlaceHolder; __item1455724047.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"); __item1455724047.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
					__item1705692505._tbToolBarPlaceHolderLnkBack = __item1455724047;
					if(_tbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var __item2126993864 = new System.Collections.Generic.List<object>();
						var __value2126993864 = _tbToolBarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
						foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item2144366567 in __value2126993864.Values)
						{
							__item2126993864.Add(new { Name = string.Empty, Value = __item2144366567.HasValue ? __item2144366567.Value : string.Empty });
						}
						_tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__item2126993864);
					}
					// On click the trigger redirects to the URL returned by
					// Model.PreviousContextUrl. That lambda runs at click time, with the
					// Tendering/BuyerWorkArea/Index redirect as the fallback. The
					// docUniqueIdentifier argument of that fallback is computed now, not at click
					// time: Model.CurrentRequest.Value is cast to ProcedureRequestModelGenerated
					// when this line runs. So the request must already be set and be of that type,
					// or the cast throws.
					__item1705692505._tbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Tendering", ControllerName = "BuyerWorkArea", ActionName = "Index", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "docUniqueIdentifier", Value = (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)((Model.CurrentRequest).Value)).BuyerDossierUniqueIdentifier) }) } });
					// The configuration key is "BuyerWorkArea.Index", matching the fallback
					// redirect target and not an action of this controller.
					__item1705692505.GetServiceActionConfiguration(new []{"BuyerWorkArea.Index"}, _tbToolBarPlaceHolderLnkBack);
					__item1705692505.AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
				}
			}
		} /// <summary>
		/// Initialize ApprovalArea
		/// </summary>
		public virtual void InitializeApprovalAreaElement()
		{
			if (_divApprovalArea == null)
			{
				{
					var __item1913812746 = this;
					// The div gets only a controller and an id. No parent is set, so it is not
					// attached to the toolbar like the elements above.
					var __item775743283 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(); __item775743283.Controller = this; __item775743283.Id = "divApprovalArea";
					__item1913812746._divApprovalArea = __item775743283;
					// Besides the registration below, the div is placed in ViewData under its id,
					// so the view can reach it directly by that key.
					ViewData["divApprovalArea"] = _divApprovalArea;
					__item1913812746.AddViewElementInstance("ApprovalArea", _divApprovalArea);
				}
			}
		} /// <summary>
		/// Initialize EvaluationIsNeededAlertModal
		/// </summary>
		public virtual void InitializeEvaluationIsNeededAlertModalElement()
		{
			if (_mdboxEvaluationIsNeededAlertModal == null)
			{
				// The empty wrapper fills HelpText and Title. The heading the user sees comes from
				// DialogTitle, "Evaluation Needed".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				{
					var __item333887441 = this;
					// The dialog is 650 by 220, does not open on its own, and can be closed with
					// Esc, with the title close button, or by clicking the modal backdrop if
					// ModalClose means that. The actions area is shown, but its built-in close
					// button is turned off, because a custom close button is added below.
					var __item951860018 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("BusinessLine.Tendering.AwardEdit.mdboxEvaluationIsNeededAlertModal"); __item951860018.Controller = this; __item951860018.Id = "mdboxEvaluationIsNeededAlertModal"; __item951860018.CssClass = "FenlalioModalDialogBox"; __item951860018.HelpText = __helpText; __item951860018.Title = __helpText; __item951860018.DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Needed"); __item951860018.AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE; __item951860018.AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE; __item951860018.AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE; __item951860018.AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE; __item951860018.AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE; __item951860018.ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE; __item951860018.EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE; __item951860018.ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE; __item951860018.DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(220); __item951860018.DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(650);
					__item333887441._mdboxEvaluationIsNeededAlertModal = __item951860018;
					// The collection has to exist before the Add on the next lines, and the modal
					// field is already assigned, so the close button can refer to it.
					_mdboxEvaluationIsNeededAlertModal.ActionsAreaElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// This call creates the button held in _btnCloseEvaluationIsNeededAlertModal,
					// and the next line adds it to the actions area.
					InitializeCloseEvaluationIsNeededAlertModalElement();
					_mdboxEvaluationIsNeededAlertModal.ActionsAreaElements.Add(_btnCloseEvaluationIsNeededAlertModal);
					_mdboxEvaluationIsNeededAlertModal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The table's ParentElement reads _mdboxEvaluationIsNeededAlertModal, which
					// was assigned above. Building the table before that assignment would leave it
					// without a parent.
					InitializeEvaluationIsNeededAlertModalmodalContentTableElement();
					_mdboxEvaluationIsNeededAlertModal.ChildElements.Add(_mdboxEvaluationIsNeededAlertModalTblmodalContentTable);
					// The inline style hides the dialog markup in the page until the dialog is
					// opened.
					_mdboxEvaluationIsNeededAlertModal.Attributes["Style"] = "display:none";
					// As with the approval div, the modal is also published in ViewData under its
					// id.
					ViewData["mdboxEvaluationIsNeededAlertModal"] = _mdboxEvaluationIsNeededAlertModal;
					__item333887441.AddViewElementInstance("EvaluationIsNeededAlertModal", _mdboxEvaluationIsNeededAlertModal);
				}
			}
		} /// <summary>
		/// Initialize EvaluationIsNeededAlertModalmodalContentTable
		/// </summary>
		public virtual void InitializeEvaluationIsNeededAlertModalmodalContentTableElement()
		{
			if (_mdboxEvaluationIsNeededAlertModalTblmodalContentTable == null)
			{
				{
					var __item480650931 = this;
					// The parent is the modal dialog, which is already in its field when the
					// modal's initializer calls this method.
					var __item1067165372 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(); __item1067165372.Controller = this; __item1067165372.Id = "mdboxEvaluationIsNeededAlertModal_tblmodalContentTable"; __item1067165372.ParentElement = _mdboxEvaluationIsNeededAlertModal;
					__item480650931._mdboxEvaluationIsNeededAlertModalTblmodalContentTable = __item1067165372;
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// The row is built after the ChildElements collection exists, so the Add on
					// the next line has a target. The row takes this table as its parent.
					InitializeEvaluationIsNeededAlertModalmodalContentTablerow1Element();
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTable.ChildElements.Add(_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1);
					__item480650931.AddViewElementInstance("EvaluationIsNeededAlertModalmodalContentTable", _mdboxEvaluationIsNeededAlertModalTblmodalContentTable);
				}
			}
		} /// <summary>
		/// Initialize EvaluationIsNeededAlertModalmodalContentTablerow1
		/// </summary>
		public virtual void InitializeEvaluationIsNeededAlertModalmodalContentTablerow1Element()
		{
			if (_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1 == null)
			{
				{
					var __item1212381513 = this;
					var __item1718515562 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(); __item1718515562.Controller = this; __item1718515562.Id = "mdboxEvaluationIsNeededAlertModal_tblmodalContentTable_trrow1"; __item1718515562.ParentElement = _mdboxEvaluationIsNeededAlertModalTblmodalContentTable;
					__item1212381513._mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1 = __item1718515562;
					// Rows keep their cells in a dedicated cell collection, Cells, rather than in
					// ChildElements like the table and dialog.
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					InitializeEvaluationIsNeededAlertModalmodalContentTablerow1cell1Element();
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1.Cells.Add(_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1);
					__item1212381513.AddViewElementInstance("EvaluationIsNeededAlertModalmodalContentTablerow1", _mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1);
				}
			}
		} /// <summary>
		/// Initialize EvaluationIsNeededAlertModalmodalContentTablerow1cell1
		/// </summary>
		public virtual void InitializeEvaluationIsNeededAlertModalmodalContentTablerow1cell1Element()
		{
			if (_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1 == null)
			{
				{
					var __item556029010 = this;
					// The cell carries the bWarning CSS class, and its parent is the row field set
					// just before this method was called.
					var __item354230864 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(); __item354230864.Controller = this; __item354230864.Id = "mdboxEvaluationIsNeededAlertModal_tblmodalContentTable_trrow1_tdcell1"; __item354230864.CssClass = "bWarning"; __item354230864.ParentElement = _mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1;
					__item556029010._mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1 = __item354230864;
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
					// This call creates the span held in _spnEvaluationIsNeededAlertModalContent,
					// the innermost element of the dialog content, and the next line makes it the
					// cell's only child.
					InitializeEvaluationIsNeededAlertModalContentElement();
					_mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_spnEvaluationIsNeededAlertModalContent);
					__item556029010.AddViewElementInstance("EvaluationIsNeededAlertModalmodalContentTablerow1cell1", _mdboxEvaluationIsNeededAlertModalTblmodalContentTableTrrow1Tdcell1);
				}
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
