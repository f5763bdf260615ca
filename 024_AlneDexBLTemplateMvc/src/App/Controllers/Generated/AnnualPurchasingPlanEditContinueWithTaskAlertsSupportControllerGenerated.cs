/*
 * Builds a tree of view elements for a confirmation screen and serves the three GET actions
 * (Index, Confirm, Cancel) that render it. The tree is a form holding a table with one cell. That
 * cell holds a fieldset titled "Confirmation", which contains an included workflow tree view row
 * and a row with Cancel and Confirm buttons. Each Initialize…Element method creates its element
 * only while its field is null, then initializes and attaches its children, so one
 * InitializeMainFormElement call builds the whole tree once and publishes the root in ViewData.
 * Every action follows the same steps: return CloseModal() on a null Model, check credits, run the
 * before meta action, call a virtual …Internal method, run the after meta action and record the
 * credited view on success. The buttons call Confirm and Cancel back on this controller through
 * Ajax GET triggers.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.General;
	using Fenlalio.CommonLibrary.Translator.Services;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Contracts.Services;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcBase.Services;
	using Fenlalio.CommonLibrary.Converters;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Messaging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using AlneDex.BLTemplate.Mvc;

	public abstract partial class AnnualPurchasingPlanEditContinueWithTaskAlertsSupportControllerGenerated :
		BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Holds the state argument of the most recent Index call. Index overwrites it on every
		/// request before any other check, and the IndexState property reads and writes the same
		/// field.
		/// </summary>
		private System.String _indexState;
		/// <summary>
		/// These constants also feed the button triggers, so button clicks are routed back to this
		/// same area and controller.
		/// </summary>
		private const System.String AREA_NAME = "App";
		private const System.String CONTROLLER_NAME = "AnnualPurchasingPlanEditContinueWithTaskAlertsSupport";
		/// <summary>
		/// Both the normal path and the failure paths of every action render this view, with the
		/// current Model.
		/// </summary>
		private const System.String VIEW_NAME = "~/Areas/App/Views/AnnualPurchasingPlanEdit/AnnualPurchasingPlanEditContinueWithTaskAlertsSupportView.aspx";
		public override System.String ReleaseName { get { return "BusinessLine"; } }
		public override System.String AreaName { get { return AREA_NAME; } }
		public override System.String ControllerName { get { return CONTROLLER_NAME; } }
		public override System.String ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Each action prefixes this code to its credited view key, for example ScreenCode +
		/// ".AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Index".
		/// </summary>
		public override System.String ScreenCode { get { return "BusinessLine.App.AnnualPurchasingPlanEditContinueWithTaskAlerts"; } }
		public System.String IndexState { get
			{
				return _indexState;
			}
			set
			{
				_indexState = value;
			}
		}
		/// <summary>
		/// Lazily filled cache; it stays null until BreadCrumbAvailabledScreenCodes is first
		/// called.
		/// </summary>
		private System.Collections.Generic.List<System.String> availableScreenCodes;
		/// <summary>
		/// Returns the same list instance on every call, so a caller that adds to or removes from
		/// it changes what later calls return.
		/// </summary>
		public override System.Collections.Generic.List<System.String> BreadCrumbAvailabledScreenCodes()
		{
			// The four screen codes are added only on the first call, in this fixed order.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<System.String>();
				availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanEdit");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Overrides the base flag to mark this controller as a support controller.
		/// </summary>
		public override System.Boolean IsSupportController { get { return true; } }

		protected override System.Boolean DisableAccessValidation() { return true; }


		#region Elements

		/// <summary>
		/// Every element field stays null until its Initialize method runs; the null checks in
		/// those methods depend on this to avoid building an element twice.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainContent;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainContentTrRow1;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRegionP2Gen;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRegionP2GenTblMain;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> _incAnnualPurchasingPlanEditTreeView;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen;


		/// <summary>
		/// Root of the build. Each parent assigns its own field before it initializes its children,
		/// because each child copies the parent field into ParentElement when it is created. An
		/// element initialized directly before its parent therefore keeps a null ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// When the form already exists, nothing happens, not even the ViewData assignment, so
			// the element stored earlier stays in place.
			if (_frmMainForm == null)
			{
				_frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) { Controller = this, Id = @"frmMainForm" };
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The child must be initialized before the Add, because Add reads the field that
				// this call fills.
				InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
				// The view finds the element tree under the key "frmMainForm".
				ViewData["frmMainForm"] = _frmMainForm;
			}

		}
		/// <summary>
		/// Creates the outer table with CSS class "Form" and gives it a single row.
		/// </summary>
		public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				_frmMainFormTblMainContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = @"frmMainForm_tblMainContent", CssClass = "Form", ParentElement = _frmMainForm };
				_frmMainFormTblMainContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeMainFormMainContentRow1Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}

		}
		/// <summary>
		/// Creates the outer row and gives it a single cell, using a cell collection rather than a
		/// child element collection.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"frmMainForm_tblMainContent_trRow1", ParentElement = _frmMainFormTblMainContent };
				_frmMainFormTblMainContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeMainFormMainContentRow1Cell1Element();
				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
			}

		}
		/// <summary>
		/// Creates the single outer cell, which holds the confirmation fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"frmMainForm_tblMainContent_trRow1_tdCell1", ParentElement = _frmMainFormTblMainContentTrRow1 };
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeRegionP2GenElement();
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
			}

		}
		public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				var title = new StringValueWrapper(@"Confirmation");

				// The constructor argument is the element's sentence key. SentenceCode adds a
				// separate key with a ".ScreenElementHelpText" suffix.
				_fdsRegionP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(@"BusinessLine.App.AnnualPurchasingPlanEditContinueWithTaskAlerts.fdsRegionP2Gen") { Controller = this, Id = @"fdsRegionP2Gen", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1, HelpText = title, Title = title, Legend = title, SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText" };
				_fdsRegionP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeRegionP2GenMainElement();
				_fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
			}

		}
		/// <summary>
		/// Creates the inner table that lays out the fieldset content as two rows.
		/// </summary>
		public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				_fdsRegionP2GenTblMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain", CssClass = "Form", ParentElement = _fdsRegionP2Gen };
				_fdsRegionP2GenTblMain.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The order of the Add calls sets the row order: the tree view row comes first and
				// the button row second.
				InitializeRegionP2GenMainAnnualPurchasingPlanEditTreeViewRowElement();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow);

				InitializeRegionP2GenMainRow2Element();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
			}

		}
		public virtual void InitializeRegionP2GenMainAnnualPurchasingPlanEditTreeViewRowElement()
		{
			if (_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow == null)
			{
				// Creates the row that hosts the included tree view in its single cell.
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain_trAnnualPurchasingPlanEditTreeViewRow", ParentElement = _fdsRegionP2GenTblMain };
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeRegionP2GenMainAnnualPurchasingPlanEditTreeViewRowTreeViewCellElement();
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell);
			}

		}
		public virtual void InitializeRegionP2GenMainAnnualPurchasingPlanEditTreeViewRowTreeViewCellElement()
		{
			if (_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell == null)
			{
				// ColumnSpan 3 lets this single cell stretch across three columns of the inner
				// table.
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain_trAnnualPurchasingPlanEditTreeViewRow_tdTreeViewCell", ParentElement = _fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3) };
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// The include is initialized here only if it is still null. An include created
				// earlier through GetAnnualPurchasingPlanEditTreeViewController keeps the
				// ParentElement it had then.
				InitializeAnnualPurchasingPlanEditTreeViewElement();
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell.ChildElements.Add(_incAnnualPurchasingPlanEditTreeView);
				_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}

		}
		/// <summary>
		/// Declares the included child controller and how its model is produced, without loading
		/// the model. Loading is deferred to GetAnnualPurchasingPlanEditTreeViewController.
		/// </summary>
		public virtual void InitializeAnnualPurchasingPlanEditTreeViewElement()
		{
			if (_incAnnualPurchasingPlanEditTreeView == null)
			{
				// RenderElementId "WorkflowInstance" is the id under which the included content is
				// rendered.
				_incAnnualPurchasingPlanEditTreeView = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>("") { Controller = this, Id = @"incAnnualPurchasingPlanEditTreeView", Name = @"incAnnualPurchasingPlanEditTreeView", ParentElement = _fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell, RenderElementId = "WorkflowInstance" };
				// The model creator receives the Model value current at this point, so Model
				// should be set before the element tree is built.
				_incAnnualPurchasingPlanEditTreeView.ModelCreator = new AnnualPurchasingPlanEditAnnualPurchasingPlanEditTreeViewModelCreator(Model);
			}

		}
		/// <summary>
		/// Creates the second inner row, which holds the button bar.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				_fdsRegionP2GenTblMainTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain_trRow2", ParentElement = _fdsRegionP2GenTblMain };
				_fdsRegionP2GenTblMainTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeRegionP2GenMainRow2Cell1Element();
				_fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
			}

		}
		/// <summary>
		/// Creates the single cell of the button row.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain_trRow2_tdCell1", ParentElement = _fdsRegionP2GenTblMainTrRow2 };
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
			}

		}
		/// <summary>
		/// Creates the button bar div with CSS class "FenlalioButtonLine".
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = @"fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1 };
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// Cancel is added before Confirm, so Cancel is rendered first in the bar.
				InitializeCancelGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);

				InitializeConfirmGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}

		}
		/// <summary>
		/// Builds the Cancel button, its sentence values attribute, its click trigger and its
		/// service action configuration.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text.
				var title = new StringValueWrapper(@"Cancel");

				_btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditContinueWithTaskAlerts.btnCancelGen") { Controller = this, Id = @"btnCancelGen", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText = title, Title = title, Text = title };

				// Only a format wrapper text carries values to pass to the client. Each value
				// becomes a pair with an empty first item and the value, or "" when it has none.
				// For example, values ["A", none] become [("", "A"), ("", "")], serialized into
				// data-sentencevalues.
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					var array = new System.Collections.Generic.List<System.Object>();
					var wrapper = _btnCancelGen.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						array.Add(new Tuple<String, String>("", item.HasValue ? item.Value : ""));
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(array);
				}
				// Clicking sends an Ajax GET to the Cancel action on this controller and blocks
				// the form while the call runs. The GET verb matches the AcceptVerbs attribute on
				// Cancel.
				_btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				// Passes the button with its service action key, so that configuration attached to
				// that key can be applied to the button.
				GetServiceActionConfiguration(new System.String[] { "AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Cancel" }, _btnCancelGen);
			}

		}
		/// <summary>
		/// Builds the Confirm button the same way as Cancel, but with its own sentence key, title
		/// and action.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
				var title = new StringValueWrapper(@"Confirm");

				_btnConfirmGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEditContinueWithTaskAlerts.btnConfirmGen") { Controller = this, Id = @"btnConfirmGen", ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons, HelpText = title, Title = title, Text = title };

				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					var array = new System.Collections.Generic.List<System.Object>();
					var wrapper = _btnConfirmGen.Text as StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						array.Add(new Tuple<String, String>("", item.HasValue ? item.Value : ""));
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(array);
				}
				// Clicking sends an Ajax GET to the Confirm action, which accepts only GET, and
				// blocks the form during the call.
				_btnConfirmGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Confirm", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				GetServiceActionConfiguration(new System.String[] { "AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Confirm" }, _btnConfirmGen);
			}

		}
		/// <summary>
		/// Runs the base initialization first, then builds the element tree, then calls the
		/// OnAfterInitializeElements hook. A repeated call does not rebuild elements that already
		/// exist, because of the null checks.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Setting these fields to null makes the next InitializeElements create new element
		/// instances instead of reusing the old ones.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainContent = null;
			_frmMainFormTblMainContentTrRow1 = null;
			_frmMainFormTblMainContentTrRow1TdCell1 = null;
			_fdsRegionP2Gen = null;
			_fdsRegionP2GenTblMain = null;
			_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRow = null;
			_fdsRegionP2GenTblMainTrAnnualPurchasingPlanEditTreeViewRowTdTreeViewCell = null;
			_fdsRegionP2GenTblMainTrRow2 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}
		#endregion Elements

		#region Views
		/// <summary>
		/// Sets no default values for this screen.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		protected override void InitializeModelAttributes()
		{
			// Always replaces CurrentAnnualPurchasingPlan.Value with a new, empty plan model,
			// discarding any value it held before.
			Model.CurrentAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
		}
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{

		}
		private void MainFormExtensibleAttributesUpdate()
		{

		}
		#endregion Views
		#region Events

		/// <summary>
		/// The state argument is stored before the model checks. When model storage is enabled, the
		/// bound arguments are processed (an empty hook here) and the context URL is updated before
		/// the Model null check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Index(System.String state)
		{
			_indexState = state;
			if (ModelStorageEnabled)
			{
				ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}

			// With no Model the action returns CloseModal() at once and skips the credit check and
			// both meta actions.
			if (Model == null)
				return CloseModal();
			// This EmptyResult is what an Ajax request gets when the credit check or the before
			// meta action fails. In that case only a message is added and no view is rendered.
			ActionResult result = new EmptyResult();

			// The credit key combines the controller name and the action name; the credited view
			// key below also carries the ScreenCode prefix.
			if (HasCreditsToPerformAction(@"AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					// The after meta action runs only when the before meta action returned true,
					// and always after IndexInternal has produced its result.
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");


					// The view is credited only after the after meta action and only when
					// IsActionSuccesful reports success; the result is returned either way.
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					// A non-Ajax request still gets the full view, built after the failure message
					// is added, so the page can show that message.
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
		/// Builds the element tree and the view actions, then renders the screen view. Subclasses
		/// can override this virtual method to change what Index returns.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult IndexInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called from Index only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}

		/// <summary>
		/// Same flow as Index, except that it takes no state argument and does no model storage
		/// processing.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Confirm()
		{
			if (Model == null)
				return CloseModal();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction(@"AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Confirm"))
			{
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{
					// ConfirmInternal here renders the same view as Index, so any further Confirm
					// behavior has to come from an override or the meta actions.
					result = ConfirmInternal();
					ExecuteAfterActionMetaAction("Confirm");


					// Confirm is credited under its own key, so its credit use is tracked
					// separately from Index and Cancel.
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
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
		/// Rebuilds or reuses the elements and view actions, then renders the screen view; it is
		/// virtual so subclasses can replace it.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ConfirmInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same flow as Confirm, keyed to "Cancel" for the credit check, meta actions and credited
		/// view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Cancel()
		{
			if (Model == null)
				return CloseModal();
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction(@"AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					// The result of CancelInternal is returned after the after meta action has
					// run.
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");


					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + @".AnnualPurchasingPlanEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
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
		/// By default this renders the same view again; subclasses can override it to change what
		/// Cancel returns.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CancelInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		#endregion Events

		#region Include Controllers

		/// <summary>
		/// Gives access to the included tree view controller. It creates the include element if
		/// needed, then asks its ModelCreator to load it while IncludedController is still null,
		/// and returns IncludedController. The load step is repeated on a later call only if
		/// IncludedController is still null.
		/// </summary>
		protected AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController GetAnnualPurchasingPlanEditTreeViewController()
		{
			// The include can be created here before the element tree exists, and it then keeps a
			// null ParentElement.
			if (_incAnnualPurchasingPlanEditTreeView == null)
			{
				InitializeAnnualPurchasingPlanEditTreeViewElement();
			}
			if (_incAnnualPurchasingPlanEditTreeView.IncludedController == null)
			{
				_incAnnualPurchasingPlanEditTreeView.ModelCreator.LoadModel(_incAnnualPurchasingPlanEditTreeView);
			}
			return _incAnnualPurchasingPlanEditTreeView.IncludedController;
		}
		#endregion Include Controllers
	}
}
