using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;

using Fenlalio.CommonLibrary.DocumentsManager.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class contains the generated code for Controller: SelectQuestionForVariableSupport
	/// 
	/// This class should only be changed in the BL Builder.
	/// Any manual changes will be overwritten will be produced.
	/// </summary>
	public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
	{
		/// <summary>
		/// This method initializes the element: VariableSettingsTableSettingsRowBottomBoundaryCell3
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeVariableSettingsTableSettingsRowBottomBoundaryCell3Element()
		{
			// Lazy guard: the cell is built only once per element set. CleanElements resets the
			// field to null, so the next InitializeElements builds it again.
			if(_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3 == null)
			{
				var control = this;
				var elm = new MVCViewTableCell((string)null);
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "fdsVariableSettings_tblTableSettings_trRowBottomBoundary_tdCell3";
				elm.CssClass = "Validation" ; 
				// The parent row must already be built, or ParentElement is null. Only the cell is
				// created here. Attaching it to the row's Cells is left to the caller.
				elm.ParentElement = (MVCViewElement)_fdsVariableSettingsTblTableSettingsTrRowBottomBoundary;
				control._fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3 = elm;
			}
		}

		/// <summary>
		/// This method initializes the element: MainFormContainerTableButtons
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsElement()
		{
			// Null guard keeps repeated InitializeElements calls from rebuilding the row or adding
			// its cell twice.
			if(_frmMainFormTblContainerTableTrButtons == null)
			{
				var control = this;
				var elm = new MVCViewTableRow((string)null);
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "frmMainForm_tblContainerTable_trButtons";
				elm.ParentElement = (MVCViewElement)_frmMainFormTblContainerTable;
				// The field is assigned before the child is initialized because the child reads
				// this field for its ParentElement. Swapping the two steps would leave the cell
				// with a null parent.
				control._frmMainFormTblContainerTableTrButtons = elm;
				// A new collection is created before the single cell is added, so the row holds
				// exactly that one cell.
				_frmMainFormTblContainerTableTrButtons.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableButtonsCell1Element();
				_frmMainFormTblContainerTableTrButtons.Cells.Add(_frmMainFormTblContainerTableTrButtonsTdCell1);
			}
		}

		/// <summary>
		/// This method initializes the element: MainFormContainerTableButtonsCell1
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsCell1Element()
		{
			// Built once. CleanElements resets it.
			if(_frmMainFormTblContainerTableTrButtonsTdCell1 == null)
			{
				var control = this;
				var elm = new MVCViewTableCell((string)null);
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "frmMainForm_tblContainerTable_trButtons_tdCell1";
				elm.ParentElement = (MVCViewElement)_frmMainFormTblContainerTableTrButtons;
				// Spans three columns so the button line stretches across the width of the
				// container table's other rows.
				elm.ColumnSpan = new IntValueWrapper(3);
				// The field must be set before
				// InitializeMainFormContainerTableButtonsCell1ButtonsElement runs, because the div
				// takes this cell as its parent.
				control._frmMainFormTblContainerTableTrButtonsTdCell1 = elm;
				_frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableButtonsCell1ButtonsElement();
				_frmMainFormTblContainerTableTrButtonsTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons);
				_frmMainFormTblContainerTableTrButtonsTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// This method initializes the element: MainFormContainerTableButtonsCell1Buttons
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeMainFormContainerTableButtonsCell1ButtonsElement()
		{
			// Built once. CleanElements resets it.
			if(_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons == null)
			{
				var control = this;
				var elm = new MVCViewDiv((string)null);
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "frmMainForm_tblContainerTable_trButtons_tdCell1_divButtons";
				elm.CssClass = "FenlalioButtonLine"; 
				elm.ParentElement = (MVCViewElement)_frmMainFormTblContainerTableTrButtonsTdCell1;
				// The field must be set before both buttons are initialized, because each button
				// reads it as its ParentElement.
				control._frmMainFormTblContainerTableTrButtonsTdCell1DivButtons = elm;
				_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order, Cancel And Close first and Confirm second. The
				// collection keeps that order.
				InitializeCancelAndClose1GenElement();
				_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnCancelAndClose1Gen);
				InitializeConfirmGenElement();
				_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}

		/// <summary>
		/// This method initializes the element: CancelAndClose1Gen
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeCancelAndClose1GenElement()
		{
			// Built once. A second call leaves the existing button and its click triggers
			// untouched, so OnClick never gets a duplicate trigger.
			if(_btnCancelAndClose1Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var text = new StringValueWrapper("Cancel And Close");
				var control = this;
				// The constructor key identifies this button under the SelectQuestionForVariable
				// business-line namespace. Id is the client-side id.
				var elm = new MVCViewButton("BusinessLine.Tendering.SelectQuestionForVariable.btnCancelAndClose1Gen");
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "btnCancelAndClose1Gen";
				elm.ParentElement = (MVCViewElement)_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons;
				elm.HelpText = text;
				elm.Title = text;
				elm.Text = text;
				control._btnCancelAndClose1Gen = elm;
				// Only a format wrapper carries sentence values. They are serialized into
				// data-sentencevalues as name/value pairs. A value without HasValue becomes an
				// empty string, so the array length always matches Values.Count.
				if(_btnCancelAndClose1Gen.Text is StringFormatValueWrapper)
				{
					var stringSentenceValuesData = new List<object>();
					var stringSentenceValues = _btnCancelAndClose1Gen.Text as StringFormatValueWrapper;
					foreach(var value in stringSentenceValues.Values)
					{
						stringSentenceValuesData.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnCancelAndClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringSentenceValuesData);
				}
				// OnClick is the button's own trigger collection. The trigger is added to it, not
				// replacing it.
				var cancelandcloseClick = _btnCancelAndClose1Gen.OnClick;
				var cancelandcloseClick_action = new MVCViewElementCallActionTrigger();
				cancelandcloseClick_action.AreaName = AREA_NAME;
				cancelandcloseClick_action.ControllerName = CONTROLLER_NAME;
				cancelandcloseClick_action.ActionName = "CloseAndCancel";
				// The cancel/close action goes through an Ajax GET and blocks the form while it
				// runs. No form data is posted.
				cancelandcloseClick_action.UseAjax = true;
				cancelandcloseClick_action.BlockForm = true;
				cancelandcloseClick_action.Method = HttpVerbs.Get;
				cancelandcloseClick.Add(cancelandcloseClick_action);
				// The key "SelectQuestionForVariableSupport.CloseAndCancel" links the button to
				// its service action configuration. It must match the configured action name.
				GetServiceActionConfiguration(new List<string>
				{
					"SelectQuestionForVariableSupport.CloseAndCancel"
				},
				_btnCancelAndClose1Gen);

			}
		}

		/// <summary>
		/// This method initializes the element: ConfirmGen
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			// Built once. Repeated calls add no second postback trigger.
			if(_btnConfirmGen == null)
			{
				var text = new StringValueWrapper("Confirm");
				var control = this;
				var elm = new MVCViewButton("BusinessLine.Tendering.SelectQuestionForVariable.btnConfirmGen");
				elm.Controller = (MVCControllerBase)this;
				elm.Id = "btnConfirmGen";
				elm.ParentElement = (MVCViewElement)_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons;
				elm.HelpText = text;
				elm.Title = text;
				elm.Text = text;
				control._btnConfirmGen = elm;
				if(_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					var stringSentenceValuesData = new List<object>();
					var stringSentenceValues = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach(var value in stringSentenceValues.Values)
					{
						stringSentenceValuesData.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringSentenceValuesData);
				}
				// Unlike Cancel, Confirm posts the form (BypassFormSubmit is false) to the Confirm
				// action over Ajax. This is how the selected question and boundary values reach
				// UpdateValueNodes.
				_btnConfirmGen.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName , BypassFormSubmit = false, ActionName = "Confirm" , UseAjax = true , BlockForm = true});
				// The key must match "SelectQuestionForVariableSupport.Confirm", the same name the
				// Confirm action checks credits against.
				GetServiceActionConfiguration(new List<string>
				{
					"SelectQuestionForVariableSupport.Confirm"
				},
				_btnConfirmGen);

			}
		}

		/// <summary>
		/// This method initializes all the elements within the Controller: SelectQuestionForVariableSupport.
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
        public override void InitializeElements()
        {
			// Base elements come first, then the main form tree. OnAfterInitializeElements runs
			// last so it sees every element already built.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
        }

		/// <summary>
		/// This method cleans all elements that were initialized for the Controller: SelectQuestionForVariableSupport.
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling every element field disarms the lazy guards. Without this, the next
			// InitializeElements would reuse the old instances. Any new element field must be
			// added here too.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_fdsVariableSettings = null;
			_fdsVariableSettingsTblTableSettings = null;
			_fdsVariableSettingsTblTableSettingsTrHelpText = null;
			_fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1 = null;
			_spnVaribaleHelpText = null;
			_fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr = null;
			_fdsVariableSettingsTblTableSettingsTrRowGrid = null;
			_fdsVariableSettingsTblTableSettingsTrRowGridTdCell1 = null;
			_trRowMathFunction = null;
			_trRowMathFunctionTdCell1 = null;
			_lblFormulaLabel = null;
			_trRowMathFunctionTdCell2 = null;
			_trRowMathFunctionTdCell2SpnMathFunction = null;
			_trRowMathFunctionTdCell2Brkbr = null;
			_txaFriendlyFormula = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell1 = null;
			_lblDefineTopBoundarySpan = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2 = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1 = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell1 = null;
			_chkDefineTopBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell2TblTopBoundaryTrRow1TdCell2 = null;
			_nbxTopBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowTopBoundaryTdCell3 = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell1 = null;
			_lblDefineBottomBoundarySpan = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2 = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1 = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell1 = null;
			_chkDefineBottomBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell2TblBottomBoundaryTrRow1TdCell2 = null;
			_nbxBottomBoundary = null;
			_fdsVariableSettingsTblTableSettingsTrRowBottomBoundaryTdCell3 = null;
			_frmMainFormTblContainerTableTrButtons = null;
			_frmMainFormTblContainerTableTrButtonsTdCell1 = null;
			_frmMainFormTblContainerTableTrButtonsTdCell1DivButtons = null;
			_btnCancelAndClose1Gen = null;
			_btnConfirmGen = null;
		}

		/// <summary>
		/// This method sets the default values to the model.
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
	
		/// <summary>
		/// This method initializes the model attributes for controller: SelectQuestionForVariableSupport.
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Gives each reference-typed model attribute an empty, non-null value. Only Lots and
			// FilteredQuestionsList also get their child nodes initialized.
			Model.Lots.Value = new NodeBase<LotModelValueNode>();
			Model.Lots.Value.InitializeChildNodes();
			Model.CurrentEval.Value = new EvaluationConfigModel();
			Model.CurrentEvalItem.Value = new EvaluationConfigItemModel();
			Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
			Model.WeightingModels.Value = new NodeBase<WeightingModelSearchQueryResultSetModelValueNode>();
			Model.FilteredQuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
			Model.FilteredQuestionsList.Value.InitializeChildNodes();
		}


		/// <summary>
		/// This method represents the action executed by the Confirm action <see cref="#SelectQuestionForVariable.Confirm#"/>
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		public ActionResult Confirm(System.Web.Mvc.FormCollection frmData)
		{
			// The model is created only when model storage is off and none exists yet. With
			// storage on, an existing model is kept as is.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Posted values are applied to the model before the credit check. A refused action
			// still re-renders with what the user entered.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult for Ajax requests that fail the credit or before-action check.
			// The caller then gets only the added message.
			ActionResult retValue = new EmptyResult();
			if(HasCreditsToPerformAction("SelectQuestionForVariableSupport.Confirm"))
			{
				if(ExecuteBeforeActionMetaAction("Confirm"))
				{
					retValue = ConfirmInternal(frmData);
					// The after-action hook runs even if ConfirmInternal reported failure. The
					// credit is booked only when IsActionSuccesful holds afterwards.
					ExecuteAfterActionMetaAction("Confirm");
					if(IsActionSuccesful())
					{
						// The credit key is prefixed with ScreenCode, e.g. a ScreenCode "X" gives
						// "X.SelectQuestionForVariableSupport.Confirm". The check above uses the
						// key without the prefix.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this as MVCControllerBase, ScreenCode + ".SelectQuestionForVariableSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Confirm");
					// Non-Ajax requests need a full page, so elements are rebuilt and the view
					// rendered with the current model.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retValue = View(ViewName, Model);
				}
			}
			return retValue;
		}

		/// <summary>
		/// Default confirm rebuilds and renders the view without changing the model. Overrides
		/// supply the real behaviour.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(System.Web.Mvc.FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// This method fills the model with all relevant data from the frmMainForm.
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		/// <param name="frmData">The posted form data</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		/// <summary>
		/// This method represents the action executed by the Update action <see cref="#SelectQuestionForVariable.Update#"/>
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? variableId)
		{
			// The id is stored before ProcessUpdateBoundArguments so an override can read it
			// there.
			_updateVariableId = variableId;
			if (ModelStorageEnabled)
			{
				ProcessUpdateBoundArguments();
				UpdateCurrentContextUrl();
			}
			// A missing model closes the modal before the credit check, so no credit is checked or
			// booked.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult retValue = new EmptyResult();
			if(HasCreditsToPerformAction("SelectQuestionForVariableSupport.Update"))
			{
				if(ExecuteBeforeActionMetaAction("Update"))
				{
					// UpdateInternal also initializes view actions, which ConfirmInternal does
					// not.
					retValue = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this as MVCControllerBase, ScreenCode + ".SelectQuestionForVariableSupport.Update", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						retValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retValue = View(ViewName, Model);
				}
			}
			return retValue;
		}

		protected virtual ActionResult UpdateInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		/// <summary>
		/// This method represents the action executed by the View action <see cref="#SelectQuestionForVariable.View#"/>
		/// 
		/// This method should only be changed in the BL Builder.
		/// Any manual changes will be overwritten will be produced.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? variableId)
		{
			// The id is stored before ProcessViewBoundArguments so an override can read it.
			_viewVariableId = variableId;
			if (ModelStorageEnabled)
			{
				ProcessViewBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without a model the dialog is closed before any credit check.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult retValue = new EmptyResult();
			if(HasCreditsToPerformAction("SelectQuestionForVariableSupport.View"))
			{
				if(ExecuteBeforeActionMetaAction("View"))
				{
					retValue = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this as MVCControllerBase, ScreenCode + ".SelectQuestionForVariableSupport.View", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						// This two-argument call binds to the MVC View(string, object) overload,
						// not to this long? action, so it does not recurse.
						retValue = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					retValue = View(ViewName, Model);
				}
			}
			return retValue;
		}

    }
}
