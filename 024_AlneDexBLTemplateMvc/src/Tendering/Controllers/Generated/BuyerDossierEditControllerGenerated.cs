/*
 * Builds the view-element tree and the breadcrumb for the buyer dossier edit screen, and tells the
 * framework the screen's area, controller, view and screen code. Each Initialize method builds its
 * element only while the backing field is still null, so repeated calls return without change. A
 * parent is assigned to its field before its children are built, because each child reads that
 * field as its ParentElement. Children are then built and added in a fixed order, and each element
 * is registered with AddViewElementInstance under a name. The form root and the breadcrumb are
 * also put into ViewData for the view to read.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using System.Collections.Generic;
using System.Web;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>
	{
		/// <summary>
		/// The default of null marks no toolbar item as selected; a subclass can override this to
		/// highlight one.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return null;
		}

		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "BuyerDossierEdit";
		#region CURRENT REQUEST FIELDS
		/// <summary>
		/// Nullable, so a request that never set a perspective stays null instead of silently
		/// taking the enum's first member.
		/// </summary>
		private BuyerDossierEditPerspectiveEnum? _currentPerspective;
		
		private BuyerDossierEditInitActionEnum? _currentInitAction;

		#endregion
		public override string ReleaseName { get { return "BusinessLine"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		
		private const string VIEW_NAME = "BuyerDossierEdit";
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// The code is release, area and view name joined by dots: "BusinessLine" + "Tendering" +
		/// "BuyerDossierEdit".
		/// </summary>
		public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerDossierEdit"; } }
		/// <summary>
		/// Each field name spells the element's path in the tree, and the matching Id uses
		/// underscores: _frmMainFormTblMainTableTrRow1 has Id "frmMainForm_tblMainTable_trRow1".
		/// Each field stays null until its Initialize method runs, and that null is what the lazy
		/// checks test.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>_frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveCurrentDossierTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnApproveDossier;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowHelper;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowHelperTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRowHelperTdCell1TblContent;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRowHelperTdCell1TblContentTrMain1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBuyerDossierHelper;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditFirstStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel> _incBuyerDossierGeneralInformation;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1TblContent;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1TblContentTrMain2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel> _incBuyerDossierConfigureProcess;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow4;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
		/// <summary>
		/// The toolbar in row 4 has its own button and link fields, separate from the instances
		/// that belong to the row-1 toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>_tbToolBarPlaceHolder;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnSaveCurrentDossierTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnApproveDossier;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tbToolBarPlaceHolderLnkBack;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
		private string _createPPI;
		private string _createProfileName;
		private int? _createProfileVersion;
		private string _createDocUniqueName;
		private string _createMigrationPreviousModelKey;
		private string _updateDocUniqueIdentifier;
		private long? _updateId;
		private string _updateDocUniqueName;
		private string _viewDocUniqueIdentifier;
		/// <summary>
		/// The property reads and writes the backing field declared two lines below; declaration
		/// order of fields has no effect in C#.
		/// </summary>
		public string CreateMigrationPreviousModelKey { get { return _createMigrationPreviousModelKey; } set { _createMigrationPreviousModelKey = value; } }
		public string OnMigrationOptionSelectedValue { get { return _onMigrationOptionSelectedValue; } set { _onMigrationOptionSelectedValue = value; } }
		private string _onMigrationOptionSelectedValue;

		/// <summary>
		/// Builds the breadcrumb once per controller instance. The list ends up ordered as the
		/// title label, then the workspace, marketplace and work area links, and ScreenCodes gets
		/// the same three codes that BreadCrumbAvailabledScreenCodes returns.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (this._breadcrumb == null)
			{
				this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
				{
					Id = @"breadcrumb",
					Controller = this,
					_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() 
				};
				{
					// The resource key includes the model's perspective, so base.Model must be set
					// before this runs. If CurrentPerspective is null, C# concatenation inserts an
					// empty string, giving "BusinessLine.Tendering.BuyerDossierEdit._Title".
					var label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierEdit." + base.Model.CurrentPerspective + "_Title")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
					// The text is a delegate, so the perspective placeholder is resolved each time
					// the text is read, not when the label is built. The lambda captures the label
					// it belongs to.
					label.Text = new DelegateValueWrapper<string>(() =>
					{
						return InitializePerspectivePlaceholderValue(@"Title", label).Value;
					}
					);
					this._breadcrumb._list.Add(label);
				}
				// Each link is bound to a plain local before it is added, so the trigger block
				// below can attach its click action to the same instance that sits in the list.
				var btn12130 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Buyer Dossier Workspace"),
					CssClass = "BreadCrumbLink",
				};
				var BuyerDossierWorkspaceBreadCrumbBtn = btn12130;
				this._breadcrumb._list.Add(BuyerDossierWorkspaceBreadCrumbBtn);
				{
					// The braces scope the trig variable so the same name can be reused for each
					// link. A click redirects to Index on BuyerDossierWorkspace in the Tendering
					// area of the BusinessLine release.
					var trig = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = @"Index",
						AreaName = @"Tendering",
						ControllerName = @"BuyerDossierWorkspace",
						ReleaseName = @"BusinessLine"
						,
					};
					BuyerDossierWorkspaceBreadCrumbBtn.OnClick.Add(trig);
				}
				;
				// The screen code is added right after its link, keeping ScreenCodes in the same
				// order as the links.
				this._breadcrumb.ScreenCodes.Add(@"BusinessLine.Tendering.BuyerDossierWorkspace");
				var btn12131 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Configuration Manager"),
					CssClass = "BreadCrumbLink",
				};
				var MarketplaceBreadCrumbBtn = btn12131;
				this._breadcrumb._list.Add(MarketplaceBreadCrumbBtn);
				{
					var trig = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = @"Index",
						AreaName = @"Tendering",
						ControllerName = @"Marketplace",
						ReleaseName = @"BusinessLine"
						,
					};
					MarketplaceBreadCrumbBtn.OnClick.Add(trig);
				}
				;
				this._breadcrumb.ScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
				var btn12132 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper(" Work Area"),
					CssClass = "BreadCrumbLink",
				};
				var Marketplace_CommonWorkAreaBreadCrumbBtn = btn12132;
				this._breadcrumb._list.Add(Marketplace_CommonWorkAreaBreadCrumbBtn);
				{
					// Unlike the two links above, this one redirects into a different release and
					// area: Index on WorkArea in area Common of the Marketplace release.
					var trig = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = @"Index",
						AreaName = @"Common",
						ControllerName = @"WorkArea",
						ReleaseName = @"Marketplace"
						,
					};
					Marketplace_CommonWorkAreaBreadCrumbBtn.OnClick.Add(trig);
				}
				;
				this._breadcrumb.ScreenCodes.Add(@"Marketplace.Common.WorkArea");
				// The view looks the breadcrumb up by this key; it is stored only the first time,
				// since the whole block is skipped once _breadcrumb exists.
				this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}

		/// <summary>
		/// Cache built on the first call; later calls return the same list instance, so a caller
		/// that changes it changes what every later caller gets.
		/// </summary>
		private List<string> availableScreenCodes;
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Entry point of the form tree. The form must be stored in _frmMainForm before
		/// InitializeMainFormMainTableElement runs, or the table's ParentElement would be set to
		/// null.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{
					Controller = this,
					Id = @"frmMainForm",
				};
				_frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// The form is published twice: in ViewData for the view, and by name through
				// AddViewElementInstance.
				this.ViewData["frmMainForm"] = this._frmMainForm;
				this.AddViewElementInstance("MainForm", this._frmMainForm);
			}
		}

		/// <summary>
		/// If this is called before InitializeMainFormElement, the table is built with a null
		/// ParentElement. Because of the null check it is then never rebuilt, even after the form
		/// exists.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (this._frmMainFormTblMainTable == null)
			{
				this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = this._frmMainForm,
				};
				// Each row initializer runs right before its Add, so the field being added is
				// already set. The collection order is Row1, RowHelper, Row2, Row3, Row4; the
				// helper row sits between the top toolbar row and the general information row.
				_frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRowHelperElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRowHelper);
				InitializeMainFormMainTableRow2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				InitializeMainFormMainTableRow3Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
				InitializeMainFormMainTableRow4Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow4);
				this.AddViewElementInstance("MainFormMainTable", this._frmMainFormTblMainTable);
			}
		}

		/// <summary>
		/// A row keeps its cells in a Cells collection rather than ChildElements, so cells are
		/// added there. As with the table, the row must be assigned before its cell is built so the
		/// cell can take it as parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1 == null)
			{
				this._frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow1",
					ParentElement = this._frmMainFormTblMainTable,
				};
				// The Cells collection is created new each time the row is built, and that only
				// happens while the row field is null.
				_frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow1", this._frmMainFormTblMainTableTrRow1);
			}
		}

		/// <summary>
		/// Builds the single cell of row 1, which holds the top toolbar. It follows the same order:
		/// store the cell, create its child collection, build the toolbar, then add it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				this._frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow1_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrRow1,
				};
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The toolbar initializer has to run before the Add below. Otherwise
				// _frmMainFormTblMainTableTrRow1TdCell1TbToolBar would still be null and a null
				// entry would be added to the cell.
				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
				// The registration name drops the prefixes and type letters from the field name:
				// the path Row1 then Cell1 becomes "MainFormMainTableRow1Cell1".
				this.AddViewElementInstance("MainFormMainTableRow1Cell1", this._frmMainFormTblMainTableTrRow1TdCell1);
			}
		}
	}
}
