/*
 * Builds and serves a confirmation screen for comparative analysis editing. It shows a
 * "Confirmation" fieldset that holds an included approval workflow tree view above a row with
 * Cancel and Confirm buttons. Each Initialize method creates its element only while the backing
 * field is null, first calling the initializer of its child and then adding that child, so the
 * whole tree is built from InitializeMainFormElement down and stored in ViewData. The three GET
 * actions (Index, Confirm, Cancel) share one gate: a null model closes the modal, then a credit
 * check, a before meta-action, the overridable Internal method, an after meta-action and, on
 * success, a credit view record. Both buttons post back to this controller's Confirm and Cancel
 * actions over Ajax.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.DA;
using Fenlalio.CommonLibrary.EntitiesBase.QueryToolkit;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.OperationLog;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DynamicQuery;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.DataTableModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Deltas;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.STS.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.SMART;
using Fenlalio.CommonLibrary.MvcBase.Controllers.SignalRActions;
using AlneDex.CommonBusiness.Mvc.Models.Profiles;
using AlneDex.CommonBusiness.Services.Contracts.Agreements;
using AlneDex.BusinessItemLibrary.Common;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Singletons;
using Fenlalio.ReferenceData.Universe;
using Fenlalio.ReferenceData.Mvc.Core.Helpers;
using Fenlalio.ReferenceData.Core.Models;
using Fenlalio.DocumentsManagement.Core.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Archive.Azure.Storage.Models;
using AlneDex.Mvc.Marketplace.AuctionSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract base for the screen. Derived classes are expected to override the virtual Internal
	/// methods, the Initialize methods and the empty hooks, while ComparativeAnalysisEditModel is
	/// the type of the bound Model.
	/// </summary>
	public abstract class ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<ComparativeAnalysisEditModel>
	{
		/// <summary>
		/// The area and controller constants are reused by the button click triggers, so each
		/// button calls back into this same controller.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Also passed to CreditManagementHelper.CreditViewAction with every successful action.
		/// </summary>
		private const string CONTROLLER_NAME = "ComparativeAnalysisEditContinueWithTaskAlertsSupport";
		/// <summary>
		/// Index, Confirm and Cancel all render this one view, and so do the failure paths on
		/// non-Ajax requests.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeAnalysisEdit/ComparativeAnalysisEditContinueWithTaskAlertsSupportView.aspx";

		/// <summary>
		/// Root of the element tree. InitializeMainFormElement publishes it under ViewData key
		/// "frmMainForm".
		/// </summary>
		protected MVCViewForm _frmMainForm;

		protected MVCViewTable _frmMainFormTblMainContent;

		protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;

		protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;

		protected MVCViewFieldSet _fdsRegionP2Gen;

		protected MVCViewTable _fdsRegionP2GenTblMain;

		protected MVCViewTableRow _fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow;

		protected MVCViewTableCell _fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell;

		/// <summary>
		/// Hosts a separate ApprovalWorkflowInstanceTreeViewController inside this screen. Its
		/// model is produced by the ModelCreator assigned in
		/// InitializeComparativeAnalysisTreeViewElement.
		/// </summary>
		protected MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeAnalysisEditModel> _incComparativeAnalysisTreeView;

		protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;

		protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;

		protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;

		protected MVCViewButton _btnCancelGen;

		protected MVCViewButton _btnConfirmGen;

		/// <summary>
		/// Holds the state argument of the latest Index call. It is set before the null-model
		/// check, so it is updated even when the modal closes.
		/// </summary>
		private string _indexState;
		/// <summary>
		/// Built on the first call to BreadCrumbAvailabledScreenCodes and returned by reference
		/// afterwards.
		/// </summary>
		private List<string> availableScreenCodes;

		public override string ReleaseName
		{
			get
			{
				// Same literal that the actions pass as the last argument to CreditViewAction.
				return "BusinessLine";
			}
		}

		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		public override string ScreenCode
		{
			get
			{
				// Prefix for the credit keys in the actions and for the codes given to the
				// fieldset and button constructors. Index, for example, records
				// "BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.ComparativeAnalysisEditContinueWithTaskAlertsSupport.Index".
				return "BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts";
			}
		}

        public string IndexState 
		{
			get
			{
				return _indexState;
			}
			set
			{
				_indexState = value;
			}
		}

		/// <summary>
		/// Provides a list with the screen codes that can appear in the breadcrump of this screen
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is filled only once. Later calls return the same instance, so a caller that
			// changes it changes what every later call sees.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.ComparativeAnalysisEdit");
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Initializes the elements for MainForm element.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard makes repeated calls harmless. Only after CleanElements nulls the
			// field does this build a new form.
			if (_frmMainForm == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				// Every container element in this tree is built with a null argument. Only the
				// fieldset and the buttons receive a screen-element code.
				_frmMainForm = new MVCViewForm(null);

				_frmMainForm.Controller = this;
				_frmMainForm.Id = @"frmMainForm";

				// Child elements.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child is initialized before Add so that the field passed to Add is set. If
				// the child already existed, its initializer does nothing and the existing
				// instance is attached.
				me.InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);

				// The view finds the root element through this ViewData key, so the key must match
				// what the view reads.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Initializes the elements for MainFormMainContent element.
		/// </summary>
		public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_frmMainFormTblMainContent = new MVCViewTable(null);

				_frmMainFormTblMainContent.Controller = this;
				_frmMainFormTblMainContent.Id = @"frmMainForm_tblMainContent";
				_frmMainFormTblMainContent.CssClass = @"Form";
				// This works because InitializeMainFormElement assigns _frmMainForm before it
				// calls this method. Calling this method first on its own would leave
				// ParentElement null.
				_frmMainFormTblMainContent.ParentElement = _frmMainForm;

				// Child elements.
				_frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				me.InitializeMainFormMainContentRow1Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}
		}

		/// <summary>
		/// Initializes the elements for MainFormMainContentRow1 element.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow(null);

				_frmMainFormTblMainContentTrRow1.Controller = this;
				_frmMainFormTblMainContentTrRow1.Id = @"frmMainForm_tblMainContent_trRow1";
				// The parent link depends on the same top-down order: the table field is already
				// assigned when this row is created.
				_frmMainFormTblMainContentTrRow1.ParentElement = _frmMainFormTblMainContent;

				// Cells.
				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
				me.InitializeMainFormMainContentRow1Cell1Element();
				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Initializes the elements for MainFormMainContentRow1Cell1 element.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell(null);

				_frmMainFormTblMainContentTrRow1TdCell1.Controller = this;
				_frmMainFormTblMainContentTrRow1TdCell1.Id = @"frmMainForm_tblMainContent_trRow1_tdCell1";
				_frmMainFormTblMainContentTrRow1TdCell1.ParentElement = _frmMainFormTblMainContentTrRow1;

				// Child elements.
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is the only child of the single outer cell, so everything visible
				// on the screen sits inside it.
				me.InitializeRegionP2GenElement();
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2Gen element.
		/// </summary>
		public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same text.
				StringValueWrapper name_fds___RegionP2GenTitle = new StringValueWrapper(@"Confirmation");
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				// The constructor receives the screen code plus the element id, the same pattern
				// the two buttons use.
				_fdsRegionP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.fdsRegionP2Gen");

				_fdsRegionP2Gen.Controller = this;
				_fdsRegionP2Gen.Id = @"fdsRegionP2Gen";
				_fdsRegionP2Gen.ParentElement = _frmMainFormTblMainContentTrRow1TdCell1;
				_fdsRegionP2Gen.HelpText = name_fds___RegionP2GenTitle;
				_fdsRegionP2Gen.Title = name_fds___RegionP2GenTitle;
				_fdsRegionP2Gen.Legend = name_fds___RegionP2GenTitle;

                // A separate sentence code, ending in ScreenElementHelpText, is set for the
                // fieldset's help text.
                _fdsRegionP2Gen.SentenceCode = @"BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText";
                
				// Child elements.
				_fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				me.InitializeRegionP2GenMainElement();
				_fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMain element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMain = new MVCViewTable(null);

				_fdsRegionP2GenTblMain.Controller = this;
				_fdsRegionP2GenTblMain.Id = @"fdsRegionP2Gen_tblMain";
				_fdsRegionP2GenTblMain.CssClass = @"Form";
				_fdsRegionP2GenTblMain.ParentElement = _fdsRegionP2Gen;

				// Child elements.
				_fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Add order fixes render order: the tree view row comes first and the button row
				// second.
				me.InitializeRegionP2GenMainComparativeAnalysisTreeViewRowElement();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow);
				me.InitializeRegionP2GenMainRow2Element();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMainComparativeAnalysisTreeViewRow element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainComparativeAnalysisTreeViewRowElement()
		{
			if (_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow = new MVCViewTableRow(null);

				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow.Controller = this;
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow.Id = @"fdsRegionP2Gen_tblMain_trComparativeAnalysisTreeViewRow";
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow.ParentElement = _fdsRegionP2GenTblMain;

				// Cells.
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow.Cells = new MVCViewTableCellCollection();
				me.InitializeRegionP2GenMainComparativeAnalysisTreeViewRowTreeViewCellElement();
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMainComparativeAnalysisTreeViewRowTreeViewCell element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainComparativeAnalysisTreeViewRowTreeViewCellElement()
		{
			if (_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell = new MVCViewTableCell(null);

				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.Controller = this;
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.Id = @"fdsRegionP2Gen_tblMain_trComparativeAnalysisTreeViewRow_tdTreeViewCell";
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.ParentElement = _fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow;
				// The tree view cell spans three columns of the inner table.
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);

				// Child elements.
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				me.InitializeComparativeAnalysisTreeViewElement();
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.ChildElements.Add(_incComparativeAnalysisTreeView);
				_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initializes the elements for ComparativeAnalysisTreeView element.
		/// </summary>
		public virtual void InitializeComparativeAnalysisTreeViewElement()
		{
			if (_incComparativeAnalysisTreeView == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				// Created with an empty string, unlike the fieldset and buttons, which get screen
				// codes.
				_incComparativeAnalysisTreeView = new MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ComparativeAnalysisEditModel>(@"");

				_incComparativeAnalysisTreeView.Controller = this;
				_incComparativeAnalysisTreeView.Id = @"incComparativeAnalysisTreeView";
				_incComparativeAnalysisTreeView.Name = @"incComparativeAnalysisTreeView";
				_incComparativeAnalysisTreeView.ParentElement = _fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell;
				_incComparativeAnalysisTreeView.RenderElementId = @"WorkflowInstance";
				// The creator receives the Model reference current at initialization time.
				// GetComparativeAnalysisTreeViewController later asks it to load the included
				// controller.
				_incComparativeAnalysisTreeView.ModelCreator = new ComparativeAnalysisEditComparativeAnalysisTreeViewModelCreator(Model);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMainRow2 element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow(null);

				_fdsRegionP2GenTblMainTrRow2.Controller = this;
				_fdsRegionP2GenTblMainTrRow2.Id = @"fdsRegionP2Gen_tblMain_trRow2";
				_fdsRegionP2GenTblMainTrRow2.ParentElement = _fdsRegionP2GenTblMain;

				// Cells.
				_fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();
				// The second row has a single cell that only holds the button container.
				me.InitializeRegionP2GenMainRow2Cell1Element();
				_fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMainRow2Cell1 element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell(null);

				_fdsRegionP2GenTblMainTrRow2TdCell1.Controller = this;
				_fdsRegionP2GenTblMainTrRow2TdCell1.Id = @"fdsRegionP2Gen_tblMain_trRow2_tdCell1";
				_fdsRegionP2GenTblMainTrRow2TdCell1.ParentElement = _fdsRegionP2GenTblMainTrRow2;

				// Child elements.
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				me.InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
			}
		}

		/// <summary>
		/// Initializes the elements for RegionP2GenMainRow2Cell1Buttons element.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv(null);

				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Controller = this;
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Id = @"fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons";
				// Both buttons sit in this div. The Cancel button is added before Confirm, so it
				// appears first.
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.CssClass = @"FenlalioButtonLine";
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1;

				// Child elements.
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				me.InitializeCancelGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				me.InitializeConfirmGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}

		/// <summary>
		/// Initializes the elements for CancelGen element.
		/// </summary>
		public virtual void InitializeCancelGenElement()
		{
			#region Action Trigger for Ajax Call Actions.

			if (_btnCancelGen == null)
			{
				// The button label text, reused below for HelpText and Title as well.
				StringValueWrapper name_btn_CancelGenText = new StringValueWrapper(@"Cancel");
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_btnCancelGen = new MVCViewButton(@"BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.btnCancelGen");

				_btnCancelGen.Controller = this;
				_btnCancelGen.Id = @"btnCancelGen";
				_btnCancelGen.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
				_btnCancelGen.HelpText = name_btn_CancelGenText;
				_btnCancelGen.Title = name_btn_CancelGenText;
				_btnCancelGen.Text = name_btn_CancelGenText;

				// Runs only when the text is a format wrapper. Each format value becomes an entry
				// with an empty Id, and an unset value becomes an empty string. Values "A" and
				// unset, for example, serialize as [{Id:"",Value:"A"},{Id:"",Value:""}] into
				// data-sentencevalues.
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> formats = new List<object>();
					StringFormatValueWrapper sfvv = _btnCancelGen.Text as StringFormatValueWrapper;

					if (sfvv != null)
					{
						foreach (IValueWrapper<string> iv in sfvv.Values)
                        {
                            formats.Add(new  {Id = string.Empty, Value = iv.HasValue? iv.Value : string.Empty});
						}
						_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formats); 
					}
				}
                
				// Clicking issues an Ajax GET to the Cancel action of this controller, with
				// BlockForm set so the form is blocked during the call.
				_btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = @"Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});

				// The key passed here is the same string the Cancel action uses for its credit
				// check. Each pair must be changed together.
				GetServiceActionConfiguration(new[]{@"ComparativeAnalysisEditContinueWithTaskAlertsSupport.Cancel"},_btnCancelGen);
			}

			#endregion
		}

		/// <summary>
		/// Initializes the elements for ConfirmGen element.
		/// </summary>
		public virtual void InitializeConfirmGenElement()
		{
			#region Action Trigger for Ajax Call Actions.

			if (_btnConfirmGen == null)
			{
				// The Confirm button mirrors Cancel in every step except its label, its code and
				// its target action.
				StringValueWrapper name_btn_ConfirmGenText = new StringValueWrapper(@"Confirm");
				ComparativeAnalysisEditContinueWithTaskAlertsSupportControllerGenerated me = this;

				_btnConfirmGen = new MVCViewButton(@"BusinessLine.Tendering.ComparativeAnalysisEditContinueWithTaskAlerts.btnConfirmGen");

				_btnConfirmGen.Controller = this;
				_btnConfirmGen.Id = @"btnConfirmGen";
				_btnConfirmGen.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
				_btnConfirmGen.HelpText = name_btn_ConfirmGenText;
				_btnConfirmGen.Title = name_btn_ConfirmGenText;
				_btnConfirmGen.Text = name_btn_ConfirmGenText;

				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> formats = new List<object>();
					StringFormatValueWrapper sfvv = _btnConfirmGen.Text as StringFormatValueWrapper;

					if (sfvv != null)
					{
						foreach (IValueWrapper<string> iv in sfvv.Values)
                        {
                            formats.Add(new  {Id = string.Empty, Value = iv.HasValue? iv.Value : string.Empty});
						}
						_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formats); 
					}
				}
                
				// Ajax GET to the Confirm action, with the form blocked while the call runs.
				_btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = @"Confirm",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});

				// Matches the credit key checked in the Confirm action.
				GetServiceActionConfiguration(new[]{@"ComparativeAnalysisEditContinueWithTaskAlertsSupport.Confirm"},_btnConfirmGen);
			}

			#endregion
		}

		/// <summary>
		/// Initializes the elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then this screen's tree.
			// OnAfterInitializeElements runs last, so it sees all fields already built.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Cleans the elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling the fields makes the next InitializeElements build a fresh tree.
			// _incComparativeAnalysisTreeView is not reset here, so a rebuilt tree view cell
			// reattaches the existing include and its model creator.
			_frmMainForm = null;
			_frmMainFormTblMainContent = null;
			_frmMainFormTblMainContentTrRow1 = null;
			_frmMainFormTblMainContentTrRow1TdCell1 = null;
			_fdsRegionP2Gen = null;
			_fdsRegionP2GenTblMain = null;
			_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRow = null;
			_fdsRegionP2GenTblMainTrComparativeAnalysisTreeViewRowTdTreeViewCell = null;
			_fdsRegionP2GenTblMainTrRow2 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}

		/// <summary>
		/// Sets the default values for the Model after the Model is bound.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			#region Set default value for IntermediumDecimalPlaces.

			// Each default applies only when the bound value is unset, so values that came with
			// the request are kept. An unset IntermediumDecimalPlaces, for example, becomes 2.
			if(!Model.IntermediumDecimalPlaces.HasValue)
			{
				Model.IntermediumDecimalPlaces.Value = (short)2;
			}

			#endregion

			#region Set default value for TaskOwnersValidation.

			if(!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}

			#endregion

			#region Set default value for BuyerCode.

			if (!Model.BuyerCode.HasValue)
			{
				// BuyerCode falls back to the company code from the current user context.
				Model.BuyerCode.Value = UserContext.CurrentUserContext.CurrentCompanyCode;

			}

			#endregion

			#region Set default value for TotalsDecimalPlaces.

			// Totals default to the same two decimal places as the intermediate values.
			if(!Model.TotalsDecimalPlaces.HasValue)
			{
				Model.TotalsDecimalPlaces.Value = (short)2;
			}

			#endregion

			#region Set default value for DocumentRedirect.

			if(!Model.DocumentRedirect.HasValue)
			{
				Model.DocumentRedirect.Value = true;
			}

			#endregion

			#region Set default value for ShowComparativeMap.

			if(!Model.ShowComparativeMap.HasValue)
			{
				Model.ShowComparativeMap.Value = false;
			}

			#endregion

			#region Set default value for AcceptComposedResult.

			if(!Model.AcceptComposedResult.HasValue)
			{
				Model.AcceptComposedResult.Value = true;
			}
            #endregion

		}

		/// <summary>
		/// Initializes the main model's inner attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
				// Unlike SetModelDefaultValues, these assignments are unconditional. Each call
				// replaces the analysis, resume and currency objects with new empty instances.
				Model.CurrentAnalysis.Value = new ComparativeAnalysisModel();
				Model.ComparativeAnalysisResume.Value = new ComparativeAnalysisResumeModel();
				// The resume's item tree starts as an empty root node, which is only valid once
				// the resume itself exists from the line above.
				Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.Value = new NodeBase<ComparativeAnalysisResumeItemModelValueNode>();
				Model.Currency.Value = new CurrencyRefDataModel();
		}

		/// <summary>
		/// Fill the model with the MainFormForm form data.
		/// </summary>
		/// <param name="frmData">Form data form collection.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}

		#region ComparativeAnalysisEditContinueWithTaskAlertsSupport actions

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string state)
		{
			// The argument is stored first, so IndexState reflects it even when the action returns
			// early.
			_indexState = state;
			// Bound-argument processing and the context URL update run only when model storage is
			// enabled.
			if (ModelStorageEnabled)
			{
				ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Without a model there is nothing to render, so the support modal is closed instead.
			if (Model == null)
			{
				return this.CloseModal();
			}

			// Stays as the result on the failure paths for Ajax requests, where only a message is
			// added and no view is returned.
			ActionResult actionResult = new EmptyResult();

			// Credits are checked before any meta-action, so a user without credits never reaches
			// IndexInternal.
			if(HasCreditsToPerformAction(@"ComparativeAnalysisEditContinueWithTaskAlertsSupport.Index"))
			{
				// A false result from the before meta-action skips IndexInternal, the after
				// meta-action and the credit record.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
                    
                
					actionResult = IndexInternal();

                
					// Runs after IndexInternal but before the success check, so its outcome can
					// affect whether credit is recorded.
					ExecuteAfterActionMetaAction("Index");
                    
					// Credit is recorded only when the action counts as successful after both
					// meta-actions.
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ComparativeAnalysisEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					// If it is NOT an AJAX request, recreate the MVCViewPage.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same handling as a failed meta-action, but with the insufficient-credits
				// message.
				AddCreditsInsufficientMessage();

				// If it is NOT an AJAX request, recreate the MVCViewPage.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		protected virtual ActionResult IndexInternal()
		{
			// Elements are built before view actions are initialized, then the shared view is
			// rendered with the current Model.
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default. Derived classes can read bound arguments here when model storage is
		/// enabled.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Confirm()
		{
			// Confirm skips the state capture and the model-storage step that Index performs, and
			// otherwise follows the same gate.
			if (Model == null)
			{
				return this.CloseModal();
			}

			ActionResult actionResult = new EmptyResult();

			// Same key as the Confirm button's service action configuration.
			if(HasCreditsToPerformAction(@"ComparativeAnalysisEditContinueWithTaskAlertsSupport.Confirm"))
			{
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{
                    
                
					actionResult = ConfirmInternal();

                
					ExecuteAfterActionMetaAction("Confirm");
                    
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ComparativeAnalysisEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Confirm");

					// If it is NOT an AJAX request, recreate the MVCViewPage.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// If it is NOT an AJAX request, recreate the MVCViewPage.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// By default only re-renders the view. Any real confirm behaviour belongs in an override.
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			// Cancel uses the same gate as Confirm, keyed by its own action name.
			if (Model == null)
			{
				return this.CloseModal();
			}

			ActionResult actionResult = new EmptyResult();

			// Same key as the Cancel button's service action configuration.
			if(HasCreditsToPerformAction(@"ComparativeAnalysisEditContinueWithTaskAlertsSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
                    
                
					actionResult = CancelInternal();

                
					ExecuteAfterActionMetaAction("Cancel");
                    
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ComparativeAnalysisEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}

				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

					// If it is NOT an AJAX request, recreate the MVCViewPage.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				// If it is NOT an AJAX request, recreate the MVCViewPage.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// Same default as ConfirmInternal: rebuild the elements and view actions and render the
		/// same view.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(ViewName, Model);
		}

		#endregion


		/// <summary>
		/// Gets a value indicating whether the controller is a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			// Always true for this controller, marking it as a support controller.
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Utility method to get the include controller
		/// </summary>
		protected ApprovalWorkflowInstanceTreeViewController GetComparativeAnalysisTreeViewController()
		{
	
			// Builds the include on demand, so this can be called before InitializeElements.
			if (_incComparativeAnalysisTreeView == null)
			{
				InitializeComparativeAnalysisTreeViewElement();
			}

			// The included controller is created by the model creator on first use. Later calls
			// return the already-loaded controller without loading again.
			if (_incComparativeAnalysisTreeView.IncludedController == null)
			{
				_incComparativeAnalysisTreeView.ModelCreator.LoadModel(_incComparativeAnalysisTreeView);
			}
		
			return _incComparativeAnalysisTreeView.IncludedController;
		}

      }

}
