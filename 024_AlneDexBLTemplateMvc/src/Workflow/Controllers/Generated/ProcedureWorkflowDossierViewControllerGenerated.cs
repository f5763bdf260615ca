/*
 * Builds, once per controller instance, the tree of view elements for the team configuration form
 * of the procedure workflow dossier screen. Each Initialize method returns at once if its field is
 * already set; otherwise it creates the element with Controller set to this controller and
 * ParentElement set to the parent's field, then calls its children's initializers and appends each
 * child in display order. Visibility is wrapped in DelegateValueWrapper lambdas, so Model is read
 * when the value is evaluated, not when the element is built. The tree must be built from the form
 * downwards, because each child copies its parent field at creation time.
 */
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
	{
		private const string AREA_NAME = "Workflow";
		private const string CONTROLLER_NAME = "ProcedureWorkflowDossierView";
		private const string VIEW_NAME = "ProcedureWorkflowDossierView";
		
		/// <summary>
		/// Nullable, so "not chosen" stays distinct from every enum member.
		/// </summary>
		private ProcedureWorkflowDossierViewPerspectiveEnum? _currentPerspective = null;
		private ProcedureWorkflowDossierViewInitActionEnum? _currentInitAction = null;
		
		/// <summary>
		/// Root of the element tree; the table and every row and cell below hang from it.
		/// </summary>
		protected MVCViewForm _frmTeamConfigurationTableForm;
		
		/// <summary>
		/// Each element field stays null until its initializer runs, and that null check is what
		/// makes repeated initializer calls harmless.
		/// </summary>
		protected MVCViewTable _tblTeamConfigurationTable;
		protected MVCViewTableRow _tblTeamConfigurationTableTrRow2Edit;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdCell3;
		protected MVCViewLabel _lblProcedureTeamSelect;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdCell2edit;
		protected MVCViewSelect _selTeamSelect;
		protected MVCViewLink _lnkTeamDetailP3Gen;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdLinkDetailCell;
		protected MVCViewTableRow _tblTeamConfigurationTableTrRow2Widget;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdCell2widget;
		protected MVCViewLabel _lblbTeamnbspnbsp0bGen;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDossier;
		protected MVCViewLink _lnkTeamDetail1P3Gen;
		protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell;
		protected MVCViewLink _lnkTeamDetail2P3Gen;
		protected MVCViewTableRow _trTeamUserAlertRow;
		protected MVCViewTableCell _tdTeamUserAlert;
		protected MVCViewDiv _tdTeamUserAlertDivTeamAlertDiv;
		protected MVCViewImage _imgImageTeamUserAlert;
		protected MVCViewLiteral _tdTeamUserAlertDivTeamAlertDivLitSpacer1;
		protected MVCViewLabel _lblImageTeamUserAlertText;
		protected MVCViewTableRow _tblTeamConfigurationTableTrDefinedWorkflowRowLabel;
		protected MVCViewTableCell _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel;
		protected MVCViewSpan _spnDefinedWorkflowGen;
		protected MVCViewTableRow _tblTeamConfigurationTableTrDefinedWorkflowRow;
		protected MVCViewTableCell _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell;
		protected MVCViewRepeater _rptWorkflows;
		protected MVCViewSpan _spnNoTeamAvaiableGen;

		/// <summary>
		/// ViewProcedureRequestUID and UpdateViewStatusTeamId below wrap the last two of these
		/// fields.
		/// </summary>
		private string _editRequestProcedureProfileName;
		private int? _editRequestProfileVersion = null;
		private string _viewProcedureRequestUID;
		private long? _updateViewStatusTeamId;


		public override string ReleaseName
		{
			get { return "BusinessLine";}
		}
		
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		
		public override string ScreenCode
		{
			// The same prefix starts the label key built in InitializeProcedureTeamSelectElement.
			get { return "BusinessLine.Workflow.ProcedureWorkflowDossierView"; }
		}
		
		public string ViewProcedureRequestUID
		{
			get { return _viewProcedureRequestUID; }
			set { _viewProcedureRequestUID = value; }
		}
		
		public long? UpdateViewStatusTeamId
		{
			get { return _updateViewStatusTeamId; }
			set { _updateViewStatusTeamId = value; }
		}
		/// <summary>
		/// Created on first request by BreadCrumbAvailabledScreenCodes, never by the constructor.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Never returns null, and it returns the same list instance on every call, so codes a
		/// caller adds stay there for later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();
			return availableScreenCodes;
		}


		/// <summary>
    	/// Method that initializes the element "frmTeamConfigurationTableForm"
    	/// </summary>
    	public virtual void InitializeTeamConfigurationTableFormElement()
    	{
			// Skipping an existing form keeps it from being rebuilt or stored in ViewData a second
			// time.
			if (_frmTeamConfigurationTableForm == null)
			{
				// The form is hidden when the current dossier has no team; Model must be set by
				// the time IsVisible is read.
				this._frmTeamConfigurationTableForm = new MVCViewForm(){Controller=this, Id="frmTeamConfigurationTableForm", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.Team.HasValue)};
				
				_frmTeamConfigurationTableForm.ChildElements = new MVCViewElementCollection();
				// The form field is assigned above, so the table built here gets it as its
				// ParentElement.
				this.InitializeTeamConfigurationTableElement();
				this._frmTeamConfigurationTableForm.ChildElements.Add(this._tblTeamConfigurationTable);
				// The ViewData key is the same as the element Id.
				ViewData["frmTeamConfigurationTableForm"] = _frmTeamConfigurationTableForm;
			}
    	}
		
		/// <summary>
    	/// Method that initializes the element "tblTeamConfigurationTable"
    	/// </summary>
    	public virtual void InitializeTeamConfigurationTableElement()
    	{
			if (_tblTeamConfigurationTable == null)
			{
        		// If this runs before the form exists, ParentElement is null, and the null guard
        		// keeps a later form initialization from rebuilding the table with the right
        		// parent.
        		this._tblTeamConfigurationTable = new MVCViewTable(){Controller=this, Id="tblTeamConfigurationTable", CssClass = "Form", ParentElement = this._frmTeamConfigurationTableForm };
				
				_tblTeamConfigurationTable.ChildElements = new MVCViewElementCollection();
				// Rows are appended in render order: edit row, widget row, user alert row,
				// defined-workflow label row, then defined-workflow row.
				this.InitializeTeamConfigurationTableRow2EditElement();
				this._tblTeamConfigurationTable.ChildElements.Add(this._tblTeamConfigurationTableTrRow2Edit);
				this.InitializeTeamConfigurationTableRow2WidgetElement();
				this._tblTeamConfigurationTable.ChildElements.Add(this._tblTeamConfigurationTableTrRow2Widget);
				this.InitializeTeamUserAlertRowElement();
				this._tblTeamConfigurationTable.ChildElements.Add(this._trTeamUserAlertRow);
				this.InitializeTeamConfigurationTableDefinedWorkflowRowLabelElement();
				this._tblTeamConfigurationTable.ChildElements.Add(this._tblTeamConfigurationTableTrDefinedWorkflowRowLabel);
				this.InitializeTeamConfigurationTableDefinedWorkflowRowElement();
				this._tblTeamConfigurationTable.ChildElements.Add(this._tblTeamConfigurationTableTrDefinedWorkflowRow);
				// The table is registered under "TeamConfigurationTable", without the "tbl" prefix
				// its Id carries.
				this.AddViewElementInstance("TeamConfigurationTable", _tblTeamConfigurationTable);
			}
    	}
		
		/// <summary>
    	/// Method that initializes the element "tblTeamConfigurationTable_trRow2Edit"
    	/// </summary>
    	public virtual void InitializeTeamConfigurationTableRow2EditElement()
    	{
			if (_tblTeamConfigurationTableTrRow2Edit == null)
			{
				// The edit row shows only when UsingTeams is true and ViewMode is exactly "EDIT";
				// this is an ordinal, case-sensitive string comparison, so "edit" hides it.
				this._tblTeamConfigurationTableTrRow2Edit = new MVCViewTableRow(){Controller=this, Id="tblTeamConfigurationTable_trRow2Edit", IsVisible = new DelegateValueWrapper<bool?>(() => Model.UsingTeams.Value.Value == true && Model.ViewMode.Value == "EDIT"), ParentElement = this._tblTeamConfigurationTable };
				
				// Rows hold their cells in Cells rather than ChildElements, and the row itself is
				// neither put in ViewData nor registered, so it is reached only through the table.
				_tblTeamConfigurationTableTrRow2Edit.Cells = new MVCViewTableCellCollection();
				// Three cells in order: the label cell, the field cell, then the detail link cell.
				this.InitializeTeamConfigurationTableRow2EditCell3Element();
				this._tblTeamConfigurationTableTrRow2Edit.Cells.Add(this._tblTeamConfigurationTableTrRow2EditTdCell3);
				this.InitializeTeamConfigurationTableRow2EditCell2editElement();
				this._tblTeamConfigurationTableTrRow2Edit.Cells.Add(this._tblTeamConfigurationTableTrRow2EditTdCell2edit);
				this.InitializeTeamConfigurationTableRow2EditLinkDetailCellElement();
				this._tblTeamConfigurationTableTrRow2Edit.Cells.Add(this._tblTeamConfigurationTableTrRow2EditTdLinkDetailCell);
			}
    	}
		
		/// <summary>
    	/// Method that initializes the element "tblTeamConfigurationTable_trRow2Edit_tdCell3"
    	/// </summary>
    	public virtual void InitializeTeamConfigurationTableRow2EditCell3Element()
    	{
			if (_tblTeamConfigurationTableTrRow2EditTdCell3 == null)
			{
				// The "Label" class marks this as the caption column; the next cell uses "Field".
				this._tblTeamConfigurationTableTrRow2EditTdCell3 = new MVCViewTableCell(){Controller=this, Id="tblTeamConfigurationTable_trRow2Edit_tdCell3", CssClass = "Label", ParentElement = this._tblTeamConfigurationTableTrRow2Edit };
				
				_tblTeamConfigurationTableTrRow2EditTdCell3.ChildElements = new MVCViewElementCollection();
				this.InitializeProcedureTeamSelectElement();
				this._tblTeamConfigurationTableTrRow2EditTdCell3.ChildElements.Add(this._lblProcedureTeamSelect);
			}
    	}
		
		/// <summary>
    	/// Method that initializes the element "ProcedureTeamSelect"
    	/// </summary>
    	public virtual void InitializeProcedureTeamSelectElement()
    	{
			if (_lblProcedureTeamSelect == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same text.
				var validateValue = new StringValueWrapper("Please, select a team");
				// The first argument is ScreenCode followed by the element Id.
				this._lblProcedureTeamSelect = new MVCViewLabel("BusinessLine.Workflow.ProcedureWorkflowDossierView.lblProcedureTeamSelect"){Controller=this, Id="lblProcedureTeamSelect", CssClass = "FenlalioSpan", ParentElement = this._tblTeamConfigurationTableTrRow2EditTdCell3, HelpText=validateValue, Title=validateValue, Text=validateValue};
				
				
				// The branch runs only when Text is a StringFormatValueWrapper, and each entry of
				// its Values becomes an object with an empty label. For example, Values of "A" and
				// one with no value give [{label:"",value:"A"},{label:"",value:""}].
				if (_lblProcedureTeamSelect.Text is StringFormatValueWrapper)
				{
					var sentenceParams = new List<object>();
					var sentenceObj = _lblProcedureTeamSelect.Text as StringFormatValueWrapper;
					foreach (var sobj in sentenceObj.Values)
						sentenceParams.Add(new { label = "", value = (sobj.HasValue ? sobj.Value : String.Empty) });
					// The list is stored as JSON encoded for use inside an HTML attribute, under
					// data-sentencevalues.
					_lblProcedureTeamSelect.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParams);
				}
			}
    	}
		
		/// <summary>
    	/// Method that initializes the element "tblTeamConfigurationTable_trRow2Edit_tdCell2edit"
    	/// </summary>
    	public virtual void InitializeTeamConfigurationTableRow2EditCell2editElement()
    	{
			if (_tblTeamConfigurationTableTrRow2EditTdCell2edit == null)
			{
				// The cell holds the team select and its detail link.
				this._tblTeamConfigurationTableTrRow2EditTdCell2edit = new MVCViewTableCell(){Controller=this, Id="tblTeamConfigurationTable_trRow2Edit_tdCell2edit", CssClass = "Field", ParentElement = this._tblTeamConfigurationTableTrRow2Edit };
				
				_tblTeamConfigurationTableTrRow2EditTdCell2edit.ChildElements = new MVCViewElementCollection();
				// The select is appended before the link, so it renders first.
				this.InitializeTeamSelectElement();
				this._tblTeamConfigurationTableTrRow2EditTdCell2edit.ChildElements.Add(this._selTeamSelect);
				this.InitializeTeamDetailP3GenElement();
				this._tblTeamConfigurationTableTrRow2EditTdCell2edit.ChildElements.Add(this._lnkTeamDetailP3Gen);
			}
    	}
	}
}
