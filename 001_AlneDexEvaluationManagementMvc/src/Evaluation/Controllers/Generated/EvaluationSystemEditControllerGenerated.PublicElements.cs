/*
 * Builds the six toolbar buttons of the evaluation-system edit screen: two step-navigation buttons
 * and four buttons for save, save as new, validate and create. Each Initialize method creates its
 * button once and stores it in a controller field. It attaches the button to the main form's
 * toolbar and gives it a visibility rule that reads the model and step manager each time it is
 * evaluated. It then adds a click trigger naming a controller action and passes the button, with
 * that action's key, to GetServiceActionConfiguration. Calling a method again leaves the existing
 * button untouched.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataRendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filter;
using Fenlalio.CommonLibrary.Configuration;  
using Fenlalio.CommonLibrary.Configuration.CustomSections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Mechanisms;
using Fenlalio.Translator.Services.Contracts.Dtos;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.ListManipulation;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Enums;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    //-----------------------------------------------------------------------
    // Controller Name: EvaluationSystemEdit
    // Base Model Type: EvaluationSystemEditModel
    //-----------------------------------------------------------------------
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		#region Public Elements

		#region Initialize Elements

		/// <summary>
		/// Creates the button that calls StepManagerGoToPreviousStep with an Ajax GET. It is hidden
		/// on the first visible step and while the step manager is in its summary view.
		/// </summary>
		public virtual void InitializePreviousStepButtonElement()
		{
			// The null check means initialization runs at most once per controller instance, and a
			// second call keeps the first button, so click triggers are never added twice.
			if(_btnPreviousStepButton == null)
			{
				// One wrapper holding the label is shared by help text, title and text, so all
				// three show the same string.
				var __stringValueNull__ = new StringValueWrapper("<");

				// ParentElement takes the toolbar field's value at this moment, so the toolbar
				// must already be initialized or the button gets a null parent.
				_btnPreviousStepButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnPreviousStepButton")
				{
					Controller = this,
					Id = "btnPreviousStepButton",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// The lambda runs each time visibility is read, so it follows the
							// current step. For example, with visible steps A, B and C and the
							// current step A, the current step equals the first visible step and
							// the button hides. On B it shows unless the view mode is Summary.
							return !Object.Equals(Model.StepManager.CurrentStep, 
						            Model.StepManager.GetFirstVisibleStep())
						            && _stpmStepManager.RealManager.StepsViewMode != MVCStepManagerViewMode.Summary;
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				// Only a format wrapper carries argument values; for any other wrapper this block
				// is skipped and no data-sentencevalues attribute is written.
				if (_btnPreviousStepButton.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnPreviousStepButton.Text as StringFormatValueWrapper;

					// Each argument becomes an object with an empty Name and its value, and an
					// argument without a value is sent as an empty string rather than null, so the
					// list has one entry per argument.
					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					// The argument list is serialized as JSON escaped for an HTML attribute, so
					// the values travel with the rendered element.
					_btnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// Step navigation uses a call-action trigger with the area constant, a literal
				// controller name and a GET. The four save-style buttons instead post back through
				// this controller's own AreaName and ControllerName.
				_btnPreviousStepButton.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemEdit",
						ActionName = "StepManagerGoToPreviousStep",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					}
				);
				// The configuration key has the form Controller.Action and matches the action the
				// trigger calls, so the button is configured against the same action it invokes.
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.StepManagerGoToPreviousStep"
					}, 
				_btnPreviousStepButton);	
			
			}
		}

		/// <summary>
		/// Creates the button that posts the form to SaveAsNew. It appears in every perspective
		/// except CreateEvalSystem.
		/// </summary>
		public virtual void InitializeSaveAsNewElement()
		{
			if(_btnSaveAsNew == null)
			{
				var __stringValueNull__ = new StringValueWrapper("Save as New");

				_btnSaveAsNew = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnSaveAsNew")
				{
					Controller = this,
					Id = "btnSaveAsNew",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// Object.Equals compares the values as objects, so any perspective
							// other than CreateEvalSystem makes the button visible.
							return ! Object.Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				if (_btnSaveAsNew.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnSaveAsNew.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					_btnSaveAsNew.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// The postback trigger leaves the form submit in place by setting BypassFormSubmit
				// to false, and it sends the request by Ajax.
				_btnSaveAsNew.OnClick.Add(
					new MVCViewElementPostBackTrigger()
				    {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveAsNew",
						UseAjax = true,BlockForm = true
				    }
				);
				// The key names the SaveAsNew action that the trigger above posts to.
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.SaveAsNew"
					}, 
				_btnSaveAsNew);	
			
			}
		}

		/// <summary>
		/// Creates the button that posts to Validate. It is hidden in the CreateEvalSystem and
		/// ViewEvalSystem perspectives and shown in any other, such as UpdateEvalSystem.
		/// </summary>
		public virtual void InitializeValidateElement()
		{
			if(_btnValidate == null)
			{
				var __stringValueNull__ = new StringValueWrapper("Validate");

				_btnValidate = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnValidate")
				{
					Controller = this,
					Id = "btnValidate",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// Both tests must pass for the button to show. For example, in
							// ViewEvalSystem the first test passes but the second fails, so the
							// button hides.
							return ! Object.Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem)
						            && ! Object.Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.ViewEvalSystem);
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				if (_btnValidate.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnValidate.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					_btnValidate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				_btnValidate.OnClick.Add(
					new MVCViewElementPostBackTrigger()
				    {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Validate",
						UseAjax = true,BlockForm = true
				    }
				);
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.Validate"
					}, 
				_btnValidate);	
			
			}
		}

		/// <summary>
		/// Creates the button that posts to Save, shown in the CreateEvalSystem perspective only.
		/// </summary>
		public virtual void InitializeCreateButtonElement()
		{
			if(_btnCreateButton == null)
			{
				var __stringValueNull__ = new StringValueWrapper("Create");

				_btnCreateButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnCreateButton")
				{
					Controller = this,
					Id = "btnCreateButton",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// This rule is the exact opposite of the save-as-new rule, so exactly
							// one of those two buttons is visible at any time.
							return Object.Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.CreateEvalSystem);
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				if (_btnCreateButton.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnCreateButton.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					_btnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				_btnCreateButton.OnClick.Add(
					new MVCViewElementPostBackTrigger()
				    {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,BlockForm = true
				    }
				);
				// The Create and Update buttons share the Save action and its configuration key,
				// so changing that action affects both buttons.
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.Save"
					}, 
				_btnCreateButton);	
			
			}
		}

		/// <summary>
		/// Creates the second button bound to Save. It is shown in the UpdateEvalSystem perspective
		/// only, and only while the model is enabled.
		/// </summary>
		public virtual void InitializeUpdateElement()
		{
			if(_btnUpdate == null)
			{
				var __stringValueNull__ = new StringValueWrapper("Update");

				_btnUpdate = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnUpdate")
				{
					Controller = this,
					Id = "btnUpdate",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// Object.Equals with true gives false when IsEnabled is false or
							// unset, so an unset flag hides the button. Create needs
							// CreateEvalSystem and Update needs UpdateEvalSystem, so the two Save
							// buttons never show together.
							return Object.Equals(Model.CurrentPerspective, EvaluationSystemEditPerspectiveEnum.UpdateEvalSystem)
					                   && Object.Equals(Model.IsEnabled, true);
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				if (_btnUpdate.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnUpdate.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					_btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				_btnUpdate.OnClick.Add(
					new MVCViewElementPostBackTrigger()
				    {
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,BlockForm = true
				    }
				);
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.Save"
					}, 
				_btnUpdate);	
			
			}
		}

		/// <summary>
		/// Creates the forward counterpart of the previous-step button, which calls
		/// StepManagerGoToDorviFen with an Ajax GET.
		/// </summary>
		public virtual void InitializeDorviFenButtonElement()
		{
			if(_btnDorviFenButton == null)
			{
				var __stringValueNull__ = new StringValueWrapper(">");

				_btnDorviFenButton = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnDorviFenButton")
				{
					Controller = this,
					Id = "btnDorviFenButton",
					CssClass = "btn btn-secondary btn-sm",

					IsVisible = new DelegateValueWrapper<bool?>(
						() =>
						{
							// Unlike the previous-step rule, this one has no Summary-mode check.
							// The button stays visible in summary view unless the current step is
							// the last visible one.
							return !Object.Equals(Model.StepManager.CurrentStep, 
						        Model.StepManager.GetLastVisibleStep());
						}
					),
					
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = __stringValueNull__,
					Title = __stringValueNull__,
					Text = __stringValueNull__
				};
				if (_btnDorviFenButton.Text is StringFormatValueWrapper)
				{
					List<object> arguments = new List<object>();
					
					StringFormatValueWrapper formatString = _btnDorviFenButton.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in formatString.Values)
						arguments.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
					_btnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}
				// The trigger reuses the area constant and literal controller name of the
				// previous-step button, so both navigation requests go to the same controller.
				_btnDorviFenButton.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "EvaluationSystemEdit",
						ActionName = "StepManagerGoToDorviFen",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					}
				);
				// The key again matches the action the trigger calls, keeping the button's
				// configuration tied to StepManagerGoToDorviFen.
				GetServiceActionConfiguration(
					new string[]
					{
						"EvaluationSystemEdit.StepManagerGoToDorviFen"
					}, 
				_btnDorviFenButton);	
			
			}
		}
		#endregion
		#endregion

	}
}
