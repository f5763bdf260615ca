using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Providers;

using AlneDex.BLTemplate.Mvc.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract class EvaluationSheetEditContinueWithTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<Models.EvaluationSheetEditModel>
	{
		#region Constants
		
		/// <summary>
		/// This is the area name of this controller
		/// </summary>
		private const string AREA_NAME = "Tendering";		
		
		/// <summary>
		/// This is the controller name on which this view belongs
		/// </summary>
		private const string CONTROLLER_NAME = "EvaluationSheetEditContinueWithTaskAlertsSupport";	
		
		
		/// <summary>
		/// The view name
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/EvaluationSheetEdit/EvaluationSheetEditContinueWithTaskAlertsSupportView.aspx";

				#endregion
		
		#region Properties
		
		#region Release name 
		
		/// <summary>
		/// Get the release name
		/// </summary>
		public override string ReleaseName { get { return "BusinessLine"; } }
		
		#endregion

		/// <summary>
		/// Holds the area name
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		/// <summary>
		/// Holds the controller name
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Gets the view name
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		#region Screen code 
		
		/// <summary>
		/// Screen code
		/// </summary>
		public override string ScreenCode 
		{ 
			get 
			{ 
				return "BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts";
			} 
		}
		#endregion
		
		private string _indexState;
		public string IndexState { get { return _indexState; } set { _indexState = value; } }
		
		#endregion
		
		#region Elements
		
		#region MainForm

		/// <summary>
		/// Gets or sets the value of the MainForm element of the presentation layer
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Gets or sets the value of the MainFormMainContent element of the presentation layer
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainContent;

		/// <summary>
		/// Gets or sets the value of the MainFormMainContentRow1 element of the presentation layer
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;

		/// <summary>
		/// Gets or sets the value of the MainFormMainContentRow1Cell1 element of the presentation layer
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;

		#region RegionP2Gen

		/// <summary>
		/// Gets or sets the value of the RegionP2Gen element of the presentation layer
		/// </summary>
		protected MVCViewFieldSet _fdsRegionP2Gen;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMain element of the presentation layer
		/// </summary>
		protected MVCViewTable _fdsRegionP2GenTblMain;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMainEvaluationSheetTreeViewRow element of the presentation layer
		/// </summary>
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMainEvaluationSheetTreeViewRowTreeViewCell element of the presentation layer
		/// </summary>
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell;

		/// <summary>
		/// Gets or sets the value of the IncEvaluationSheetTreeView element of the presentation layer
		/// </summary>
		protected MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, Models.EvaluationSheetEditModel> _incEvaluationSheetTreeView;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMainRow2 element of the presentation layer
		/// </summary>
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMainRow2Cell1 element of the presentation layer
		/// </summary>
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;

		/// <summary>
		/// Gets or sets the value of the RegionP2GenMainRow2Cell1Buttons element of the presentation layer
		/// </summary>
		protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;

		/// <summary>
		/// Gets or sets the value of the BtnCancelGen element of the presentation layer
		/// </summary>
		protected MVCViewButton _btnCancelGen;

		/// <summary>
		/// Gets or sets the value of the BtnConfirmGen element of the presentation layer
		/// </summary>
		protected MVCViewButton _btnConfirmGen;

		#endregion
		#endregion
		
		#endregion
		
		//
		// Holds the available screens where the bread crumb could redirect the user
		//
		private List<string> availableScreenCodes;
		
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built once per controller instance and the same list object is returned
			// on every later call, so any change a caller makes to it persists.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.EvaluationSheetEdit");
			}
			return availableScreenCodes;
		}

		#region InitializeElements
		
		#region MainForm
		
		/// <summary>
		/// Initializes the MainForm element of the presentation layer
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// Each Initialize method builds its element only while the field is null, so repeated
			// calls are idempotent. The parent field is assigned before the child initializer
			// runs, because the child reads it as its ParentElement. The child is added only after
			// it has been built, so a null child is never added.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(controller:this) { Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);

				// The view reads the form from ViewData under this key.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Initializes the MainFormMainContent element of the presentation layer
		/// </summary>
		public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				_frmMainFormTblMainContent = new MVCViewTable(controller: this) { Id = "frmMainForm_tblMainContent", CssClass="Form", ParentElement=_frmMainForm };

				_frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentRow1Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}
		}

		/// <summary>
		/// Initializes the MainFormMainContentRow1 element of the presentation layer
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow(controller: this) { Id = "frmMainForm_tblMainContent_trRow1", ParentElement=_frmMainFormTblMainContent };

				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainContentRow1Cell1Element();
				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Initializes the MainFormMainContentRow1Cell1 element of the presentation layer
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell(controller: this) { Id = "frmMainForm_tblMainContent_trRow1_tdCell1", ParentElement=_frmMainFormTblMainContentTrRow1 };

				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenElement();
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
			}
		}

		#region RegionP2Gen

		/// <summary>
		/// Initializes the RegionP2Gen element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
				StringValueWrapper staticText = new StringValueWrapper("Confirmation");
				// The same wrapper is shared by help text, title and legend, so all three show the
				// same static text.
				_fdsRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts.fdsRegionP2Gen"){ Controller = this, Id = "fdsRegionP2Gen", ParentElement=_frmMainFormTblMainContentTrRow1TdCell1, HelpText=staticText, Title=staticText, Legend=staticText, SentenceCode="BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText"};
				_fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenMainElement();
				_fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMain element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				_fdsRegionP2GenTblMain = new MVCViewTable(controller: this) { Id = "fdsRegionP2Gen_tblMain", CssClass="Form", ParentElement=_fdsRegionP2Gen };

				_fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The tree view row is added before the button row, so the buttons appear beneath
				// the workflow tree.
				InitializeRegionP2GenMainEvaluationSheetTreeViewRowElement();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow);
				InitializeRegionP2GenMainRow2Element();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMainEvaluationSheetTreeViewRow element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainEvaluationSheetTreeViewRowElement()
		{
			if (_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow == null)
			{
				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow = new MVCViewTableRow(controller: this) { Id = "fdsRegionP2Gen_tblMain_trEvaluationSheetTreeViewRow", ParentElement=_fdsRegionP2GenTblMain };

				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow.Cells = new MVCViewTableCellCollection();
				InitializeRegionP2GenMainEvaluationSheetTreeViewRowTreeViewCellElement();
				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMainEvaluationSheetTreeViewRowTreeViewCell element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainEvaluationSheetTreeViewRowTreeViewCellElement()
		{
			if (_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell == null)
			{
				// The cell spans three columns, so the tree uses the full table width.
				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell = new MVCViewTableCell(controller: this) { Id = "fdsRegionP2Gen_tblMain_trEvaluationSheetTreeViewRow_tdTreeViewCell", ParentElement=_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow, ColumnSpan=new IntValueWrapper(3)  };

				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationSheetTreeViewElement();
				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell.ChildElements.Add(_incEvaluationSheetTreeView);
				_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initializes the EvaluationSheetTreeView element of the presentation layer
		/// </summary>
		public virtual void InitializeEvaluationSheetTreeViewElement()
		{
			if (_incEvaluationSheetTreeView == null)
			{
				// RenderElementId names the element this include renders into. The model creator
				// below is built from the Model current at this moment, so Model must already be
				// loaded before the tree view is initialized.
				_incEvaluationSheetTreeView = new MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, Models.EvaluationSheetEditModel>(String.Empty){ Controller = this, Id = "incEvaluationSheetTreeView", Name = "incEvaluationSheetTreeView", ParentElement=_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell, RenderElementId="WorkflowInstance"};
				_incEvaluationSheetTreeView.ModelCreator = new EvaluationSheetEditEvaluationSheetTreeViewModelCreator(Model);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMainRow2 element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				_fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow(controller: this) { Id = "fdsRegionP2Gen_tblMain_trRow2", ParentElement=_fdsRegionP2GenTblMain };

				_fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeRegionP2GenMainRow2Cell1Element();
				_fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMainRow2Cell1 element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell(controller: this) { Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1", ParentElement=_fdsRegionP2GenTblMainTrRow2 };

				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
			}
		}

		/// <summary>
		/// Initializes the RegionP2GenMainRow2Cell1Buttons element of the presentation layer
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv(controller: this) { Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons", CssClass = "FenlalioButtonLine", ParentElement=_fdsRegionP2GenTblMainTrRow2TdCell1 };

				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order, so Cancel renders before Confirm in the button
				// line.
				InitializeCancelGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeConfirmGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}

		/// <summary>
		/// Initializes the BtnCancelGen element of the presentation layer
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				StringValueWrapper staticText = new StringValueWrapper("Cancel");
				_btnCancelGen = new MVCViewButton("BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts.btnCancelGen"){ Controller = this, Id = "btnCancelGen", ParentElement=_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText=staticText, Title=staticText, Text=staticText};

				// This runs only when the button text is a format wrapper. Each format value
				// becomes an entry with an empty key, and a value without content is sent as an
				// empty string, so the client receives one entry per placeholder.
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> attValues = new List<object>();
					StringFormatValueWrapper frValue = (StringFormatValueWrapper)_btnCancelGen.Text;
					foreach(IValueWrapper<string> attValue in frValue.Values)
					{
						attValues.Add(new { key = string.Empty, value = attValue.HasValue ? attValue.Value : string.Empty}); 
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
				}
				// The click posts by Ajax to the Cancel action of this controller, and the form is
				// blocked while the request runs.
				_btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post});
				// This uses the same service action code that Cancel() checks for credits, so the
				// button configuration and the server-side check stay consistent.
				GetServiceActionConfiguration(serviceActionCodes: new string[] { "EvaluationSheetEditContinueWithTaskAlertsSupport.Cancel" }, element: _btnCancelGen);
			}
		}

		/// <summary>
		/// Initializes the BtnConfirmGen element of the presentation layer
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
				StringValueWrapper staticText = new StringValueWrapper("Confirm");
				_btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.EvaluationSheetEditContinueWithTaskAlerts.btnConfirmGen"){ Controller = this, Id = "btnConfirmGen", ParentElement=_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText=staticText, Title=staticText, Text=staticText};

				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> attValues = new List<object>();
					StringFormatValueWrapper frValue = (StringFormatValueWrapper)_btnConfirmGen.Text;
					foreach(IValueWrapper<string> attValue in frValue.Values)
					{
						attValues.Add(new { key = string.Empty, value = attValue.HasValue ? attValue.Value : string.Empty}); 
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attValues);
				}
				_btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Confirm", UseAjax=true, BlockForm=true, Method=HttpVerbs.Post});
				// This uses the same service action code that Confirm() checks for credits.
				GetServiceActionConfiguration(serviceActionCodes: new string[] { "EvaluationSheetEditContinueWithTaskAlertsSupport.Confirm" }, element: _btnConfirmGen);
			}
		}

		#endregion
		#endregion
		#endregion
		

		/// <summary>
		/// Returns the controller of the included approval-workflow tree, building the include
		/// element and loading its model on first use, so callers never have to call the Initialize
		/// methods first.
		/// </summary>
		protected AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController GetEvaluationSheetTreeViewController()
		{
			if (_incEvaluationSheetTreeView == null)
			{
				InitializeEvaluationSheetTreeViewElement();
			}

		  	// IncludedController stays null until the model creator has loaded the include, so
		  	// LoadModel runs only once per include instance.
		  	if (_incEvaluationSheetTreeView.IncludedController == null)
			{
				_incEvaluationSheetTreeView.ModelCreator.LoadModel(_incEvaluationSheetTreeView);
		  	}

		  	return _incEvaluationSheetTreeView.IncludedController;
		}

		/// <summary>
		///  Call this module to invoke and initialize all elements of this screen ar runtime
		/// </summary>
		public override void InitializeElements()
		{
			// Base elements are initialized first, and the after-hook runs only once the main form
			// tree exists.
			base.InitializeElements();

			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Clearing these fields lets the next InitializeElements call rebuild the whole element
		/// tree.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainContent = null;
			_frmMainFormTblMainContentTrRow1 = null;
			_frmMainFormTblMainContentTrRow1TdCell1 = null;
			_fdsRegionP2Gen = null;
			_fdsRegionP2GenTblMain = null;
			_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRow = null;
			_fdsRegionP2GenTblMainTrEvaluationSheetTreeViewRowTdTreeViewCell = null;
			_fdsRegionP2GenTblMainTrRow2 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}

		/// <summary>
		/// Automatically fills the model with default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Flags the request left unset default to false, while flags that already have a value
			// are kept.
			if (!Model.TaskOwnersValidation.HasValue)
			{
                Model.TaskOwnersValidation.Value = false;
			}
			if (!Model.IsCreateComparativeEvaluationAvailable.HasValue)
			{
                Model.IsCreateComparativeEvaluationAvailable.Value = false;
			}
		}


		
		/// <summary>
		///  Override this module to initialize each model with the corresponding default values
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// These assignments always replace any existing value with fresh empty instances, and
			// the node collections get their child lists initialized so they can be added to.
			Model.CurrentSheet.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetModel();
			Model.Lots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.Lots.Value.InitializeChildNodes();
			Model.TabItemsAllTabIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			Model.TabItemsAllTabIds.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Fills the main form form data into the model
		/// </summary>
		/// <param name="frmData">The current form data</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			

		}

		/// <summary>
		///  Method used to update reference data version and norm.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		///  Method used to update the extensible attributes.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#region Public actions

		/// <summary>
		/// Initializes the view for this screen
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Index(string state)
		{
			// The state is stored before anything else, so it is available even when the action
			// returns early.
			_indexState = state;
			
			// Bound arguments and the context URL are processed only when model storage is
			// enabled.
			if (ModelStorageEnabled)
			{
				ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}

			// With no model there is nothing to show, so the modal is closed instead of rendering.
			if (Model == null)
			{
				return CloseModal();
			}

			// An Ajax request that fails the credit check or the before-action check gets this
			// empty result, plus the added message. Only non-Ajax requests re-render the view.
			ActionResult result = new EmptyResult();
			// Credits are checked before the before-action meta action runs. A failed check skips
			// both that meta action and the inner action.
			if (HasCreditsToPerformAction("EvaluationSheetEditContinueWithTaskAlertsSupport.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
                {
	 				result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
	
					// Credit use is recorded only when the action succeeded. The recorded code is
					// the screen code followed by the action code checked above.
					if(IsActionSuccesful())
					{
	                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;

		}
		
		/// <summary>
		/// Override this method to initialize the property and variables values
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Override this method to process bound arguments of the Index action
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			

		}

		/// <summary>
		/// Handles the confirm action of this screen
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Confirm()
		{
			// As in Index, a missing model closes the modal. The flow that follows matches Index:
			// credits first, then the before-action check, then the inner action, with credit use
			// recorded only on success.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSheetEditContinueWithTaskAlertsSupport.Confirm"))
			{
				if(ExecuteBeforeActionMetaAction("Confirm"))
                {
	 				result = ConfirmInternal();
					ExecuteAfterActionMetaAction("Confirm");
	
					if(IsActionSuccesful())
					{
	                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Confirm");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;

		}
		
		/// <summary>
		/// Override this method to initialize the property and variables values
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Handles the cancel action of this screen
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel()
		{
			// As in Index, a missing model closes the modal. The flow that follows matches Index:
			// credits first, then the before-action check, then the inner action, with credit use
			// recorded only on success.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSheetEditContinueWithTaskAlertsSupport.Cancel"))
			{
				if(ExecuteBeforeActionMetaAction("Cancel"))
                {
	 				result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
	
					if(IsActionSuccesful())
					{
	                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
	                }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;

		}
		
		/// <summary>
		/// Override this method to initialize the property and variables values
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		#endregion

		/// <summary>
		/// Returns if it is support controller
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}
	}
}
