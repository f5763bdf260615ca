/*
 * Builds, on demand, six toolbar controls (five buttons and a context menu) for the procedure
 * reply edit page and wires them to this controller. Each method creates its element only while
 * the backing field is null. It attaches the element to the toolbar placeholder, sets a visibility
 * rule wrapped in a delegate and read later, adds a click trigger, and then registers the element
 * by name with AddViewElementInstance. Shared state read along the way includes the model, the
 * toolbar placeholder field and the step manager field, so these must be set before the methods or
 * their visibility delegates run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Models;

	/// <summary>
	///  Defines the Controller class - Procedure Reply Edit.
	///  It inherits from a custom controller base class 
	///  and defines Controller methods for handling browser requests.
	///  Defines properties for ViewElements that reference <see cref="MVCViewElement"/>  instances.
    ///  These properties are used inside <see cref="M:InitializeViewElements()"/> to create and initiate ViewElement,
    ///  as well as in the OnViewModelsCreated() {@link MVCController#OnViewModelsCreated()} 
    ///  to populate <see cref="MVCViewElement"/> instances with view model data 
    ///  or can be reference directly in Controller actions. 
	/// </summary>
	public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
        #region InitializeViewElements
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Simulate Evaluation.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderSimulateEvaluationElement()
		{ 
			// The null guard lets repeated calls return without rebuilding or re-registering the
			// button, so no duplicate click triggers are added.
			if(_tbToolBarPlaceHolderBtnSimulateEvaluation == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Simulate Evaluation");
				
				MVCViewButton _viewElement = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSimulateEvaluation");
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_btnSimulateEvaluation";
				_viewElement.CssClass = "btn btn-secondary btn-sm";
				// The delegate always returns false, so this button is never shown, whatever the
				// model holds. It is still built, given a trigger and registered.
				_viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => { return false; } );
				// This copies the placeholder reference as it is now. If that field is still null
				// here, the button keeps a null parent even if the placeholder is created
				// afterwards.
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				// The same wrapper instance serves as both tooltip and label, so changing its
				// value changes both.
				_viewElement.HelpText = helpText;
				_viewElement.Text = helpText;
				
				
				// The field is assigned before the format check and the trigger setup, and those
				// steps go through the field rather than the local.
				this._tbToolBarPlaceHolderBtnSimulateEvaluation = _viewElement;
				// Only a formatted label gets the data-sentencevalues attribute. Each of its
				// values becomes an entry with an empty id, and an unset value becomes empty text.
				// For example, the values "A" and an unset one serialize as two entries with texts
				// "A" and "".
				if (_tbToolBarPlaceHolderBtnSimulateEvaluation.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _tbToolBarPlaceHolderBtnSimulateEvaluation.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						data.Add(new {id = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					_tbToolBarPlaceHolderBtnSimulateEvaluation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
				}
				
				
				// add view elements triggers.
				_tbToolBarPlaceHolderBtnSimulateEvaluation.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId="SimulateEvaluationModal",
                    DialogHeight=550,
                    DialogWidth=750,
                    ScrollBar=false,
                    EscClose=false,
                    ModalClose=true,
                    ShowTitle=true,
                    IframeScrollBar=true,
                    AreaName="Tendering",
                    ControllerName="SimulateEvaluation",
                    ActionName="Simulate",
                    Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument{Name="replyUniqueIdentifier",Value=base.Model.CurrentReply.Value.UniqueIdentifier,},})
                });
			   
				// The trigger above reads the current reply's UniqueIdentifier when this method
				// runs, not on click. So the model and its current reply must be loaded first, and
				// the dialog receives the identifier from that moment. The modal is 750 wide and
				// 550 high, and Esc does not close it.
				base.GetServiceActionConfiguration(new[] { "SimulateEvaluation.Simulate" }, _tbToolBarPlaceHolderBtnSimulateEvaluation);
				// Registration comes last, once the element is fully configured, under a name that
				// differs from its HTML Id.
				AddViewElementInstance("ToolBarPlaceHolderSimulateEvaluation", _tbToolBarPlaceHolderBtnSimulateEvaluation);
			}
		}
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Copy Reply.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderCopyReplyElement()
		{ 
			// The same guard applies: a second call leaves the existing button and its trigger
			// untouched.
			if(_tbToolBarPlaceHolderBtnCopyReply == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Copy");
				
				MVCViewButton _viewElement = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnCopyReply");
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_btnCopyReply";
				_viewElement.CssClass = "btn btn-secondary btn-sm";
				// No IsVisible rule is set for this button, so its visibility is left to the
				// element's default.
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				_viewElement.HelpText = helpText;
				_viewElement.Text = helpText;
				
				
				this._tbToolBarPlaceHolderBtnCopyReply = _viewElement;
				if (_tbToolBarPlaceHolderBtnCopyReply.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _tbToolBarPlaceHolderBtnCopyReply.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						data.Add(new {id = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					_tbToolBarPlaceHolderBtnCopyReply.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
				}
				
				
				// add view elements triggers.
				_tbToolBarPlaceHolderBtnCopyReply.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName=AreaName,
                    ControllerName=ControllerName,
                    BypassFormSubmit=false,
                    ActionName="CopyReply",
                    UseAjax=true,
                    BlockForm=true,
                    Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument{Name="viewModelsDataJSONStringBusinessItemValues",
                    Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("BusinessItemValues")},},
                        new MVCViewArgument{Name="viewModelsDataJSONPricelistLineValues",
                    Value=new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName=new StringValueWrapper("PriceListLineValues")},},})
                });
			   
				// The click trigger above posts to CopyReply by Ajax with the form blocked. It
				// sends the BusinessItemValues and PriceListLineValues view models as JSON under
				// the two argument names. Those names are what the request carries, so renaming
				// them changes what the action receives.
				base.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.CopyReply" }, _tbToolBarPlaceHolderBtnCopyReply);
				AddViewElementInstance("ToolBarPlaceHolderCopyReply", _tbToolBarPlaceHolderBtnCopyReply);
			}
		}
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Options Context Menu.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderOptionsContextMenuElement()
		{ 
			if(_tbToolBarPlaceHolderCmOptionsContextMenu == null)
			{
				MVCViewContextMenu _viewElement = new MVCViewContextMenu();
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_cmOptionsContextMenu";
				// The menu is shown only when the current perspective equals ViewReply.
				// object.Equals compares the boxed values, so a null perspective gives false.
				_viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => { return object.Equals(base.Model.CurrentPerspective,ProcedureReplyEditPerspectiveEnum.ViewReply); } );
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				
				
				this._tbToolBarPlaceHolderCmOptionsContextMenu = _viewElement;
				// The menu gets no text, no click trigger and no GetServiceActionConfiguration
				// call before it is registered.
				AddViewElementInstance("ToolBarPlaceHolderOptionsContextMenu", _tbToolBarPlaceHolderCmOptionsContextMenu);
			}
		}
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Previous Step Button.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderPreviousStepButtonElement()
		{ 
			if(_tbToolBarPlaceHolderBtnPreviousStepButton == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("<");
				
				MVCViewButton _viewElement = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnPreviousStepButton");
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_btnPreviousStepButton";
				_viewElement.CssClass = "btn btn-secondary btn-sm";
				// The button is visible only when all three conditions hold: the perspective is
				// not CreateReply, the current step is not the first visible step, and the step
				// manager is not in ManySteps mode. For example, on the second of four steps under
				// ViewReply in another mode it shows, while on the first step it hides. The step
				// check uses the model's StepManager, but the mode check uses the _stpmStepManager
				// field.
				_viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => { return !object.Equals(base.Model.CurrentPerspective,ProcedureReplyEditPerspectiveEnum.CreateReply) && 
!object.Equals(base.Model.StepManager.CurrentStep,base.Model.StepManager.GetFirstVisibleStep())
&&
!(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.ManySteps); } );
				// The parent reference is copied now, so the toolbar placeholder should already
				// exist when this method runs.
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				_viewElement.HelpText = helpText;
				_viewElement.Text = helpText;
				
				
				this._tbToolBarPlaceHolderBtnPreviousStepButton = _viewElement;
				if (_tbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _tbToolBarPlaceHolderBtnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						data.Add(new {id = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					_tbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
				}
				
				
				// add view elements triggers.
				_tbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName=AreaName,
                    ControllerName=ControllerName,
                    BypassFormSubmit=false,
                    ActionName="StepManagerGoToPreviousStep",
                    UseAjax=true,
                    BlockForm=false
                });
			   
				// The step trigger posts back by Ajax without blocking the form and without
				// bypassing form submit. The key passed here names the same controller and action.
				base.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.StepManagerGoToPreviousStep" }, _tbToolBarPlaceHolderBtnPreviousStepButton);
				AddViewElementInstance("ToolBarPlaceHolderPreviousStepButton", _tbToolBarPlaceHolderBtnPreviousStepButton);
			}
		}
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Next Step Button.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderDorviFenButtonElement()
		{ 
			if(_tbToolBarPlaceHolderBtnDorviFenButton == null)
			{
				StringValueWrapper helpText = new StringValueWrapper(">");
				
				MVCViewButton _viewElement = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnDorviFenButton");
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_btnDorviFenButton";
				_viewElement.CssClass = "btn btn-secondary btn-sm";
				// This mirrors the previous-step rule but compares against the last visible step.
				// The button hides on the last step, in the CreateReply perspective, or in
				// ManySteps mode.
				_viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => { return !object.Equals(base.Model.CurrentPerspective,ProcedureReplyEditPerspectiveEnum.CreateReply) && 
!object.Equals(base.Model.StepManager.CurrentStep,base.Model.StepManager.GetLastVisibleStep())
&&
!(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.ManySteps); } );
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				_viewElement.HelpText = helpText;
				_viewElement.Text = helpText;
				
				
				// The field is set before the format check, which reads the label through this
				// field.
				this._tbToolBarPlaceHolderBtnDorviFenButton = _viewElement;
				if (_tbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _tbToolBarPlaceHolderBtnDorviFenButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						data.Add(new {id = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					_tbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
				}
				
				
				// add view elements triggers.
				_tbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName=AreaName,
                    ControllerName=ControllerName,
                    BypassFormSubmit=false,
                    ActionName="StepManagerGoToDorviFen",
                    UseAjax=true,
                    BlockForm=false
                });
			   
				// The key must match "StepManagerGoToDorviFen", and the form stays unblocked
				// during the Ajax call.
				base.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.StepManagerGoToDorviFen" }, _tbToolBarPlaceHolderBtnDorviFenButton);
				// The button is registered under its own name, which differs from its HTML Id,
				// after its trigger is in place.
				AddViewElementInstance("ToolBarPlaceHolderDorviFenButton", _tbToolBarPlaceHolderBtnDorviFenButton);
			}
		}
		
        /// <summary>
        /// Initializes ToolBarPlaceHolder Close Pop Up.
        /// </summary>
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{ 
			if(_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("Close");
				
				// The resource key passed here follows a longer path than the Id given to the
				// element below.
				MVCViewButton _viewElement = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
				
				_viewElement.Controller = this;
				_viewElement.Id = "tbToolBarPlaceHolder_btnClosePopUp";
				// The button is visible when the model's popup flag is true or IsSupportController
				// is true. The flag is read first, through two Value levels, before the controller
				// check is evaluated.
				_viewElement.IsVisible = new DelegateValueWrapper<bool?>( () => { return base.Model.DisplayViewAsPopup.Value.Value || IsSupportController; } );
				_viewElement.ParentElement = _tbToolBarPlaceHolder;
				_viewElement.HelpText = helpText;
				_viewElement.Text = helpText;
				
				
				this._tbToolBarPlaceHolderBtnClosePopUp = _viewElement;
				if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in stringFormatWrapper.Values)
						data.Add(new {id = string.Empty, text = item.HasValue ? item.Value : string.Empty });
					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data);
				}
				
				
				// add view elements triggers.
				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName="CloseModalSupportView",
                });
				// The click runs the client method CloseModalSupportView rather than a server
				// action. Unlike the other buttons, no GetServiceActionConfiguration call is made
				// and no CssClass is set.
				AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
			}
		}
		#endregion
	}
}
