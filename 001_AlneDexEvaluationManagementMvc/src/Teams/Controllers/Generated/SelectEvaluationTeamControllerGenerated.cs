/*
 * Builds a screen for picking an evaluation team: a search text box with Search and Cancel and
 * close buttons, above a paged grid of teams where each row has a Select link. Each
 * Initialize…Element method creates one element only while its field is null, links it to this
 * controller and to its parent's field, then builds and appends its children, so
 * InitializeMainFormElement builds the whole tree from the top down and puts the form in ViewData.
 * The Select, Search, SelectEvalTeam and Cancel actions all pass the same credits check and before
 * and after meta-action hooks, and record a credit view action when they succeed. Select creates
 * the model, and InitModelInternal fills it from the teams service through FillModel. The grid,
 * buttons and links read that model and call this controller's actions back by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Teams;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ControllerComponents;
using Fenlalio.CommonLibrary.MvcLib.ControllerComponents.Json;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Types;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	/// <summary>
	/// <para>Class <b>SelectEvaluationTeamControllerGenerated</b> containing the <c>SelectEvaluationTeamController</c> generated controller's logic.</para>
	/// <para>Controller <c>SelectEvaluationTeamController</c> belongs to the <c>Teams</c> area.</para>
	/// <para><b>File Generation Notice</b>: This file should not be be changed and is overwritable. The developer may override features in the parent <c>SelectEvaluationTeamController</c> partial class.</para>
    /// </summary>
	public abstract partial class SelectEvaluationTeamControllerGenerated : EvaluationManagementControllerBase<SelectEvaluationTeamModel>
	{
		#region Constant Definitions
		/// <summary>
		/// Area returned by AreaName and set on every trigger and paginator built in this class, so
		/// changing it moves all of their routes at once.
		/// </summary>
		const string AREA_NAME = "Teams";

		/// <summary>
		/// Returned by ControllerName and used by the paginator postback and the credit view calls;
		/// the call-action triggers spell "SelectEvaluationTeam" as a literal, so both have to
		/// change together.
		/// </summary>
		const string CONTROLLER_NAME = "SelectEvaluationTeam";

		/// <summary>
		/// Returned by ViewName and so passed to every View call in this class.
		/// </summary>
		const string VIEW_NAME = "SelectEvaluationTeam";

		/// <summary>
		/// Perspective given to CreateModel. It stays null unless FoundEvalTeamsGoToPage copies the
		/// posted perspective into it, and Select falls back to the Select perspective while it is
		/// null.
		/// </summary>
		SelectEvaluationTeamPerspectiveEnum? _currentPerspective = null;
		#endregion

		#region MVC View Elements and Properties
		///<summary>Control <c>frmMainForm</c> composite element that will be rendered in the view.</summary>
		protected MVCViewForm _frmMainForm = null;

		///<summary>Control <c>tblRenderElement</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTable _tblRenderElement = null;

		///<summary>Control <c>tblRenderElementTrRow1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _tblRenderElementTrRow1 = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1 = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTable</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrTopRow</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;

		///<summary>Control <c>fdsSearchRegionP2Gen</c> composite element that will be rendered in the view.</summary>
		protected MVCViewFieldSet _fdsSearchRegionP2Gen = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTable</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1 = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;

		///<summary>Control <c>lblSearchForGen</c> composite element that will be rendered in the view.</summary>
		protected MVCViewLabel _lblSearchForGen = null;
		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;

		///<summary>Control <c>txtInputText</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTextBox _txtInputText = null;
		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow2</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2 = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;

		///<summary>Control <c>fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons</c> composite element that will be rendered in the view.</summary>
		protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;

		///<summary>Control <c>btnCancelAndCloseGen</c> composite element that will be rendered in the view.</summary>
		protected MVCViewButton _btnCancelAndCloseGen = null;

		///<summary>Control <c>btnSearchGen</c> composite element that will be rendered in the view.</summary>
		protected MVCViewButton _btnSearchGen = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;

		///<summary>Control <c>spnResultsGen</c> composite element that will be rendered in the view.</summary>
		protected MVCViewSpan _spnResultsGen = null;
		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;

		///<summary>Control <c>tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1</c> composite element that will be rendered in the view.</summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;

		///<summary>Control <c>grdFoundEvalTeams</c> composite element that will be rendered in the view.</summary>
		protected MVCViewGrid _grdFoundEvalTeams = null;
		#endregion

		/// <summary>
		/// Fixed release name; the same "EvaluationManagement" text is also passed as a literal to
		/// each CreditViewAction call below.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "EvaluationManagement";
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

		/// <summary>
		/// Every element sentence code below starts with this screen code, and the credit view
		/// codes add a suffix to it, e.g. "EvaluationManagement.Teams.SelectEvaluationTeam" plus
		/// ".SelectEvaluationTeam.Search".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "EvaluationManagement.Teams.SelectEvaluationTeam";
			}
		}

		/// <summary>
		/// Criteria received by the last Select call; in this class it is only written by Select
		/// and read through Selectcriteria.
		/// </summary>
		private string _selectcriteria = null;
		public string Selectcriteria
		{
			get
			{
				return _selectcriteria;
			}
			set
			{
				_selectcriteria = value;
			}
		}

		/// <summary>
		/// Team id received by SelectEvalTeam; it is null when the request carries no evalTeamId
		/// value.
		/// </summary>
		private long? _selectEvalTeamEvalTeamId = null;
		public long? SelectEvalTeamEvalTeamId
		{
			get
			{
				return _selectEvalTeamEvalTeamId;
			}
			set
			{
				_selectEvalTeamEvalTeamId = value;
			}
		}

		/// <summary>
		/// Team name received by SelectEvalTeam, sent by the same Select link as the id.
		/// </summary>
		private string _selectEvalTeamEvalTeamName = null;
		public string SelectEvalTeamEvalTeamName
		{
			get
			{
				return _selectEvalTeamEvalTeamName;
			}
			set
			{
				_selectEvalTeamEvalTeamName = value;
			}
		}

		/// <summary>
		/// Text received by Search; the Search button sends the text box content under the matching
		/// name inputText.
		/// </summary>
		private string _searchInputText = null;
		public string SearchInputText
		{
			get
			{
				return _searchInputText;
			}
			set
			{
				_searchInputText = value;
			}
		}

		/// <summary>
		/// Used to store the available controllers
		/// </summary>
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Gets the controllers that perform BreadCrumb actions on this controller
		/// </summary>
		/// <returns></returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Created on the first call and the same instance is returned afterwards, so entries a
			// caller adds stay for the life of this controller; no entry is added here, so it
			// starts empty.
			if (availableScreenCodes == null) availableScreenCodes = new List<string>();
			
			return availableScreenCodes;
		}


		
		/// <summary>
		/// Root of the element tree. The early return makes repeat calls do nothing until
		/// CleanElements clears the fields, and because of it ViewData is written only by the call
		/// that actually builds the form. The form field is assigned before
		/// InitializeRenderElementElement runs because that child reads _frmMainForm as its parent.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm != null) return;
			_frmMainForm = new MVCViewForm(null);
			_frmMainForm.Controller = this;
			_frmMainForm.Id = "frmMainForm";
			_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementElement();
			_frmMainForm.ChildElements.Add(_tblRenderElement);

			// Puts the form in ViewData under the key frmMainForm, where the view can read it.
			ViewData["frmMainForm"] = _frmMainForm;
		}

		
		/// <summary>
		/// Outer container table styled "FormContainer". Like every initializer here, it sets its
		/// own field before it builds its child, so the child can use that field as ParentElement;
		/// an initializer called alone before its parent would get a null parent and, because of
		/// its early return, keep it.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			if(_tblRenderElement != null) return;
			_tblRenderElement = new MVCViewTable(null);
			_tblRenderElement.Controller = this;
			_tblRenderElement.Id = "tblRenderElement";
			_tblRenderElement.CssClass = "FormContainer";
			_tblRenderElement.ParentElement = _frmMainForm;
			_tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementRow1Element();
			_tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
			
		}

		
		/// <summary>
		/// Single outer row; it uses a cell collection instead of a child element collection, as
		/// every row here does.
		/// </summary>
		public virtual void InitializeRenderElementRow1Element()
		{
			if(_tblRenderElementTrRow1 != null) return;
			_tblRenderElementTrRow1 = new MVCViewTableRow(null);
			_tblRenderElementTrRow1.Controller = this;
			_tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
			_tblRenderElementTrRow1.ParentElement = _tblRenderElement;
			_tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeRenderElementRow1Cell1Element();
			_tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
			
		}

		
		/// <summary>
		/// Only cell of the outer row; it holds the main form table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1Element()
		{
			if(_tblRenderElementTrRow1TdCell1 != null) return;
			_tblRenderElementTrRow1TdCell1 = new MVCViewTableCell(null);
			_tblRenderElementTrRow1TdCell1.Controller = this;
			_tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
			_tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
			_tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementRow1Cell1MainTableElement();
			_tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
		}

		
		/// <summary>
		/// Main table styled "Form". The top row is added before the bottom row, so the search
		/// region comes above the results.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTable != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable(null);
			_tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
			_tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
			_tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = _tblRenderElementTrRow1TdCell1;
			_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementRow1Cell1MainTableTopRowElement();
			_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
			
			InitializeRenderElementRow1Cell1MainTableBottomRowElement();
			_tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow);
			
		}

		
		/// <summary>
		/// Top row of the main table, with one cell for the search fieldset.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
			InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
			
		}

		
		/// <summary>
		/// Cell that hosts the search fieldset.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSearchRegionP2GenElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
		}

		
		/// <summary>
		/// Search fieldset. The three wrappers carry the same text for help, title and legend, and
		/// SentenceCode is the fieldset's sentence code with a ".ScreenElementHelpText" suffix.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenElement()
		{
			if(_fdsSearchRegionP2Gen != null) return;
			var fdsSearchRegionP2GenHelpTextValue = new StringValueWrapper("Search for Evaluation Teams");
			var fdsSearchRegionP2GenTitleValue = new StringValueWrapper("Search for Evaluation Teams");
			var fdsSearchRegionP2GenLegendValue = new StringValueWrapper("Search for Evaluation Teams");
			_fdsSearchRegionP2Gen = new MVCViewFieldSet("EvaluationManagement.Teams.SelectEvaluationTeam.fdsSearchRegionP2Gen")
				{
					Controller = this,
					Id = "fdsSearchRegionP2Gen",
					ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1,
					HelpText = fdsSearchRegionP2GenHelpTextValue,
					Title = fdsSearchRegionP2GenTitleValue,
					Legend = fdsSearchRegionP2GenLegendValue,
					SentenceCode = "EvaluationManagement.Teams.SelectEvaluationTeam.fdsSearchRegionP2Gen.ScreenElementHelpText"
				};
			_fdsSearchRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSearchRegionP2GenSearchTableElement();
			_fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
		}

		
		/// <summary>
		/// Search table styled "Form": the first row holds label, text box and validation cell, the
		/// second holds the buttons.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableElement()
		{
			if(_fdsSearchRegionP2GenTblSearchTable != null) return;
			_fdsSearchRegionP2GenTblSearchTable = new MVCViewTable(null);
			_fdsSearchRegionP2GenTblSearchTable.Controller = this;
			_fdsSearchRegionP2GenTblSearchTable.Id = "fdsSearchRegionP2Gen_tblSearchTable";
			_fdsSearchRegionP2GenTblSearchTable.CssClass = "Form";
			_fdsSearchRegionP2GenTblSearchTable.ParentElement = _fdsSearchRegionP2Gen;
			_fdsSearchRegionP2GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSearchRegionP2GenSearchTableRow1Element();
			_fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
			
			InitializeSearchRegionP2GenSearchTableRow2Element();
			_fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);
			
		}

		
		/// <summary>
		/// The three cells are added in the order label, field, validation, which is also their
		/// order across the row.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow1 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1";
			_fdsSearchRegionP2GenTblSearchTableTrRow1.ParentElement = _fdsSearchRegionP2GenTblSearchTable;
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells = new MVCViewTableCellCollection();
			InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
			
			InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
			
			InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
			_fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
			
		}

		
		/// <summary>
		/// Label cell, styled "Label", holding the search prompt.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.CssClass = "Label";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSearchForGenElement();
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblSearchForGen);
		}

		
		/// <summary>
		/// Prompt label; help text, title and visible text are all "Search for".
		/// </summary>
		public virtual void InitializeSearchForGenElement()
		{
			if(_lblSearchForGen != null) return;
			var lblSearchForGenHelpTextValue = new StringValueWrapper("Search for");
			var lblSearchForGenTitleValue = new StringValueWrapper("Search for");
			var lblSearchForGenLabelValue = new StringValueWrapper("Search for");
			_lblSearchForGen = new MVCViewLabel("EvaluationManagement.Teams.SelectEvaluationTeam.lblSearchForGen")
				{
					Controller = this,
					Id = "lblSearchForGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,
					HelpText = lblSearchForGenHelpTextValue,
					Title = lblSearchForGenTitleValue,
					Text = lblSearchForGenLabelValue
				};
			
			// Runs only when the label's text is a StringFormatValueWrapper at run time. Each of
			// its values becomes an entry with an empty Key, a missing value becomes an empty
			// string, and the list is written as JSON into the data-sentencevalues attribute; e.g.
			// values "a" and one without a value give two entries whose Values are "a" and "". The
			// same block follows every text element built below.
			if(_lblSearchForGen.Text is StringFormatValueWrapper) { var tmp12 = new List<object>(); var tmp13 = _lblSearchForGen.Text as StringFormatValueWrapper; foreach(var tmp14 in tmp13.Values) { tmp12.Add(new {Key = string.Empty, Value = tmp14.HasValue ? tmp14.Value : string.Empty}); } _lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp12); }
		}

		
		/// <summary>
		/// Field cell, styled "Field", holding the search text box.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.CssClass = "Field";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeInputTextElement();
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtInputText);
		}

		
		/// <summary>
		/// Search text box with empty help text and title; Id and Name are both txtInputText, and
		/// the Search button reads it through the _txtInputText field.
		/// </summary>
		public virtual void InitializeInputTextElement()
		{
			if(_txtInputText != null) return;
			var txtInputTextHelpTextValue = new StringValueWrapper("");
			var txtInputTextTitleValue = new StringValueWrapper("");
			_txtInputText = new MVCViewTextBox("EvaluationManagement.Teams.SelectEvaluationTeam.txtInputText")
				{
					Controller = this,
					Id = "txtInputText",
					Name = "txtInputText",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,
					HelpText = txtInputTextHelpTextValue,
					Title = txtInputTextTitleValue
				};
		}

		
		/// <summary>
		/// Validation cell, styled "Validation"; it gets no child collection here.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.CssClass = "Validation";
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow1;
		}

		
		/// <summary>
		/// Second search row, holding only the button cell.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow2 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow2.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2";
			_fdsSearchRegionP2GenTblSearchTableTrRow2.ParentElement = _fdsSearchRegionP2GenTblSearchTable;
			_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
			InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
			_fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
			
		}

		
		/// <summary>
		/// Button cell spanning 3 columns, so it runs under the label, field and validation cells
		/// of the first row.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2";
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement();
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons);
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
		}

		
		/// <summary>
		/// Button bar div. Cancel and close is added before Search, so it comes first in the bar.
		/// </summary>
		public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2ButtonsElement()
		{
			if(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons != null) return;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv(null);
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Controller = this;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_divButtons";
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.CssClass = "VortalButtonLine";
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCancelAndCloseGenElement();
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
			
			InitializeSearchGenElement();
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearchGen);
		}

		
		/// <summary>
		/// Cancel and close button; help text, title and caption share the same text.
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			if(_btnCancelAndCloseGen != null) return;
			var btnCancelAndCloseGenHelpTextValue = new StringValueWrapper("Cancel and close");
			var btnCancelAndCloseGenTitleValue = new StringValueWrapper("Cancel and close");
			var btnCancelAndCloseGenButtonValue = new StringValueWrapper("Cancel and close");
			_btnCancelAndCloseGen = new MVCViewButton("EvaluationManagement.Teams.SelectEvaluationTeam.btnCancelAndCloseGen")
				{
					Controller = this,
					Id = "btnCancelAndCloseGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = btnCancelAndCloseGenHelpTextValue,
					Title = btnCancelAndCloseGenTitleValue,
					Text = btnCancelAndCloseGenButtonValue
				};
			
			if(_btnCancelAndCloseGen.Text is StringFormatValueWrapper) { var tmp15 = new List<object>(); var tmp16 = _btnCancelAndCloseGen.Text as StringFormatValueWrapper; foreach(var tmp17 in tmp16.Values) { tmp15.Add(new {Key = string.Empty, Value = tmp17.HasValue ? tmp17.Value : string.Empty}); } _btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp15); }
			// Click trigger: an Ajax GET to this controller's Cancel action that blocks the form
			// while it runs. ActionName must stay equal to the action method's name.
			var tmp18 = _btnCancelAndCloseGen.OnClick;
			tmp18.Add(new MVCViewElementCallActionTrigger {
				AreaName = AREA_NAME,
				ControllerName = "SelectEvaluationTeam",
				ActionName = "Cancel",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get
			});
			
			// Applies the service action configuration stored under SelectEvaluationTeam.Cancel to
			// this button; the key is the same one the Cancel action checks for credits.
			GetServiceActionConfiguration(new string[] {"SelectEvaluationTeam.Cancel"}, _btnCancelAndCloseGen);

		}

		
		/// <summary>
		/// Search button; help text, title and caption are all "Search".
		/// </summary>
		public virtual void InitializeSearchGenElement()
		{
			if(_btnSearchGen != null) return;
			var btnSearchGenHelpTextValue = new StringValueWrapper("Search");
			var btnSearchGenTitleValue = new StringValueWrapper("Search");
			var btnSearchGenButtonValue = new StringValueWrapper("Search");
			_btnSearchGen = new MVCViewButton("EvaluationManagement.Teams.SelectEvaluationTeam.btnSearchGen")
				{
					Controller = this,
					Id = "btnSearchGen",
					ParentElement = _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons,
					HelpText = btnSearchGenHelpTextValue,
					Title = btnSearchGenTitleValue,
					Text = btnSearchGenButtonValue
				};
			
			if(_btnSearchGen.Text is StringFormatValueWrapper) { var tmp19 = new List<object>(); var tmp20 = _btnSearchGen.Text as StringFormatValueWrapper; foreach(var tmp21 in tmp20.Values) { tmp19.Add(new {Key = string.Empty, Value = tmp21.HasValue ? tmp21.Value : string.Empty}); } _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp19); }
			// Click trigger: an Ajax GET to Search with the form blocked. The argument name
			// inputText must equal the Search parameter name, or MVC binding leaves that parameter
			// null.
			var tmp22 = _btnSearchGen.OnClick;
			tmp22.Add(new MVCViewElementCallActionTrigger {
				AreaName = AREA_NAME,
				ControllerName = "SelectEvaluationTeam",
				ActionName = "Search",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
					new MVCViewArgument{
						// The lambda returns whatever _txtInputText holds when the argument is
						// read, so a rebuilt text box is used, and AddEncodeUri asks for the text
						// to be URI encoded, e.g. "a&b" travels as "a%26b".
						Name="inputText",
						Value=new MVCViewFormElementArgumentValue{Element=()=> _txtInputText, AddEncodeUri=true}
					}
				})
			});
			
			// Same key as the credits check in the Search action.
			GetServiceActionConfiguration(new string[] {"SelectEvaluationTeam.Search"}, _btnSearchGen);

		}

		
		/// <summary>
		/// Bottom row of the main table; it hosts the results table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
			
		}

		
		/// <summary>
		/// Cell holding the results table.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults);
		}

		
		/// <summary>
		/// Results table styled "FullWidth": a title row with the Results caption is added before
		/// the row holding the grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = new MVCViewTable(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.CssClass = "FullWidth";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow);
			
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow);
			
		}

		
		/// <summary>
		/// Title row of the results table, with one cell.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = new MVCViewTableRow(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells = new MVCViewTableCellCollection();
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1);
			
		}

		
		/// <summary>
		/// Cell holding the Results caption.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridTitleRowCell1Element()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = new MVCViewTableCell(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridTitleRow_tdCell1";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeResultsGenElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1.ChildElements.Add(_spnResultsGen);
		}

		
		/// <summary>
		/// Results caption span; help text, title and text are all "Results".
		/// </summary>
		public virtual void InitializeResultsGenElement()
		{
			if(_spnResultsGen != null) return;
			var spnResultsGenHelpTextValue = new StringValueWrapper("Results");
			var spnResultsGenTitleValue = new StringValueWrapper("Results");
			var spnResultsGenLabelValue = new StringValueWrapper("Results");
			_spnResultsGen = new MVCViewSpan("EvaluationManagement.Teams.SelectEvaluationTeam.spnResultsGen")
				{
					Controller = this,
					Id = "spnResultsGen",
					ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1,
					HelpText = spnResultsGenHelpTextValue,
					Title = spnResultsGenTitleValue,
					Text = spnResultsGenLabelValue
				};
			
			if(_spnResultsGen.Text is StringFormatValueWrapper) { var tmp23 = new List<object>(); var tmp24 = _spnResultsGen.Text as StringFormatValueWrapper; foreach(var tmp25 in tmp24.Values) { tmp23.Add(new {Key = string.Empty, Value = tmp25.HasValue ? tmp25.Value : string.Empty}); } _spnResultsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp23); }
		}

		
		/// <summary>
		/// Row of the results table that carries the grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowElement()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = new MVCViewTableRow(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells = new MVCViewTableCellCollection();
			InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1);
			
		}

		
		/// <summary>
		/// Cell holding the team grid.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1TableResultsGridRowCell1Element()
		{
			if(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 != null) return;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = new MVCViewTableCell(null);
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Controller = this;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_tblTableResults_trGridRow_tdCell1";
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeFoundEvalTeamsElement();
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1.ChildElements.Add(_grdFoundEvalTeams);
		}

		
		/// <summary>
		/// Grid bound to Model.FoundEvalTeams through a lambda, so the model node is read when the
		/// grid uses it, not when it is built. Rows cannot be selected; choosing a team goes
		/// through each row's Select link.
		/// </summary>
		public virtual void InitializeFoundEvalTeamsElement()
		{
			if(_grdFoundEvalTeams != null) return;
			var grdFoundEvalTeamsHelpTextValue = new StringValueWrapper("");
			var grdFoundEvalTeamsTitleValue = new StringValueWrapper("");
			_grdFoundEvalTeams = new MVCViewGrid("EvaluationManagement.Teams.SelectEvaluationTeam.grdFoundEvalTeams")
				{
					Controller = this,
					Id = "grdFoundEvalTeams",
					ValueNode = () => Model.FoundEvalTeams,
					ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
					HelpText = grdFoundEvalTeamsHelpTextValue,
					Title = grdFoundEvalTeamsTitleValue,
					TableCssClass = "VortalGrid",
					IsSelectable = false
				};
			// The paginator is added only when the node holds a value. InitializeModelAttributes
			// puts an empty collection there, and FillModel replaces it only when the service
			// returned teams. The paginator is sized from ChildNodesCount and HasMoreChildNodes,
			// and its postback targets FoundEvalTeamsGoToPage, which accepts POST only.
			if(Model.FoundEvalTeams.Value != null)
			{
				var tmp26 = new MVCViewNumberedPaginatorGrid(Model.FoundEvalTeams.Value.ChildNodesCount, Model.FoundEvalTeams.Value.HasMoreChildNodes, _grdFoundEvalTeams);
				tmp26.PostBackTrigger = new MVCViewElementPostBackTrigger();
				tmp26.PostBackTrigger.AreaName = AREA_NAME;
				tmp26.PostBackTrigger.ActionName = "FoundEvalTeamsGoToPage";
				tmp26.PostBackTrigger.ControllerName = CONTROLLER_NAME;
				_grdFoundEvalTeams.Paginators.Add(tmp26);

				// The same paginator is made the active one, so paging goes through it.
				_grdFoundEvalTeams.ActivePaginator = tmp26;
			}

			// Name column header; DisplayOrderBy false shows no ordering control. Its Id must
			// equal the HeaderId of the name column in each row built below.
			var grdFoundEvalTeamsThNameColHeaderColumn = new MVCViewGridHeaderColumn("EvaluationManagement.Teams.SelectEvaluationTeam.tdNameColP2Gen@")
			{
				Id = "grdFoundEvalTeams_thNameCol",
				Text = new StringValueWrapper("Name"),
 
				DisplayOrderBy = false
			};
			
			
			_grdFoundEvalTeams.HeaderColumns.Add(grdFoundEvalTeamsThNameColHeaderColumn);
			

			// Select column header with empty text and 10% width; the row's select column uses the
			// same width and points at this Id.
			var grdFoundEvalTeamsThSelectHeaderColumn = new MVCViewGridHeaderColumn(null)
			{
				Id = "grdFoundEvalTeams_thSelect",
				Text = new StringValueWrapper(""),
 
				DisplayOrderBy = false,
				Width = new System.Web.UI.WebControls.Unit("10%")
			};
			
			
			_grdFoundEvalTeams.HeaderColumns.Add(grdFoundEvalTeamsThSelectHeaderColumn);
			
			
			// Row factory called with each result item and its row index. Each row gets a name
			// column and then a select column, tied to the headers above by HeaderId, and the row
			// copies the grid's IsVisible at the time it is created.
			var rowsFoundEvalTeamsCreator=new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode>((rowIdxFoundEvalTeams, item) =>
				{
					var tmp27 = new MVCViewGridRow(_grdFoundEvalTeams, rowIdxFoundEvalTeams)
						{
							Controller = this,
							IsVisible = _grdFoundEvalTeams.IsVisible
						};

					var tmp28=new MVCViewGridColumn(tmp27){Id = "grdFoundEvalTeamstd_thNameCol", HeaderId="grdFoundEvalTeams_thNameCol"};
					tmp27.Columns.Add(tmp28);
					// The row index is passed on so the span's Id is unique per row.
					var tmp29=InitializeNameColP2GenNameElement(tmp28, item, rowIdxFoundEvalTeams);
					tmp28.Elements.Add(tmp29);
					var tmp30 = new MVCViewGridColumn(tmp27){Id = "grdFoundEvalTeamstd_thSelect", HeaderId="grdFoundEvalTeams_thSelect", Width=new System.Web.UI.WebControls.Unit("10%")};
					tmp27.Columns.Add(tmp30);
					// The Select link for this row goes into the second column.
					var tmp31 = InitializeSelect1P3GenElement(tmp30, item, rowIdxFoundEvalTeams);
					tmp30.Elements.Add(tmp31);
					return tmp27;
				});

			// Rows are produced from the items of Model.FoundEvalTeams through the factory above.
			_grdFoundEvalTeams.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModel>(Model.FoundEvalTeams, rowsFoundEvalTeamsCreator);
			
			// Gives the node a NodeId named grdFoundEvalTeams only when the node exists and is
			// enabled; a disabled node gets none.
			if(!object.ReferenceEquals(Model.FoundEvalTeams, null) && Model.FoundEvalTeams.IsEnabled) Model.FoundEvalTeams.NodeId = new MVCViewElementNodeIdentifier(Model.FoundEvalTeams) { Name = "grdFoundEvalTeams" };
		}

		
		/// <summary>
		/// Builds the name span for one row; e.g. row 3 gets the Id "tdNameColP2Gen_spnName_3". The
		/// ValueNode lambda reads item.Value.Name only when the span uses it.
		/// </summary>
		public virtual MVCViewSpan InitializeNameColP2GenNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode item, int rowIdxFoundEvalTeams)
		{
			var tmp32 = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundEvalTeams),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn
			};
			
			
			
			// Text is null when the item has no value or its Name has no value, so such a row
			// shows no name.
			tmp32.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
			if(tmp32.Text is StringFormatValueWrapper) { var tmp33 = new List<object>(); var tmp34 = tmp32.Text as StringFormatValueWrapper; foreach(var tmp35 in tmp34.Values) { tmp33.Add(new {Key = string.Empty, Value = tmp35.HasValue ? tmp35.Value : string.Empty}); } tmp32.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp33); }
			// The NodeId uses the same per-row name as the Id, and is set only for an item with a
			// value and an enabled Name node.
			if(item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled) tmp32.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) {Name = string.Format("tdNameColP2Gen_spnName_{0}", rowIdxFoundEvalTeams)};
			return tmp32;
		}

		
		/// <summary>
		/// Builds the Select link for one row, with a per-row Id such as "lnkSelect1P3Gen_3"; the
		/// OpenInNewWindow delegate returns false, so the link does not open a new window.
		/// </summary>
		public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode item, int rowIdxFoundEvalTeams)
		{
			var lnkSelect1P3GenHelpTextValue = new StringValueWrapper("Select");
			var lnkSelect1P3GenTitleValue = new StringValueWrapper("Select");
			var lnkSelect1P3GenLabelValue = new StringValueWrapper("Select");
			var lnkSelect1P3GenOpenInNewWindowValue= new DelegateValueWrapper<bool>(() => false);
			var tmp36 = new MVCViewLink("EvaluationManagement.Teams.SelectEvaluationTeam.lnkSelect1P3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkSelect1P3Gen_{0}", rowIdxFoundEvalTeams),
				ParentElement = selectColumn,
				HelpText = lnkSelect1P3GenHelpTextValue,
				Title = lnkSelect1P3GenTitleValue,
				Text = lnkSelect1P3GenLabelValue,
				OpenInNewWindow = lnkSelect1P3GenOpenInNewWindowValue
			};
			
			if(tmp36.Text is StringFormatValueWrapper) { var tmp37 = new List<object>(); var tmp38 = tmp36.Text as StringFormatValueWrapper; foreach(var tmp39 in tmp38.Values) { tmp37.Add(new {Key = string.Empty, Value = tmp39.HasValue ? tmp39.Value : string.Empty}); } tmp36.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp37); }
			var tmp40 = tmp36.OnClick;
			// Click trigger: an Ajax GET to SelectEvalTeam that carries this row's Id and Name as
			// evalTeamId and evalTeamName, the parameter names of that action.
			tmp40.Add(new MVCViewElementCallActionTrigger {
				AreaName = AREA_NAME,
				ControllerName = "SelectEvaluationTeam",
				ActionName = "SelectEvalTeam",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
					new MVCViewArgument{
						Name="evalTeamId",
						Value=item.Value.Id
					},
					new MVCViewArgument{
						Name="evalTeamName",
						Value=item.Value.Name
					}
				})
			});
			
			// Same key as the credits check in the SelectEvalTeam action.
			GetServiceActionConfiguration(new string[] {"SelectEvaluationTeam.SelectEvalTeam"}, tmp36);

			return tmp36;
		}

		/// <summary>
		/// Base elements first, then this screen's tree, then the OnAfterInitializeElements hook,
		/// so the hook sees every element already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes the perspective <c>Select</c> place holder value.
		/// </summary>
		/// <param name="key">value key to initialize</param>
		/// <param name="element">Element under Initialization</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The switch has only a default branch, so every perspective gets null unless an
			// override returns something else.
			IValueWrapper<string> val = null;
			switch(Model.CurrentPerspective)
			{
				default:
				break;
			}
			return val;
		}

		/// <summary>
		/// Initializes the perspective <c>Select</c> place holder help text.
		/// </summary>
		/// <param name="key">help text key to initialize</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Same shape as the placeholder value: null for every perspective unless overridden.
			IValueWrapper<string> helptext = null;
			switch(Model.CurrentPerspective)
			{
				default:
				break;
			}
			return helptext;
		}

		/// <summary>
		/// Initializes the perspective <c>Select</c> place holder tool tip.
		/// </summary>
		/// <param name="key">tool tip key to initialize</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Same shape again: null for every perspective unless overridden.
			IValueWrapper<string> tooltip = null;
			switch(Model.CurrentPerspective)
			{
				default:
				break;
			}
			return tooltip;
		}

		/// <summary>
		/// Cleans this controlers elements
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling every element field undoes the early returns, so the next InitializeElements
			// call builds a fresh tree; an element field added to the tree must be nulled here
			// too, or the old instance would be reused.
			_frmMainForm = null;
			_tblRenderElement = null;
			_tblRenderElementTrRow1 = null;
			_tblRenderElementTrRow1TdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTable = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
			_fdsSearchRegionP2Gen = null;
			_fdsSearchRegionP2GenTblSearchTable = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
			_lblSearchForGen = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
			_txtInputText = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
			_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2DivButtons = null;
			_btnCancelAndCloseGen = null;
			_btnSearchGen = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResults = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridTitleRowTdCell1 = null;
			_spnResultsGen = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRow = null;
			_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1 = null;
			_grdFoundEvalTeams = null;
		}

		/// <summary>
		/// Default Values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Initialize Model Attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Empty collection, so the grid and FillModel find a non-null value before any service
			// data arrives.
			Model.FoundEvalTeams.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode>();

			// Empty selected-team model, so SelectedTeam has a value before FillModel runs.
			Model.SelectedTeam.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamModel();


		}

		/// <summary>
		/// Fills the members of the model with the respective members of the <c>FormCollection</c> argument.
		/// </summary>
		/// <param name="frmData">Values for all <c>Model</c>'s members.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}

		/// <summary>
		/// Updates the <c>ReferenceDataVersionNorm</c> node.
		/// </summary>
		void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Updates the <c>ExtensibleAttributes</c> node.
		/// </summary>
		void MainFormExtensibleAttributesUpdate()
		{
		}

		
		/// <summary>
		/// Creates the <c>SelectEvaluationTeamModel</c> Model.
		/// </summary>
		/// <returns>The instance of the <c>SelectEvaluationTeamModel</c> Model.</returns>
		protected override SelectEvaluationTeamModel CreateModel()
		{
			// Model for the Select init action, with _currentPerspective passed as it is, which
			// may be null.
			return new SelectEvaluationTeamModel(SelectEvaluationTeamInitActionEnum.Select, _currentPerspective);
		}

		#region Action Select
		
		/// <summary>
		/// GET entry action of the screen. It stores criteria and, when model storage is on, builds
		/// a new model before the credits check.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Select(string criteria)
		{
			
			_selectcriteria = criteria;
			
			
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null _currentPerspective becomes the Select perspective, so the model built
				// here always has one, unlike the one from CreateModel.
				Model = new SelectEvaluationTeamModel(SelectEvaluationTeamInitActionEnum.Select , _currentPerspective.HasValue?(SelectEvaluationTeamPerspectiveEnum)_currentPerspective: SelectEvaluationTeamPerspectiveEnum.Select);
				AfterModelInstanciation();
				// Attributes are initialised before the bound-argument and default-value hooks
				// run, so those hooks find non-null nodes; UpdateCurrentContextUrl runs last, once
				// the model is set up.
				InitializeModelAttributes();
				ProcessSelectBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// EmptyResult stays the answer when an Ajax request fails the credits or before-action
			// check; only non-Ajax requests get the page back in those cases.
			ActionResult res = new EmptyResult();
			// Checks credits under the same key as the screen action; if there are none, a message
			// is added and the action logic is skipped.
			if(HasCreditsToPerformAction("SelectEvaluationTeam.Select"))
			{
				if(ExecuteBeforeActionMetaAction("Select"))
				{
					res = SelectInternal();
					ExecuteAfterActionMetaAction("Select");

					// Credit view code example: ScreenCode plus ".SelectEvaluationTeam.Select"
					// gives
					// "EvaluationManagement.Teams.SelectEvaluationTeam.SelectEvaluationTeam.Select".
					if(IsActionSuccesful())
					{
						// Credits Management - Activate the screen action on success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationTeam.Select", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					// The before-action hook refused; its message is added and, outside Ajax, the
					// page is shown again with the current model.
					AddExecuteBeforeActionFailedMessage("Select");
					if(!Request.IsAjaxRequest())
					{
						// Elements are built before View so the view finds the form in ViewData.
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Not enough credits; the message is added and, outside Ajax, the page is shown
				// again without running SelectInternal.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Process the <c>Select</c> action.
		/// </summary>
		/// <returns>An action that represents the respective HTML, XML or JSON response.</returns>
		protected virtual ActionResult SelectInternal()
		{
			// InitModel runs before the elements are built, because the grid and its paginator
			// read Model.FoundEvalTeams while they are built.
			InitModel();

			// If the page is being redirected, there's no need to process the rest of the logic. 
			if(IsRequestBeingRedirected) return new EmptyResult();
			
			// When AvoidInitializingElements is set, the view is returned with no elements or view
			// actions built.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
				
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process the <c>Select</c> action arguments that are not bound by MVC.
		/// </summary>
		protected virtual void ProcessSelectBoundArguments()
		{
		}

		/// <summary>
		/// Gets the current controller URL when the init action is <c>Select</c>
		/// </summary>
		/// <returns>The current URL</returns>
		protected virtual string GetSelectHyperLink()
		{
			// Example: the Select perspective gives
			// "Teams/SelectEvaluationTeam/Select?Perspective=Select", since an enum is formatted
			// by its name.
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append("Teams/SelectEvaluationTeam/Select");
			strBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return strBuilder.ToString();
		}
		
		/// <summary>
		/// Gets the current controller URL
		/// </summary>
		/// <returns>The current URL</returns>
		protected override string GetHyperLink()
		{
		
			string result = null;
			// Only a model created for the Select init action gets a link; a missing model or any
			// other init action gives null.
			if((object)Model!=null && Model.InitAction == SelectEvaluationTeamInitActionEnum.Select)
			{
				result = GetSelectHyperLink();
			}
			return result;
		}
		
		/// <summary>
		/// Gets the current controller URL
		/// </summary>
		/// <returns>The current URL</returns>
		protected override string GetPageId()
		{
			// With a model, only the Select perspective gets the page id and any other perspective
			// gives null; with no model the same id is returned.
			string result = null;
			if((object)Model!=null)
			{
				if(Model.CurrentPerspective == SelectEvaluationTeamPerspectiveEnum.Select)
					{
						result= "25000331";
					
					}
			}
			else
			{
				result="25000331";
			}
			return result;
		}
		
		protected override string GetPackageId()
		{
			// Unlike GetPageId, a missing model gives null here; only the Select perspective gets
			// a package id.
			string result = null;
			if((object)Model!=null)
			{
				if(Model.CurrentPerspective == SelectEvaluationTeamPerspectiveEnum.Select)
							{
								result= "teams.25000331";
							
							}
			}
			return result;
		}
		#endregion
		
		#region Action SelectEvalTeam
		
		/// <summary>
		/// GET action called by a row's Select link. It stores the id and name but, unlike Select,
		/// does not build a new model, so it works on the model already held by this controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectEvalTeam(long? evalTeamId, string evalTeamName)
		{
			
			_selectEvalTeamEvalTeamId = evalTeamId;
			
			_selectEvalTeamEvalTeamName = evalTeamName;
			
			
			// With model storage on, only the bound-argument hook and the context URL update run
			// here.
			if(ModelStorageEnabled)
			{
				ProcessSelectEvalTeamBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			// Same credits, before and after hook and credit view steps as Select, under the
			// SelectEvalTeam keys.
			if(HasCreditsToPerformAction("SelectEvaluationTeam.SelectEvalTeam"))
			{
				if(ExecuteBeforeActionMetaAction("SelectEvalTeam"))
				{
					res = SelectEvalTeamInternal();
					ExecuteAfterActionMetaAction("SelectEvalTeam");

					if(IsActionSuccesful())
					{
						// Credits Management - Activate the screen action on success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationTeam.SelectEvalTeam", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectEvalTeam");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Process the <c>SelectEvalTeam</c> action.
		/// </summary>
		/// <returns>An action that represents the respective HTML, XML or JSON response.</returns>
		protected virtual ActionResult SelectEvalTeamInternal()
		{
			// Builds the elements and view actions every time, with no InitModel call and no
			// AvoidInitializingElements check; the stored id and name are not used here and are
			// left to overrides.
			InitializeElements();
			InitializeViewActions();
				
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process the <c>SelectEvalTeam</c> action arguments that are not bound by MVC.
		/// </summary>
		protected virtual void ProcessSelectEvalTeamBoundArguments()
		{
		}
		#endregion
		
		#region Action Search
		
		/// <summary>
		/// GET action called by the Search button with the text box content.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Search(string inputText)
		{
			
			_searchInputText = inputText;
			
			
			// With model storage on, only the bound-argument hook and the context URL update run;
			// the model is not rebuilt.
			if(ModelStorageEnabled)
			{
				ProcessSearchBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult res = new EmptyResult();
			// Same credits, before and after hook and credit view steps as Select, under the
			// Search keys.
			if(HasCreditsToPerformAction("SelectEvaluationTeam.Search"))
			{
				if(ExecuteBeforeActionMetaAction("Search"))
				{
					res = SearchInternal();
					ExecuteAfterActionMetaAction("Search");

					if(IsActionSuccesful())
					{
						// Credits Management - Activate the screen action on success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationTeam.Search", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Search");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}

			return res;
		}
		
		
		/// <summary>
		/// Process the <c>Search</c> action.
		/// </summary>
		/// <returns>An action that represents the respective HTML, XML or JSON response.</returns>
		protected virtual ActionResult SearchInternal()
		{
			// No query is run in this method; it only rebuilds elements and view actions, and the
			// search text is left in _searchInputText for overrides.
			InitializeElements();
			InitializeViewActions();
				
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Process the <c>Search</c> action arguments that are not bound by MVC.
		/// </summary>
		protected virtual void ProcessSearchBoundArguments()
		{
		}
		#endregion
		
		#region Action Cancel

		/// <summary>
		/// GET action called by the Cancel and close button; it takes no arguments and skips the
		/// model storage steps of the other actions.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			ActionResult res = new EmptyResult();
			if(HasCreditsToPerformAction("SelectEvaluationTeam.Cancel"))
			{
				if(ExecuteBeforeActionMetaAction("Cancel"))
				{
					res = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");

					if(IsActionSuccesful())
					{
						// Credits Management - Activate the screen action on success.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectEvaluationTeam.Cancel", CONTROLLER_NAME, "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					res = View(ViewName, Model);
				}
			}
			return res;
		}

		/// <summary>
		/// Cancels the action.
		/// </summary>
		/// <returns>An action that represents the HTML, XML or JSON response</returns>
		protected virtual ActionResult CancelInternal()
		{
			 // The result is whatever CloseModal returns.
			 return CloseModal();
		}
		#endregion

		#region Action FoundEvalTeamsGoToPage

		
		/// <summary>
		/// POST action targeted by the grid paginator.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult FoundEvalTeamsGoToPage(int startIdx, int endIdx, int pageNumber, SelectEvaluationTeamPerspectiveEnum? currentPerspective, SelectEvaluationTeamInitActionEnum? currentInitAction)
		{
			// Only when there is no model storage and no model: the posted perspective is kept for
			// CreateModel and the model is set up with AvoidCallingInitTransaction set, so
			// InitModelInternal below skips the teams service call during paging.
			if(!ModelStorageEnabled && Model==null)
			{
				_currentPerspective= currentPerspective;
				AvoidCallingInitTransaction=true;
				InitializeModel(false, null, null, null);
			}
			// Paging itself is handed to FoundEvalTeamsGoToPageInternal with the posted indexes
			// and page number.
			return FoundEvalTeamsGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		#endregion

		#region Action FoundEvalTeamsOrderBy

		
		/// <summary>
		/// GET action for ordering the grid; it hands columnId and sort straight on to
		/// FoundEvalTeamsOrderByInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult FoundEvalTeamsOrderBy(string columnId, string sort)
		{
			return FoundEvalTeamsOrderByInternal(columnId, sort);
		}
		#endregion

		#region Action Init

		/// <summary>
		/// Calls the Execute Init Actions for the model.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When the flag is set, the model is left as it is and no service call is made.
			if (!AvoidCallingInitTransaction)
			{
				InitSelectEvaluationTeamModelResponseMessage resp;
				// The using block disposes the service client once the response is received;
				// FillModel then works only on the response object.
				using (TeamsServiceClient serviceClient = new TeamsServiceClient())
				{
					var req = new InitSelectEvaluationTeamModelRequestMessage(CurrentUserContext);
					// The request is created with the current user context and then given the init
					// action name.
					FillInitModelRequestMessage(req);
					resp = serviceClient.InitSelectEvaluationTeamModel(req);
				}
				FillModel(resp);
				// CurrentPageName comes from the screen label sentence for ScreenCode, with
				// "Select Evaluation Team" passed along with it.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Select Evaluation Team"));

			}
		}
		
		/// <summary>
		/// Fills the members of the <c>Model</c> with the respective response of the service request.
		/// </summary>
		protected virtual void FillModel(InitSelectEvaluationTeamModelResponseMessage resp)
		{
		
			// A null or empty team list leaves the current value as it was, such as the empty
			// collection from InitializeModelAttributes.
			if(resp.FoundEvalTeams!=null && resp.FoundEvalTeams.Count>0)
			{
				Model.FoundEvalTeams.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FoundEvalTeams.Value, resp.FoundEvalTeams);
				// OriginalValue is set from the new Value, so both start out equal.
				Model.FoundEvalTeams.OriginalValue = Model.FoundEvalTeams.Value;
			}
			
			// SelectedTeam is replaced only when the response carries one.
			if(resp.SelectedTeam!=null)
			{
				Model.SelectedTeam.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SelectedTeam.Value, resp.SelectedTeam);
				Model.SelectedTeam.OriginalValue = Model.SelectedTeam.Value;
				
			}
			
			// Criteria is taken straight from the response, only when it is not null.
			if(resp.Criteria!=null)
			{
				Model.Criteria.Value = resp.Criteria;
				Model.Criteria.OriginalValue = Model.Criteria.Value;
			}
			
			// Hook called after all three nodes have been handled.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the <c>InitSelectEvaluationTeamModelRequestMessage</c> message with Model data.
		/// </summary>
		/// <param name="req"> The request for the Init Action.</param>
		protected virtual void FillInitModelRequestMessage(InitSelectEvaluationTeamModelRequestMessage req)
		{
			// For the Select init action the name "Select" is sent; any other init action leaves
			// ControllerInitActionName unset.
			if(Model.InitAction == SelectEvaluationTeamInitActionEnum.Select)
			{
				req.ControllerInitActionName=SelectEvaluationTeamInitActionEnum.Select.ToString();
			}
		}
		#endregion
	}
}
