/*
 * Builds and caches the view elements of a modal form's button row and runs the controller actions
 * that serve the form. Each Initialize…Element method builds its element only while the backing
 * field is null, so repeated calls reuse the cached element until CleanElements resets every
 * field. RecipientTypeChanged, Select, SearchUsers and SelectUser share one pipeline: a null Model
 * closes the modal, a credit check gates the work, a before-meta-action guards the Internal
 * method, and an after-meta-action and credit recording follow. The Internal methods rebuild the
 * elements through InitializeElements and render ViewName with the current Model.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using g = System.Collections.Generic.KeyValuePair<string, string>;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	// <editor-fold defaultstate="collapsed" desc="TaskEditSelectOwnerProcedureTeamNewSupport ControllerGenerated">
	public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowViewModel>
	{	
		/// <summary>
		/// Builds the button-line div with two buttons, Cancel then Confirm; does nothing if the
		/// div is already cached.
		/// </summary>
		public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement()
		{
			if(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons == null)
			{		
				// The div is stored in its field before the buttons are built because both button
				// initializers read this field as their ParentElement; building them first would
				// leave their parent null.
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),			
				};
				// Each button initializer skips building when its field is already set, so the div
				// then adds the cached button instance.
				this.InitializeCancelGenElement();
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen); 
				this.InitializeConfirmElement();
				this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnConfirm); 
		 	}
		}
		/// <summary>
		/// Builds the Cancel button, which closes the modal in the browser and sends no request to
		/// the server.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if(_btnCancelGen == null)
			{
				// One wrapper serves as help text, tooltip and caption, so all three show the same
				// string.
				var resStr7685 = new StringValueWrapper("Cancel");
				var element7685 = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen",
										ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
					HelpText = resStr7685,
					Title = resStr7685,
					Text = resStr7685,
				};
				this._btnCancelGen = element7685;
				// This block runs only when Text is a format wrapper: each format value becomes a
				// pair with an empty key, and unset values become empty strings. For example,
				// values "A" and an unset value give [("", "A"), ("", "")], serialized into
				// data-sentencevalues.
				if (_btnCancelGen.Text is StringFormatValueWrapper) 
				{ 
					var sentenceValues =  new List<object>(); 
					var sentenceStat = _btnCancelGen.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> val in sentenceStat.Values) 
					{ 
						sentenceValues.Add(new g(string.Empty, val.HasValue ? val.Value : string.Empty)); 
					} 
					this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
				} 	
				// The trigger names a JavaScript method to call on click.
				this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{ 
				MethodName = "CloseModalSupportView",
				});
			}		
		}		
		/// <summary>
		/// Builds the Confirm button, whose click sends a server request instead of running client
		/// script.
		/// </summary>
		public virtual void InitializeConfirmElement()
		{
			if(_btnConfirm == null)
			{
				var resStr7679 = new StringValueWrapper("Confirm");
				// Visibility is a delegate, so it is worked out from the model each time it is
				// read, not fixed at build time. "COMPANY" shows the button; "USER" or an unset
				// SelectedRecipientType hides it.
				var element7679 = new MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeamNew.btnConfirm")
				{
					Controller = this,
					Id = "btnConfirm",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SelectedRecipientType.HasValue && object.Equals(this.Model.SelectedRecipientType.Value, "COMPANY")),
										ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons,
					HelpText = resStr7679,
					Title = resStr7679,
					Text = resStr7679,
				};
				this._btnConfirm = element7679;
				if (_btnConfirm.Text is StringFormatValueWrapper) 
				{ 
					var sentenceValues =  new List<object>(); 
					var sentenceStat = _btnConfirm.Text as StringFormatValueWrapper; 
					foreach (IValueWrapper<string> val in sentenceStat.Values) 
					{ 
						sentenceValues.Add(new g(string.Empty, val.HasValue ? val.Value : string.Empty)); 
					} 
					this._btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
				} 	
				// Clicking issues an Ajax GET to SelectCompany on this controller and area,
				// blocking the form while the request runs.
				this._btnConfirm.OnClick.Add(new MVCViewElementCallActionTrigger()
				{ 
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SelectCompany",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});	
				// Ties the button to the service action configuration keyed
				// "TaskEditSelectOwnerProcedureTeamNewSupport.SelectCompany".
				this.GetServiceActionConfiguration(new List<string>() { "TaskEditSelectOwnerProcedureTeamNewSupport.SelectCompany" }, this._btnConfirm);
			}		
		}		
		/// <summary>
		/// The base elements are built first, then the main form tree, and the after-initialize
		/// hook runs last so it sees every element.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();	
			InitializeMainTaskFormElement();		
			this.OnAfterInitializeElements();
		}
		protected virtual void OnAfterUsersGroupTreeElementHasInitialized(MVCViewFlatTree element)
		{}
		/// <summary>
		/// Resets every cached element field to null, so the next Initialize…Element calls, which
		/// build only on null, rebuild the tree from scratch.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainTaskForm = null;
			this._frmMainTaskFormTblContainerTable = null;
			this._frmMainTaskFormTblContainerTableTrRow1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMain = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow1TdCell2 = null;
			this._spnRecipientsSelectionGen = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell3 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRowSeparator2TdCell1 = null;
			this._tblUsersTable = null;
			this._tblUsersTableTrRowTitle = null;
			this._tblUsersTableTrRowTitleTdCell1 = null;
			this._spnSelectUserYouWantToAssignTheTaGen = null;
			this._tblUsersTableTrRowSeparator = null;
			this._tblUsersTableTrRowSeparatorTdCell1 = null;
			this._tblUsersTableTrRow1 = null;
			this._tblUsersTableTrRow1TdCell1 = null;
			this._tblUsersTableTrRow1TdCell1TblSearchWidget = null;
			this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
			this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
			this._spnUserNameGen = null;
			this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
			this._txtUserCodeGen = null;
			this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
			this._btnGoGen = null;
			this._tblUsersTableTrRowSeparator2 = null;
			this._tblUsersTableTrRowSeparator2TdCell1 = null;
			this._tblUsersTableTrRow2 = null;
			this._tblUsersTableTrRow2TdCell1 = null;
			this._tblUsersTableTrRowSeparator3 = null;
			this._tblUsersTableTrRowSeparator3TdCell1 = null;
			this._tblBUTable = null;
			this._tblBUTableTrRowTitle = null;
			this._tblBUTableTrRowTitleTdCell1 = null;
			this._spnSelectTheBusinessUnitYouWantToGen = null;
			this._tblBUTableTrRowSeparator = null;
			this._tblBUTableTrRowSeparatorTdCell1 = null;
			this._tblBUTableTrRow2 = null;
			this._tblBUTableTrRow2TdCell1 = null;
			this._tblBUTableTrRowSeparator3 = null;
			this._tblBUTableTrRowSeparator3TdCell1 = null;
			this._tblUSERSGROUPTable = null;
			this._tblUSERSGROUPTableTrRowTitle = null;
			this._tblUSERSGROUPTableTrRowTitleTdCell1 = null;
			this._spnSelectTheUsersGroupOrRoleYouWaGen = null;
			this._tblUSERSGROUPTableTrRowSeparator = null;
			this._tblUSERSGROUPTableTrRowSeparatorTdCell1 = null;
			this._tblUSERSGROUPTableTrRow2 = null;
			this._tblUSERSGROUPTableTrRow2TdCell1 = null;
			this._fltUsersGroupTree = null;
			this._tblUSERSGROUPTableTrRowSeparator3 = null;
			this._tblUSERSGROUPTableTrRowSeparator3TdCell1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 = null;
			this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons = null;
			this._btnCancelGen = null;
			this._btnConfirm = null;
		}
		/// <summary>
		/// Each flag that has no value is set to false; a value already present, true or false, is
		/// kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!this.Model.HasAccessToManageTeam.HasValue) { this.Model.HasAccessToManageTeam.Value = false; }
			if(!this.Model.IsEditable.HasValue) { this.Model.IsEditable.Value = false; }
			if(!this.Model.IsFromConnect.HasValue) { this.Model.IsFromConnect.Value = false; }
			if(!this.Model.IsFenlalioConnect.HasValue) { this.Model.IsFenlalioConnect.Value = false; }
			if(!this.Model.CanChangeTeam.HasValue) { this.Model.CanChangeTeam.Value = false; }
		}
		protected override void InitializeModelAttributes()
		{
			// Each call assigns a new search parameters object, replacing any
			// OwnerSearchParameters value already present.
			var resStr7622 = 			new AlneDex.Mvc.Marketplace.References.Models.UserRefSearchMembersQueryParametersModel();
this.Model.OwnerSearchParameters.Value = resStr7622;		}		
		public ActionResult RecipientTypeChanged(FormCollection frmData)
		{
			// Without model storage, a missing model is rebuilt from scratch before the form data
			// is applied. With storage on, a null Model closes the modal, as the other actions do.
			if(!ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			if (Model == null)
			{
				return CloseModal();
			}
			// Posted form values are applied to the model before the meta-actions and the Internal
			// method run, so those steps see the user's new choice.
			this.UpdateValueNodes(frmData);
			this.MainTaskFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// The credit check uses the action key; if credits are insufficient, no part of the
			// action runs.
			if(HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged"))
			{
				
				if (ExecuteBeforeActionMetaAction("RecipientTypeChanged"))
				{
					// Runs only when the before-meta-action allows it; a false result skips the
					// Internal method and the after-meta-action too.
					actionResult = this.RecipientTypeChangedInternal(frmData);
				
				// The after-meta-action and the success check sit inside the before-action branch,
				// so credits are recorded only for actions that passed the guard and succeeded.
				ExecuteAfterActionMetaAction("RecipientTypeChanged");
				
				if(IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerProcedureTeamNewSupport.RecipientTypeChanged", CONTROLLER_NAME, "BusinessLine");
				}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RecipientTypeChanged");
					// For Ajax requests the result stays an EmptyResult and only the message is
					// added; full page requests get the view rebuilt with the message.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				// Same handling as a failed guard: Ajax requests get an EmptyResult, other
				// requests get the rebuilt view.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}
		/// <summary>
		/// Re-renders the whole view so elements that depend on the recipient type, such as the
		/// Confirm button's visibility, take the new value.
		/// </summary>
		protected virtual ActionResult RecipientTypeChangedInternal(FormCollection frmData)
		{
						this.InitializeElements();
			return View(ViewName, Model);
		}	
		public virtual void FillModelWithMainTaskFormFormData(FormCollection frmData)
		{
		}	
		
		private void MainTaskFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainTaskFormExtensibleAttributesUpdate()
		{
		}		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Select(long? taskId, string workflowHookType)
		{	
			// Arguments are kept in fields because ProcessSelectBoundArguments takes no parameters
			// and reads them from here.
			this._selectTaskId = taskId;
			this._selectWorkflowHookType = workflowHookType;
			// The arguments are copied into the model only when model storage is on and a model
			// exists; otherwise they stay in the fields and the context URL is not updated.
			if(ModelStorageEnabled && Model != null)
			{
				this.ProcessSelectBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// A null Model at this point closes the modal instead of running the action.
			if (Model == null)
			{
				return CloseModal();
			}		
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport.Select"))
			{
				
				if (ExecuteBeforeActionMetaAction("Select"))
				{
					// The result of SelectInternal becomes the response only when the guard
					// passed; otherwise it stays an EmptyResult or the rebuilt view.
					actionResult = this.SelectInternal();
				
				ExecuteAfterActionMetaAction("Select");
				
				if(IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerProcedureTeamNewSupport.Select", CONTROLLER_NAME, "BusinessLine");
				}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Select");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}
		protected virtual ActionResult SelectInternal()
		{
						// Unlike RecipientTypeChangedInternal, this also initializes the view
						// actions before rendering.
						this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessSelectBoundArguments()
		{
			// Writes the stored task id and hook type into the model, where the rest of the
			// workflow reads them.
			this.Model.CurrentTaskId.Value = this._selectTaskId;
			this.Model.CurrentWorkflowHookType.Value = this._selectWorkflowHookType;
		}		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SearchUsers(string inputText)
		{	
			// ProcessSearchUsersBoundArguments has an empty body here, so inputText lives only in
			// this field unless a derived class overrides that method.
			this._searchUsersInputText = inputText;
			// Unlike Select, this step runs whenever model storage is on, before the null-model
			// check.
			if(ModelStorageEnabled)
			{
				this.ProcessSearchUsersBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}		
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport.SearchUsers"))
			{
				
				if (ExecuteBeforeActionMetaAction("SearchUsers"))
				{
					actionResult = this.SearchUsersInternal();
				
				ExecuteAfterActionMetaAction("SearchUsers");
				
				if(IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerProcedureTeamNewSupport.SearchUsers", CONTROLLER_NAME, "BusinessLine");
				}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SearchUsers");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			return actionResult;
		}
		/// <summary>
		/// Rebuilds elements and view actions, then renders the full view.
		/// </summary>
		protected virtual ActionResult SearchUsersInternal()
		{
						this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessSearchUsersBoundArguments()
		{}		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectUser(long? userId, string userCode, string displayName)
		{	
			// All three user arguments are kept in fields for ProcessSelectUserBoundArguments,
			// which takes no parameters.
			this._selectUserUserId = userId;
			this._selectUserUserCode = userCode;
			this._selectUserDisplayName = displayName;
			// With model storage on, the bound arguments are processed and the context URL updated
			// before the model is checked for null.
			if(ModelStorageEnabled)
			{
				this.ProcessSelectUserBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (Model == null)
			{
				return CloseModal();
			}		
			ActionResult actionResult = new EmptyResult();
			if(HasCreditsToPerformAction("TaskEditSelectOwnerProcedureTeamNewSupport.SelectUser"))
			{
				
				if (ExecuteBeforeActionMetaAction("SelectUser"))
				{
					// SelectUserInternal's result is returned only when the before-meta-action
					// passed; its after-meta-action and credit recording follow in the same
					// branch.
					actionResult = this.SelectUserInternal();
				
				ExecuteAfterActionMetaAction("SelectUser");
				
				if(IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerProcedureTeamNewSupport.SelectUser", CONTROLLER_NAME, "BusinessLine");
				}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectUser");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits add a message; only full page requests get the view
				// rebuilt.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			
			// Returns an EmptyResult, the rebuilt view or the SelectUserInternal result, depending
			// on which branch ran.
			return actionResult;
		}
}
	// </editor-fold>
		
}
