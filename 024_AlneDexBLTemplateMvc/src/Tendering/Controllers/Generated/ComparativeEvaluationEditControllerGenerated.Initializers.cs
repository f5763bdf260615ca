/*
 * Builds, once per controller instance, the toolbar for the comparative evaluation edit page and
 * the buttons on it. The toolbar initializer creates the toolbar and stores it in its field first.
 * It then calls each button initializer in turn, because every button takes that field as its
 * ParentElement; calling a button initializer on its own beforehand would leave its parent null.
 * Each initializer skips all work when its field is already set. Otherwise it sets the element's
 * visibility as a delegate over Model, attaches a click trigger and registers the element by name.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ReferenceData.Client;
using AlneDex.ReferenceData.Services;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the generated controller <see cref="ComparativeEvaluationEditControllerGenerated"/> used to manage user interface and its actions.
	/// </summary>
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		#region Initializers

		#region MainFormMainTableRow1Cell1ToolBarElement
		/// <summary>
		/// Method used to initialize <see cref="this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar"/>.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			// The null guard makes repeated calls harmless: after the first call the toolbar is
			// neither rebuilt nor registered a second time.
			if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// Selected is a delegate, so GetToolBarSelectedItem is consulted whenever the
				// selection is read rather than once here; DefaultSelected gives the fallback
				// item.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>($"")
				{
					Controller  = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
					ParentElement  = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.DorviFenButton,
					Selected  = () => GetToolBarSelectedItem(),
					ReleaseName ="BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)};
				// LeftElements must be created before anything is added to it; here it receives
				// only the cancel button.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();			
				InitializeTbCancelElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_btnTbCancel);
				// This inline script hides the cancel button in the browser when the history holds
				// a single entry, so a page opened with nothing behind it shows no cancel button.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {Content = "<script> if(history.length == 1) $('#btnTbCancel').hide(); </script>" });
				// The right-hand buttons are added in a fixed order: create, update, previous
				// step, DorviFen, close pop-up.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();			
				InitializeCreateButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateButton);
				InitializeUpdateButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
				InitializePreviousStepButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
				InitializeDorviFenButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// The hook receives the toolbar only after all children are attached, so an
				// override can adjust or add to the complete set before it is registered.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
				// Registration happens last, after the toolbar is fully built, under the key
				// MainFormMainTableRow1Cell1ToolBar.
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}
		#endregion

		#region CreateButtonElement
		/// <summary>
		/// Method used to initialize <see cref="this._btnCreateButton"/>.
		/// </summary>
		public virtual void InitializeCreateButtonElement()
		{
			// Same guard as the toolbar: a second call leaves the existing button and its
			// registration untouched.
			if(_btnCreateButton == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				var text =  new StringValueWrapper ("Create");
				// Visibility is evaluated on each read against Model.CurrentPerspective, so the
				// button appears only while the create perspective is active. With the update
				// button keyed to a different enum value, at most one of the two is visible at a
				// time.
				_btnCreateButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnCreateButton")
				{
					Controller  = this,
					Id = "btnCreateButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation)),
					ParentElement  = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = text,
					Title = text,
					Text = text
				};
				
				// This branch runs only when Text is a format wrapper. Each of its values becomes
				// an object with a valueType and a value, and a missing value becomes an empty
				// string. For example, two values where the second has none give a list whose
				// second entry carries an empty value. The list is then serialized into the
				// data-sentencevalues HTML attribute.
				if (_btnCreateButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = _btnCreateButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						sentenceValues.Add(new { valueType = "", value = (item.HasValue ? item.Value : string.Empty) });
					}
					_btnCreateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking posts the form through Ajax to Save on this controller's own area and
				// controller names. The form is submitted (BypassFormSubmit is false) and blocked
				// until the response arrives.
				_btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				// Receives the service action key matching the Save action together with the
				// button it applies to.
				GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.Save" }, _btnCreateButton);
				AddViewElementInstance("CreateButton", _btnCreateButton);
			}
		}
		#endregion

		#region UpdateButtonElement
		/// <summary>
		/// Method used to initialize <see cref="this._btnUpdateButton"/>.
		/// </summary>
		public virtual void InitializeUpdateButtonElement()
		{
			// Mirrors the create button; only the caption, id, registration key and the
			// perspective that shows it differ.
			if(_btnUpdateButton == null)
			{
				var text =  new StringValueWrapper ("Update");
				// Visible only while Model.CurrentPerspective equals the update perspective,
				// checked each time visibility is read.
				_btnUpdateButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnUpdateButton")
				{
					Controller  = this,
					Id = "btnUpdateButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation)),
					ParentElement  = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = text,
					Title = text,
					Text = text
				};
				
				if (_btnUpdateButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = _btnUpdateButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						sentenceValues.Add(new { valueType = "", value = (item.HasValue ? item.Value : string.Empty) });
					}
					_btnUpdateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Both create and update post to the same Save action, so the server handles both
				// through one endpoint.
				_btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.Save" }, _btnUpdateButton);
				AddViewElementInstance("UpdateButton", _btnUpdateButton);
			}
		}
		#endregion
		#region PreviousStepButtonElement
		/// <summary>
		/// Method used to initialize <see cref="this._btnPreviousStepButton"/>.
		/// </summary>
		public virtual void InitializePreviousStepButtonElement()
		{
			// Same lazy-creation guard as the other buttons.
			if(_btnPreviousStepButton == null)
			{
				var text =  new StringValueWrapper("<");
				// Visible only when two conditions hold: the current step is not the first visible
				// step, and the step manager's view mode is not View. The step comparison reads
				// Model.StepManager, while the mode check reads _stpmStepManager.RealManager. For
				// example, on the first step, or in View mode, the button is hidden.
				_btnPreviousStepButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnPreviousStepButton")
				{
					Controller  = this,
					Id = "btnPreviousStepButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.View)),
					ParentElement  = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = text,
					Title = text,
					Text = text
				};
				
				if (_btnPreviousStepButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = _btnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						sentenceValues.Add(new { valueType = "", value = (item.HasValue ? item.Value : string.Empty) });
					}
					_btnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Unlike Save, this trigger calls an action through an Ajax GET without posting
				// the form. It uses the AREA_NAME constant and a literal controller name rather
				// than the AreaName and ControllerName properties.
				_btnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName ="ComparativeEvaluationEdit", ActionName = "StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
				// Receives the service action key for StepManagerGoToPreviousStep so it matches
				// the action the trigger calls.
				GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.StepManagerGoToPreviousStep" }, _btnPreviousStepButton);
				AddViewElementInstance("PreviousStepButton", _btnPreviousStepButton);
			}
		}
		#endregion

		#region DorviFenButtonElement
		/// <summary>
		/// Method used to initialize <see cref="this._btnDorviFenButton"/>.
		/// </summary>
		public virtual void InitializeDorviFenButtonElement()
		{
			// Same lazy-creation guard as the other buttons.
			if(_btnDorviFenButton == null)
			{
				var text =  new StringValueWrapper(">");
				// Hidden only when the current step equals the last visible step. There is no
				// View-mode condition here, so in View mode this button can still show while the
				// previous-step button is hidden.
				_btnDorviFenButton = new MVCViewButton("BusinessLine.Tendering.ComparativeEvaluationEdit.btnDorviFenButton")
				{
					Controller  = this,
					Id = "btnDorviFenButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())),
					ParentElement  = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = text,
					Title = text,
					Text = text
				};
				
				if (_btnDorviFenButton.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper valueWrapper = _btnDorviFenButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in valueWrapper.Values)
					{
						sentenceValues.Add(new { valueType = "", value = (item.HasValue ? item.Value : string.Empty) });
					}
					_btnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Like the previous-step button, this issues an Ajax GET to
				// StepManagerGoToDorviFen and blocks the form until it returns.
				_btnDorviFenButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName ="ComparativeEvaluationEdit", ActionName = "StepManagerGoToDorviFen", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
				// Receives the service action key for StepManagerGoToDorviFen, matching the action
				// named in the trigger above.
				GetServiceActionConfiguration(new string[] { "ComparativeEvaluationEdit.StepManagerGoToDorviFen" }, _btnDorviFenButton);
				// Registered under the key DorviFenButton; the toolbar initializer adds it to
				// RightElements right after this call returns.
				AddViewElementInstance("DorviFenButton", _btnDorviFenButton);
			}
		}
		#endregion
		#endregion
	}
}
