using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using System;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
	/// <summary>
	/// Code Generated Partial Class - Represents the controller base that manages view
    /// 'AnnualPurchasingPlanWorkflowView'
	/// </summary>
	public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
	{
		#region const		
        /// <summary>
        /// Area Name
        /// </summary>
        private const string AREA_NAME = "Workflow";

		/// <summary>
		/// Controller Name
		/// </summary>
		private const string CONTROLLER_NAME = "AnnualPurchasingPlanWorkflowView";

		/// <summary>
		/// Name of the view to be rendered
		/// </summary>
		private const string VIEW_NAME = "AnnualPurchasingPlanWorkflowView";

		#endregion const

		#region protected fields
        /// <summary>
        /// Store the current perspective that is being run
        /// </summary>
        private AnnualPurchasingPlanWorkflowViewPerspectiveEnum? _currentPerspective;

		/// <summary>
        /// Store the current init action that is being run
        /// </summary>
		private AnnualPurchasingPlanWorkflowViewInitActionEnum? _currentInitAction;
		#endregion  protected fields

        #region protected View UI Elements

		/// <summary>
        /// View Form View Element instance
        /// </summary>
        protected MVCViewForm _frmTeamConfigurationTableForm;
		/// <summary>
        /// View Table View Element instance
        /// </summary>
        protected MVCViewTable _tblTeamConfigurationTable;
		/// <summary>
        /// View TableRow View Element instance
        /// </summary>
        protected MVCViewTableRow _tblTeamConfigurationTableTrRow2Edit;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdCell3;
		/// <summary>
        /// View Label View Element instance
        /// </summary>
        protected MVCViewLabel _lblProcedureTeamSelect;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdCell2edit;
		/// <summary>
        /// View Select View Element instance
        /// </summary>
        protected MVCViewSelect _selTeamSelect;
		/// <summary>
        /// View Link View Element instance
        /// </summary>
        protected MVCViewLink _lnkTeamDetailP3Gen;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2EditTdLinkDetailCell;
		/// <summary>
        /// View TableRow View Element instance
        /// </summary>
        protected MVCViewTableRow _tblTeamConfigurationTableTrRow2Widget;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdCell2widget;
		/// <summary>
        /// View Label View Element instance
        /// </summary>
        protected MVCViewLabel _lblbTeamnbspnbsp0bGen;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCellDocument;
		/// <summary>
        /// View Link View Element instance
        /// </summary>
        protected MVCViewLink _lnkTeamDetail1P3Gen;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrRow2WidgetTdLinkDetailCell;
		/// <summary>
        /// View Link View Element instance
        /// </summary>
        protected MVCViewLink _lnkTeamDetail2P3Gen;
		/// <summary>
        /// View TableRow View Element instance
        /// </summary>
        protected MVCViewTableRow _trTeamUserAlertRow;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tdTeamUserAlert;
		/// <summary>
        /// View Div View Element instance
        /// </summary>
        protected MVCViewDiv _tdTeamUserAlertDivTeamAlertDiv;
		/// <summary>
        /// View Image View Element instance
        /// </summary>
        protected MVCViewImage _imgImageTeamUserAlert;
		/// <summary>
        /// View Literal View Element instance
        /// </summary>
        protected MVCViewLiteral _tdTeamUserAlertDivTeamAlertDivLitSpacer1;
		/// <summary>
        /// View Label View Element instance
        /// </summary>
        protected MVCViewLabel _lblImageTeamUserAlertText;
		/// <summary>
        /// View TableRow View Element instance
        /// </summary>
        protected MVCViewTableRow _tblTeamConfigurationTableTrDefinedWorkflowRowLabel;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrDefinedWorkflowRowLabelTdDefinedWorkflowCellLabel;
		/// <summary>
        /// View Span View Element instance
        /// </summary>
        protected MVCViewSpan _spnDefinedWorkflowGen;
		/// <summary>
        /// View TableRow View Element instance
        /// </summary>
        protected MVCViewTableRow _tblTeamConfigurationTableTrDefinedWorkflowRow;
		/// <summary>
        /// View TableCell View Element instance
        /// </summary>
        protected MVCViewTableCell _tblTeamConfigurationTableTrDefinedWorkflowRowTdDefinedWorkflowCell;
		/// <summary>
        /// View Repeater View Element instance
        /// </summary>
        protected MVCViewRepeater _rptWorkflows;
		/// <summary>
        /// View Span View Element instance
        /// </summary>
        protected MVCViewSpan _spnNoTeamAvaiableGen;

        #endregion protected View UI Elements

        #region protected properties
		/// <summary>
        /// Release Name
        /// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}

		/// <summary>
        /// Area Name
        /// </summary>
		public override string AreaName
		{
		    get { return AREA_NAME; }
		}

		/// <summary>
        /// Controller Name
        /// </summary>
		public override string ControllerName
		{
		    get { return CONTROLLER_NAME; }
		}

        /// <summary>
        /// View Name
        /// </summary>
        public override string ViewName
		{
		    get { return VIEW_NAME; }
		}

		/// <summary>
        /// Screen Code
        /// </summary>
		public override string ScreenCode
		{
		    // The screen code is AreaName and ViewName joined under the "BusinessLine" release;
		    // label keys in this class use it as their prefix.
		    get { return "BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView"; }
		}

		#endregion protected properties

		#region private fields
        /// <summary>
        /// Edit Request Procedure Profile Name
        /// </summary>
        private string _editRequestProcedureProfileName;

        /// <summary>
        /// Edit Request Profile Version
        /// </summary>
        private int? _editRequestProfileVersion;

        /// <summary>
        /// View Procedure Request UID
        /// </summary>
        private string _viewProcedureRequestUID;

        /// <summary>
        /// View Status UpdateTeam ID
        /// </summary>
        private long? _updateViewStatusTeamId;
		#endregion private fields

		#region public properties
        /// <summary>
        /// View Procedure Request UID
        /// </summary>
        public string ViewProcedureRequestUID
        {
			get  { return _viewProcedureRequestUID; }
			set  { _viewProcedureRequestUID = value; }
         }

        /// <summary>
        /// View Status UpdateTeam ID
        /// </summary>
        public long? UpdateViewStatusTeamId
        {
			get  { return _updateViewStatusTeamId; }
			set  { _updateViewStatusTeamId = value; }
         }
		#endregion public properties

		#region protected methods

		private List<string> availableScreenCodes;
		/// <summary>
        /// Returns the list of available screen codes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// Created lazily on the first call and returned by reference, so items that callers
			// add stay in the list for this controller instance.
			if(this.availableScreenCodes == null){
				this.availableScreenCodes = new List<string>();
			}

			return this.availableScreenCodes;
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _frmTeamConfigurationTableForm View element repeater instance
        /// </summary>
        public virtual void InitializeTeamConfigurationTableFormElement()
		{ 
			if(this._frmTeamConfigurationTableForm == null)
			{
			// Built only on the first call; later calls keep the existing form, so the child tree
			// and the ViewData entry are set up once per controller instance.
			this._frmTeamConfigurationTableForm = new MVCViewForm(null)
            {
			   Controller = this,
			   
               Id = "frmTeamConfigurationTableForm"
			   						   ,
			   IsVisible = (new DelegateValueWrapper<bool?>(()=> Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue)),	
			   ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
			   // The table's initializer sets its ParentElement to this form, so the form field
			   // must be assigned before this call or the table would get a null parent.
			   this.InitializeTeamConfigurationTableElement();
			// Adds the table field after its initializer has run; if the table was already built
			// earlier, the same instance is added here.
			_frmTeamConfigurationTableForm.ChildElements.Add(_tblTeamConfigurationTable);
			   // Published under the form's Id so the view can look the form up by that key.
			   ViewData["frmTeamConfigurationTableForm"] = this._frmTeamConfigurationTableForm;
			  }
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _tblTeamConfigurationTable View element repeater instance
        /// </summary>
        public virtual void InitializeTeamConfigurationTableElement()
		{ 
			if(this._tblTeamConfigurationTable == null)
			{
			// Built only while the field is null, so the rows are added once even if this is
			// called again from another path.
			this._tblTeamConfigurationTable = new MVCViewTable(null)
            {
			   Controller = this,
			   
               Id = "tblTeamConfigurationTable"
			   									   ,CssClass = "Form"				   ,ParentElement = this._frmTeamConfigurationTableForm
			   ,
			   ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
			   // The rows are added in this order, which is the order they appear in the table:
			   // edit row, widget row, team alert row, workflow label row, workflow row.
			   this.InitializeTeamConfigurationTableRow2EditElement();
			_tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrRow2Edit);
			   this.InitializeTeamConfigurationTableRow2WidgetElement();
			_tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrRow2Widget);
			   this.InitializeTeamUserAlertRowElement();
			_tblTeamConfigurationTable.ChildElements.Add(_trTeamUserAlertRow);
			   this.InitializeTeamConfigurationTableDefinedWorkflowRowLabelElement();
			_tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrDefinedWorkflowRowLabel);
			   this.InitializeTeamConfigurationTableDefinedWorkflowRowElement();
			_tblTeamConfigurationTable.ChildElements.Add(_tblTeamConfigurationTableTrDefinedWorkflowRow);
			   // Registered under "TeamConfigurationTable" once the rows are attached, so the
			   // registered instance already holds its children.
			   AddViewElementInstance("TeamConfigurationTable", _tblTeamConfigurationTable);
			  }
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _tblTeamConfigurationTableTrRow2Edit View element repeater instance
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2EditElement()
		{ 
			if(this._tblTeamConfigurationTableTrRow2Edit == null)
			{
			// Built only while the field is null; ParentElement reads the table field, so the
			// table should be built first or the row gets a null parent.
			this._tblTeamConfigurationTableTrRow2Edit = new MVCViewTableRow(null)
            {
			   Controller = this,
			   
               Id = "tblTeamConfigurationTable_trRow2Edit"
			   						   ,
			   IsVisible = (new DelegateValueWrapper<bool?>(()=> object.Equals(Model.UsingTeams.Value.Value, true) && object.Equals(Model.ViewMode.Value, "EDIT")))	,
			   ParentElement = this._tblTeamConfigurationTable,			   Cells = new MVCViewTableCellCollection()
            };
			   // The cells are added in this order, which sets the column order: label cell, field
			   // cell, detail link cell.
			   this.InitializeTeamConfigurationTableRow2EditCell3Element();
			_tblTeamConfigurationTableTrRow2Edit.Cells.Add(_tblTeamConfigurationTableTrRow2EditTdCell3);
			   this.InitializeTeamConfigurationTableRow2EditCell2editElement();
			_tblTeamConfigurationTableTrRow2Edit.Cells.Add(_tblTeamConfigurationTableTrRow2EditTdCell2edit);
			   this.InitializeTeamConfigurationTableRow2EditLinkDetailCellElement();
			_tblTeamConfigurationTableTrRow2Edit.Cells.Add(_tblTeamConfigurationTableTrRow2EditTdLinkDetailCell);
			  }
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _tblTeamConfigurationTableTrRow2EditTdCell3 View element repeater instance
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2EditCell3Element()
		{ 
			if(this._tblTeamConfigurationTableTrRow2EditTdCell3 == null)
			{
			// Built once; its parent is the edit row, which has to be assigned before this runs.
			this._tblTeamConfigurationTableTrRow2EditTdCell3 = new MVCViewTableCell(null)
            {
			   Controller = this,
			   
               Id = "tblTeamConfigurationTable_trRow2Edit_tdCell3"
			   									   ,CssClass = "Label"				   ,ParentElement = this._tblTeamConfigurationTableTrRow2Edit
			   ,
			   ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
			   // The label is created and then added to this cell; if the label already exists,
			   // the same instance is added.
			   this.InitializeProcedureTeamSelectElement();
			_tblTeamConfigurationTableTrRow2EditTdCell3.ChildElements.Add(_lblProcedureTeamSelect);
			  }
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _lblProcedureTeamSelect View element repeater instance
        /// </summary>
        public virtual void InitializeProcedureTeamSelectElement()
		{ 
			if(this._lblProcedureTeamSelect == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same fixed prompt.
				var tempProcedureTeamSelectValue = new StringValueWrapper(@"Please, select a team");
				// The first constructor argument is the screen code followed by the element id. It
				// looks like a lookup key for this label and is kept in step with ScreenCode.
				this._lblProcedureTeamSelect = new MVCViewLabel(@"BusinessLine.Workflow.AnnualPurchasingPlanWorkflowView.lblProcedureTeamSelect")
            {
			   Controller = this,
			   
               Id = "lblProcedureTeamSelect"
			   									   ,CssClass = "FenlalioSpan"				   ,ParentElement = this._tblTeamConfigurationTableTrRow2EditTdCell3
				   ,HelpText = tempProcedureTeamSelectValue	   ,Title = tempProcedureTeamSelectValue	   
			   ,Text = tempProcedureTeamSelectValue	   };
			// Text was just assigned a StringValueWrapper, so this branch runs only if that type
			// is or derives from StringFormatValueWrapper.
			if (_lblProcedureTeamSelect.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				StringFormatValueWrapper formatWrapper = _lblProcedureTeamSelect.Text as StringFormatValueWrapper;
				foreach (var value in formatWrapper.Values)
				{
					// A value with no content is written as an empty string, so the list has one
					// entry per format value and each entry has an empty Translation.
					list.Add(new {Translation=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
				}
				// Stored as a data-sentencevalues attribute that has been serialized to be safe
				// inside an HTML attribute.
				this._lblProcedureTeamSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			  }
		}

		/// <summary>
        /// Method that starts all data binding and child initialization for the _tblTeamConfigurationTableTrRow2EditTdCell2edit View element repeater instance
        /// </summary>
        public virtual void InitializeTeamConfigurationTableRow2EditCell2editElement()
		{ 
			if(this._tblTeamConfigurationTableTrRow2EditTdCell2edit == null)
			{
			// Built once; its parent is the edit row, which has to be assigned before this runs.
			this._tblTeamConfigurationTableTrRow2EditTdCell2edit = new MVCViewTableCell(null)
            {
			   Controller = this,
			   
               Id = "tblTeamConfigurationTable_trRow2Edit_tdCell2edit"
			   									   ,CssClass = "Field"				   ,ParentElement = this._tblTeamConfigurationTableTrRow2Edit
			   ,
			   ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
			   // The select is added first and the detail link after it, so within the cell the
			   // link renders after the dropdown.
			   this.InitializeTeamSelectElement();
			_tblTeamConfigurationTableTrRow2EditTdCell2edit.ChildElements.Add(_selTeamSelect);
			   this.InitializeTeamDetailP3GenElement();
			_tblTeamConfigurationTableTrRow2EditTdCell2edit.ChildElements.Add(_lnkTeamDetailP3Gen);
			  }
		}
        #endregion Initialize View Element methods

		#region protected members
		#endregion protected members
	}
}
