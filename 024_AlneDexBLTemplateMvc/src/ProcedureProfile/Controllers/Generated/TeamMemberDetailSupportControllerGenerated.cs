/*
 * Builds and serves a modal screen that shows a title, a list of labels taken from
 * Model.TeamMemberDetailList, a message in place of the list when it is empty, and a Close button.
 * InitializeElements starts a top-down chain: each Initialize…Element method creates its element
 * only while its field is null, calls the initializer of its child, then attaches that child, so
 * the whole fixed tree hangs from the form stored in ViewData. The list rows are made per model
 * item by a repeater element creator rather than kept in fields. Index and Cancel share one gate:
 * close the modal when there is no model, check credits, run the before-action meta action, do the
 * work, run the after-action meta action and record a credit view only on success. The Close
 * button and the Enter key both lead to Cancel, which closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Abstract base controller for the screen over the shared edit-team model; it keeps one field
	/// per fixed element so each is built once per tree, while repeater rows are returned from
	/// methods and never stored.
	/// </summary>
	public abstract class TeamMemberDetailSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureProfileCatalogEditTeamModel>
	{
		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME are reused by the Close button trigger, so the button
		/// calls back into this same controller; changing them here also redirects that call.
		/// </summary>
		private const String AREA_NAME = "ProcedureProfile";
		private const String CONTROLLER_NAME = "TeamMemberDetailSupport";
		/// <summary>
		/// Every View call in this class renders this one view path, including the fallback views
		/// shown when a gate fails.
		/// </summary>
		private const String VIEW_NAME = "~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/TeamMemberDetailSupportView.aspx";

		/// <summary>
		/// Each field holds one element of the fixed tree and stays null until its initializer
		/// runs; the field names spell out the nesting path from the form down to the element.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
		protected MVCViewPageTitle _spnTeamMemberDetailTitle;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
		/// <summary>
		/// Only the repeater itself is stored; the tables, rows, cells and spans of its rows are
		/// built fresh by its element creator for each item.
		/// </summary>
		protected MVCViewRepeater _rptTeamMemberDetailRepeater;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1;
		protected MVCViewSpan _spnNoElementsFound;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
		protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
		protected MVCViewButton _btnClosePopup;
		
		/// <summary>
		/// ReleaseName and the string "BusinessLine" passed to CreditViewAction in Index and Cancel
		/// hold the same value.
		/// </summary>
		public override String ReleaseName { get { return "BusinessLine"; } }
		public override String AreaName { get { return AREA_NAME; } }
		public override String ControllerName { get { return CONTROLLER_NAME; } }
		public override String ViewName { get { return VIEW_NAME; } }
		
		/// <summary>
		/// Prefix for the credit view keys, e.g. Index records
		/// "BusinessLine.ProcedureProfile.TeamMemberDetail.TeamMemberDetailSupport.Index"; the
		/// element keys passed to the title, message and button constructors also start with it.
		/// </summary>
		public override String ScreenCode { get { return "BusinessLine.ProcedureProfile.TeamMemberDetail"; } }
		
		/// <summary>
		/// Set only by Index, from its query argument, before any other step, so
		/// ProcessIndexBoundArguments and later steps of that request can read it; it stays null
		/// when the argument is missing.
		/// </summary>
		private Nullable<long> _indexProcedureTeamMemberId = null;
		public Nullable<long> IndexProcedureTeamMemberId { get { return _indexProcedureTeamMemberId; } set { _indexProcedureTeamMemberId = value;  } }

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes; null until the first call.
		/// </summary>
		private System.Collections.Generic.List<String> availableScreenCodes;

		/// <summary>
		/// Builds the list of five screen codes on the first call and returns that same list
		/// instance afterwards, so a caller that changes the returned list changes what every later
		/// call on this controller sees.
		/// </summary>
		public override System.Collections.Generic.List<String> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
            {
				availableScreenCodes = new System.Collections.Generic.List<String>();

                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
            }

			return availableScreenCodes;
		}

		/// <summary>
		/// Root of the element tree; the null guard makes a second call do nothing, so the ViewData
		/// entry and the Enter-key trigger are added only once per built tree.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The child table is built before it is added, and it reads _frmMainForm as its
				// ParentElement, so the form must already be assigned at this point.
				InitializeMainFormContainerTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				// The view looks the form up under the key "frmMainForm"; the form is stored only
				// after its whole subtree has been attached.
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form is routed to the element whose id GetId returns for
				// "btnClosePopup", so Enter acts like the Close button.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnClosePopup")));
			}
		}
		/// <summary>
		/// Same pattern as every fixed initializer below: create once, set Controller, Id and
		/// ParentElement from the parent field, give it an empty child collection, build the child,
		/// then attach it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
		{
			if(_frmMainFormTblContainerTable == null)
			{
				// Ids are the parent's id joined to the element's own part with an underscore,
				// e.g. "frmMainForm" plus "tblContainerTable" gives
				// "frmMainForm_tblContainerTable"; keep this scheme when adding elements so ids
				// stay unique.
				_frmMainFormTblContainerTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainerTable",  CssClass = "FormContainer", ParentElement = _frmMainForm };
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerTableRow1Element();
				_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);

			}
		}
		/// <summary>
		/// Rows hold their children in Cells rather than ChildElements, so a row's child must be a
		/// table cell.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1 == null)
			{
				// ParentElement reads _frmMainFormTblContainerTable at this moment; calling this
				// initializer on its own before the table exists would leave ParentElement null.
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1", ParentElement = _frmMainFormTblContainerTable };
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1Element();
				_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);

			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1 };
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);

			}
		}
		/// <summary>
		/// Builds the inner table whose rows are, in add order: title, separator, list row,
		/// no-items row, second separator and button row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",  CssClass = "Form", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1 };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each row is built by its own initializer immediately before it is added, so the
				// Add order here is the order of rows in the collection.
				InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
				InitializeMainFormContainerTableRow1Cell1MainTableRowNoItemsFOundElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
				InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);

			}
		}
		/// <summary>
		/// The cell that holds the page title; its child collection is created before the title is
		/// built so the title can be added to it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTeamMemberDetailTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnTeamMemberDetailTitle);

			}
		}
		/// <summary>
		/// Creates the page title once; the help text, title and visible text all hold the same
		/// fixed words.
		/// </summary>
		public virtual void InitializeTeamMemberDetailTitleElement()
		{
			if(_spnTeamMemberDetailTitle == null)
			{
				var spnTeamMemberDetailTitleHelpText = new StringValueWrapper("Team Member Components");
				var spnTeamMemberDetailTitleText = new StringValueWrapper("Team Member Components");
				var spnTeamMemberDetailTitleTitle = new StringValueWrapper("Team Member Components");

				// The first constructor argument is ScreenCode followed by the element id; the
				// three wrappers built above fill HelpText, Title and Text.
				_spnTeamMemberDetailTitle = new MVCViewPageTitle("BusinessLine.ProcedureProfile.TeamMemberDetail.spnTeamMemberDetailTitle") { Controller = this, Id = "spnTeamMemberDetailTitle", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 , HelpText=spnTeamMemberDetailTitleHelpText, Title=spnTeamMemberDetailTitleTitle, Text=spnTeamMemberDetailTitleText};

				// Only when Text is a format wrapper: one JSON entry per format value is written
				// to data-sentencevalues, each with an empty sentenceDataError and the value, or
				// an empty string when the value has none; e.g. values "A" and an empty one give
				// entries with sentenceValue "A" and "".
				if(_spnTeamMemberDetailTitle.Text is StringFormatValueWrapper)
                {
	                var sentenceValuesStringFormatValueWrapper = new List<object>();	                
	                var spnTeamMemberDetailTitleStringFormatValueWrapper = _spnTeamMemberDetailTitle.Text as StringFormatValueWrapper;
                 	foreach (var variable in spnTeamMemberDetailTitleStringFormatValueWrapper.Values)
                    {
                        sentenceValuesStringFormatValueWrapper.Add(new { sentenceDataError = string.Empty, sentenceValue = variable.HasValue ? variable.Value : string.Empty });
                    }
                    
                    _spnTeamMemberDetailTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesStringFormatValueWrapper);
                }
			}
		}
		/// <summary>
		/// A separator row with a single cell between the title and the list.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);

			}
		}
		/// <summary>
		/// The separator cell gets no child collection because nothing is ever added to it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator };

			}
		}
		/// <summary>
		/// The row that holds the list repeater; it is shown only when the list has items.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
			{
				// IsVisible is a delegate, so it reads Model when evaluated rather than when the
				// row is built; with a list of 3 child nodes it is true, with no value or 0 nodes
				// it is false.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2", IsVisible = new DelegateValueWrapper<bool?>(() => Model.TeamMemberDetailList.HasValue && Model.TeamMemberDetailList.Value.ChildNodesCount > 0) , ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);

			}
		}
		/// <summary>
		/// Wraps the repeater in a cell of the list row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The repeater is created first and then attached; it reads this cell's field as
				// its ParentElement.
				InitializeTeamMemberDetailRepeaterElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_rptTeamMemberDetailRepeater);
			}
		}
		/// <summary>
		/// Sets up the repeater over Model.TeamMemberDetailList and the creator that turns each
		/// list item into one row element.
		/// </summary>
		public virtual void InitializeTeamMemberDetailRepeaterElement()
		{
			if(_rptTeamMemberDetailRepeater == null)
			{
				// ValueNode is a lambda, so the repeater reads the model's list each time it asks
				// for its data.
				_rptTeamMemberDetailRepeater = new MVCViewRepeater(null) { Controller = this, Id = "rptTeamMemberDetailRepeater", ValueNode = () =>  Model.TeamMemberDetailList, ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 };

				// Called with a row index and an item; builds one repeater element holding one
				// item whose only element is the table built for that row, and returns the
				// repeater element.
				var repeaterElementCreator = new MVCViewRepeaterElementCreator<GetTeamMembersDetailsByIdQueryResultSetModelValueNode>((rowIdxTeamMemberDetailRepeater, item) => 
				{
					var rowRpt = new MVCViewRepeaterElement(_rptTeamMemberDetailRepeater, rowIdxTeamMemberDetailRepeater, null) { Controller = this };
					var itemRowRpt = new MVCViewRepeaterElementItem(rowRpt, null) { ParentElement = rowRpt };
					rowRpt.Items.Add(itemRowRpt);
					// The row index is passed down so every element of the row gets an id ending
					// in it, e.g. index 2 gives
					// "rptTeamMemberDetailRepeater_rpteTeamMemberCondition_tblTeamMemberRepeater_2".
					var tblTeamMemberRepeater = InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterElement(itemRowRpt, item, rowIdxTeamMemberDetailRepeater);
					itemRowRpt.Elements.Add(tblTeamMemberRepeater);
					return rowRpt;
				});
				
				// Pairs the list node with the per-item creator above.
				_rptTeamMemberDetailRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetTeamMembersDetailsByIdQueryResultSetModelValueNode, GetTeamMembersDetailsByIdQueryResultSetModel>(Model.TeamMemberDetailList, repeaterElementCreator); 
				
				// The node identifier is set only when the list exists and is enabled; its Name is
				// the repeater's own Id, "rptTeamMemberDetailRepeater".
				if(!object.ReferenceEquals(Model.TeamMemberDetailList, null) && Model.TeamMemberDetailList.IsEnabled)
                {
                    var teamMemberDetailListNodeId = new MVCViewElementNodeIdentifier(Model.TeamMemberDetailList);
                    teamMemberDetailListNodeId.Name = "rptTeamMemberDetailRepeater";
                    Model.TeamMemberDetailList.NodeId = teamMemberDetailListNodeId;
                }
			}
		}
		/// <summary>
		/// Builds the table for one repeater row; the row methods return their elements instead of
		/// storing them, so each call yields new elements.
		/// </summary>
		public virtual MVCViewTable InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterElement(MVCViewElement parent, GetTeamMembersDetailsByIdQueryResultSetModelValueNode item, int rowIdxTeamMemberDetailRepeater)
		{
			// String.Format puts the row index at the end of the id, so rows 0 and 1 get different
			// ids.
			var tblTeamMemberRepeater = new MVCViewTable(null) { Controller = this, Id = String.Format("rptTeamMemberDetailRepeater_rpteTeamMemberCondition_tblTeamMemberRepeater_{0}", rowIdxTeamMemberDetailRepeater),  CssClass = "Form", ParentElement = parent};
			tblTeamMemberRepeater.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var tblTeamMemberRepeaterTrRowRpt = InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterElement(tblTeamMemberRepeater, item, rowIdxTeamMemberDetailRepeater);
			tblTeamMemberRepeater.ChildElements.Add(tblTeamMemberRepeaterTrRowRpt );
			return tblTeamMemberRepeater;
		}
		/// <summary>
		/// One table row per repeater item, holding the single label cell.
		/// </summary>
		public virtual MVCViewTableRow InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterElement(MVCViewElement parent, GetTeamMembersDetailsByIdQueryResultSetModelValueNode item, int rowIdxTeamMemberDetailRepeater)
		{
			var tblTeamMemberRepeaterTrRowRpt = new MVCViewTableRow(null) { Controller = this, Id = String.Format("rptTeamMemberDetailRepeater_rpteTeamMemberCondition_tblTeamMemberRepeater_{0}_trRowRepeater", rowIdxTeamMemberDetailRepeater), ParentElement = parent};
			tblTeamMemberRepeaterTrRowRpt.Cells = new MVCViewTableCellCollection();

			var tblTeamMemberRepeaterTrRowRpttdCellRepeater3 = InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterCellRepeater3Element(tblTeamMemberRepeaterTrRowRpt, item, rowIdxTeamMemberDetailRepeater);
			tblTeamMemberRepeaterTrRowRpt.Cells.Add(tblTeamMemberRepeaterTrRowRpttdCellRepeater3 );
			return tblTeamMemberRepeaterTrRowRpt;
		}
		/// <summary>
		/// The label cell is styled with CssClass "Bold" and takes half the width, "50%".
		/// </summary>
		public virtual MVCViewTableCell InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterCellRepeater3Element(MVCViewElement parent, GetTeamMembersDetailsByIdQueryResultSetModelValueNode item, int rowIdxTeamMemberDetailRepeater)
		{
			var tblTeamMemberRepeaterTrRowRpttdCellRepeater3 = new MVCViewTableCell(null) { Controller = this, Id = String.Format("rptTeamMemberDetailRepeater_rpteTeamMemberCondition_tblTeamMemberRepeater_{0}_trRowRepeater_tdCellRepeater3", rowIdxTeamMemberDetailRepeater),  CssClass = "Bold", Width = new System.Web.UI.WebControls.Unit("50%"), ParentElement = parent};
			tblTeamMemberRepeaterTrRowRpttdCellRepeater3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var spnLabelRepeater = InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterCellRepeater3LabelRepeaterElement(tblTeamMemberRepeaterTrRowRpttdCellRepeater3, item, rowIdxTeamMemberDetailRepeater);
			tblTeamMemberRepeaterTrRowRpttdCellRepeater3.ChildElements.Add(spnLabelRepeater );
			return tblTeamMemberRepeaterTrRowRpttdCellRepeater3;
		}
		/// <summary>
		/// Builds the span that shows the item's label.
		/// </summary>
		public virtual MVCViewSpan InitializeTeamMemberDetailRepeaterTeamMemberConditionTeamMemberRepeaterRowRepeaterCellRepeater3LabelRepeaterElement(MVCViewElement parent, GetTeamMembersDetailsByIdQueryResultSetModelValueNode item, int rowIdxTeamMemberDetailRepeater)
		{
			var spnLabelRepeater = new MVCViewSpan(null) { Controller = this, Id = String.Format("rptTeamMemberDetailRepeater_rpteTeamMemberCondition_tblTeamMemberRepeater_{0}_trRowRepeater_tdCellRepeater3_spnLabelRepeater", rowIdxTeamMemberDetailRepeater), ParentElement = parent};
			// Text is the item's Label only when both the item and its Label have a value;
			// otherwise Text is null, so an item without a label shows an empty span rather than
			// failing.
			spnLabelRepeater.Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null;
			
			// Same sentence-value JSON step as for the title, applied per row to the label.
			if(spnLabelRepeater.Text is StringFormatValueWrapper)
            {
	            var sentenceValuesStringFormatValueWrapper = new List<object>();	                
	            var spnLabelRepeaterStringFormatValueWrapper = spnLabelRepeater.Text as StringFormatValueWrapper;
                foreach (var variable in spnLabelRepeaterStringFormatValueWrapper.Values)
                {
                    sentenceValuesStringFormatValueWrapper.Add(new { sentenceDataError = string.Empty, sentenceValue = variable.HasValue ? variable.Value : string.Empty });
                }
                    
                spnLabelRepeater.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesStringFormatValueWrapper);
            }
			return spnLabelRepeater;
		}
		/// <summary>
		/// The message row shown in place of the list row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowNoItemsFOundElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund == null)
			{
				// The exact negation of the list row's condition, so for any state of the list
				// exactly one of the two rows is visible; e.g. 0 child nodes shows this row and
				// hides the list row.
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowNoItemsFOund", IsVisible = new DelegateValueWrapper<bool?>(() => !Model.TeamMemberDetailList.HasValue || Model.TeamMemberDetailList.Value.ChildNodesCount <= 0) , ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRowNoItemsFOundCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1);

			}
		}
		/// <summary>
		/// Holds the no-elements message span.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowNoItemsFOundCell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowNoItemsFOund_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeNoElementsFoundElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1.ChildElements.Add(_spnNoElementsFound);

			}
		}
		/// <summary>
		/// Creates the no-elements message once; help text, title and text share one fixed
		/// sentence.
		/// </summary>
		public virtual void InitializeNoElementsFoundElement()
		{
			if(_spnNoElementsFound == null)
			{
				var spnNoElementsFoundHelpText = new StringValueWrapper("No elements were found for the selected team member");
				var spnNoElementsFoundText = new StringValueWrapper("No elements were found for the selected team member");
				var spnNoElementsFoundTitle = new StringValueWrapper("No elements were found for the selected team member");

				_spnNoElementsFound = new MVCViewSpan("BusinessLine.ProcedureProfile.TeamMemberDetail.spnNoElementsFound") { Controller = this, Id = "spnNoElementsFound", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1 , HelpText=spnNoElementsFoundHelpText, Title=spnNoElementsFoundTitle, Text=spnNoElementsFoundText};

				// Same sentence-value JSON step as for the title.
				if(_spnNoElementsFound.Text is StringFormatValueWrapper)
                {
	                var sentenceValuesStringFormatValueWrapper = new List<object>();	                
	                var spnNoElementsFoundStringFormatValueWrapper = _spnNoElementsFound.Text as StringFormatValueWrapper;
                 	foreach (var variable in spnNoElementsFoundStringFormatValueWrapper.Values)
                    {
                        sentenceValuesStringFormatValueWrapper.Add(new { sentenceDataError = string.Empty, sentenceValue = variable.HasValue ? variable.Value : string.Empty });
                    }
                    
                    _spnNoElementsFound.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesStringFormatValueWrapper);
                }
			}
		}
		/// <summary>
		/// A second separator row, between the list or message row and the buttons.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);

			}
		}
		/// <summary>
		/// Like the first separator cell, this one has no child collection.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 };

			}
		}
		/// <summary>
		/// The last row of the inner table, holding the button container.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();

				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);

			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
			}
		}
		/// <summary>
		/// The container div for the buttons; its only child is the Close button.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
		{
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons",  CssClass = "VortalButtonLine", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 };
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeClosePopupElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnClosePopup);
			}
		}
		/// <summary>
		/// Creates the Close button once, with its text, the click trigger and its action
		/// configuration.
		/// </summary>
		public virtual void InitializeClosePopupElement()
		{
			if(_btnClosePopup == null)
			{
				var btnClosePopupHelpText = new StringValueWrapper("Close");
				var btnClosePopupText = new StringValueWrapper("Close");
				var btnClosePopupTitle = new StringValueWrapper("Close");

				// The button's Id "btnClosePopup" is the same id the form's Enter-key trigger
				// targets.
				_btnClosePopup = new MVCViewButton("BusinessLine.ProcedureProfile.TeamMemberDetail.btnClosePopup") { Controller = this, Id = "btnClosePopup", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons , HelpText=btnClosePopupHelpText, Title=btnClosePopupTitle, Text=btnClosePopupText};

				// Same sentence-value JSON step as for the title.
				if(_btnClosePopup.Text is StringFormatValueWrapper)
                {
	                var sentenceValuesStringFormatValueWrapper = new List<object>();	                
	                var btnClosePopupStringFormatValueWrapper = _btnClosePopup.Text as StringFormatValueWrapper;
                 	foreach (var variable in btnClosePopupStringFormatValueWrapper.Values)
                    {
                        sentenceValuesStringFormatValueWrapper.Add(new { sentenceDataError = string.Empty, sentenceValue = variable.HasValue ? variable.Value : string.Empty });
                    }
                    
                    _btnClosePopup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesStringFormatValueWrapper);
                }

                // A click sends an Ajax GET to Cancel on this controller and blocks the form while
                // the request runs.
                _btnClosePopup.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME,ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true , Method = HttpVerbs.Get});
				// Uses the same "TeamMemberDetailSupport.Cancel" key that Cancel passes to
				// HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[] { "TeamMemberDetailSupport.Cancel" }, _btnClosePopup);
			}
		}

        /// <summary>
        /// The base runs first, then the form tree is built, and OnAfterInitializeElements runs
        /// last so code there sees the finished tree; a second call reuses the existing elements
        /// because of the null guards.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            this.InitializeMainFormElement();

			OnAfterInitializeElements();
        }

		/// <summary>
		/// Sets the fixed element fields listed here back to null so the next InitializeElements
		/// builds those elements again, including a new form stored in ViewData.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
			_spnTeamMemberDetailTitle = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOund = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowNoItemsFOundTdCell1 = null;
			_spnNoElementsFound = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
			_btnClosePopup = null;
		} 
		
		/// <summary>
		/// Defaults UserHasFullPermission to false only when it has no value; an existing true or
		/// false is kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if(!Model.UserHasFullPermission.HasValue)
			{
				Model.UserHasFullPermission.Value = false;
			}
		}
		
		/// <summary>
		/// Gives the model empty containers before use; CurrentTeam is filled first because the
		/// later lines set nodes on CurrentTeam.Value and would fail on a null value.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentTeam.Value  = new ProcedureTeamModel();
			// InitializeChildNodes is called right after some containers are created; the
			// document, hook and workflow containers here are created without that call.
			Model.UsersGroups.Value = new NodeBase<UsersGroupModelValueNode>();
			Model.UsersGroups.Value.InitializeChildNodes();
			Model.AvaiableUsersGroups.Value  = new NodeBase<UsersGroupModelValueNode>();
			Model.AvaiableUsersGroups.Value.InitializeChildNodes();
			Model.SelectedUsersGroups.Value  = new NodeBase<UsersGroupModelValueNode>();
			Model.SelectedUsersGroups.Value.InitializeChildNodes();
			Model.CurrentTeam.Value.ProcedureDocuments.Value = new NodeBase<ProcedureTeamDocumentModelValueNode>();
			Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new NodeBase<ProcedureWorkflowHookModelValueNode>();
			Model.AvaiableWorkflows.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();

			Model.AvailableWorkflowsInMemory.Value = new NodeBase<GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
			Model.BUsToAddSearchCriteria.Value  = new GetBusinessUnitsByNameQueryParametersModel();
			Model.SelectedUsersDocumentAccess.Value = new NodeBase<StringValueNode>();
			Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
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

		/// <summary>
		/// Index stores the team member id, then runs the shared gate; when a gate fails, a normal
		/// request gets the view with the message added, while an Ajax request gets an EmptyResult.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<long> procedureTeamMemberId)
        {
			_indexProcedureTeamMemberId = procedureTeamMemberId;

			// With model storage on, the bound-argument hook runs before the current context URL
			// is updated, and both run before the null-model check.
			if(this.ModelStorageEnabled)
			{
				this.ProcessIndexBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// Without a model the screen cannot be built, so the modal is closed instead of
			// rendering.
			if(Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			// The credit check comes first; the before-action meta action runs only when credits
			// are sufficient.
			if(HasCreditsToPerformAction("TeamMemberDetailSupport.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					// The after-action meta action runs whether or not IndexInternal succeeded;
					// the credit view is recorded only when IsActionSuccesful is true afterwards.
					ExecuteAfterActionMetaAction("Index");

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TeamMemberDetailSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					// Only non-Ajax requests get the full view after a failed before-action; an
					// Ajax request keeps the EmptyResult, e.g. an Ajax call without credits
					// returns nothing but the added message.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}
        /// <summary>
        /// Builds the elements, then the view actions, then renders; the elements must exist before
        /// InitializeViewActions runs.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
        }

		/// <summary>
		/// Called from Index only when model storage is enabled, after IndexProcedureTeamMemberId
		/// has been set.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}

		/// <summary>
		/// Cancel runs the same gate as Index under the key "TeamMemberDetailSupport.Cancel"; it is
		/// the action the Close button calls.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
			// As in Index, a missing model closes the modal at once.
			if(Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if(HasCreditsToPerformAction("TeamMemberDetailSupport.Cancel"))
			{
				if(ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					// The after-action meta action runs even when CancelInternal did not succeed;
					// only the credit view depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("Cancel");

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TeamMemberDetailSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

					// Failure falls back to the full view only for non-Ajax requests; the button's
					// own Ajax call gets an EmptyResult.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}
		/// <summary>
		/// Calling through base means a CloseModal override in this class or a subclass is not used
		/// here, unlike the unqualified CloseModal calls in Index and Cancel.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return base.CloseModal();
		} 

		public override bool IsSupportController { get { return true; } }
	}
}
