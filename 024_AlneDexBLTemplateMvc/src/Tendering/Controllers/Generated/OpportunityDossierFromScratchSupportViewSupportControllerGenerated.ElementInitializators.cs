/*
 * Builds the view elements for a results field set that holds a grid of leads bound to
 * Model.FoundLead, creating each element only on the first call and reusing the cached field
 * afterwards. InitializeLeadTableWidgetP2GenElement creates the field set, then calls
 * InitializeLeadElement and adds the grid as its only child. The grid's ParentElement is read from
 * _fdsLeadTableWidgetP2Gen, so the field set has to exist before the grid is initialized. The grid
 * gets four header columns and a row creator that builds one row per result item, filling each
 * cell through its own initializer such as InitializeLeadIdColP2GenIdElement. When a result set is
 * present, a numbered paginator posts back to the LeadGoToPage action.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Crm.Models;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Utilities;
#region Generated Action Execution Namespaces


#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	


public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
{
	
	#region Element Initializators

// Element intitializing methods.
		#region Custom Element Intitializing Methods

/// <summary>
/// Initializes the LeadTableWidgetP2GenElement element.
/// </summary>
public virtual void InitializeLeadTableWidgetP2GenElement()
{
	// The null check makes repeated calls no-ops, so the field set and its children are built at
	// most once per controller instance.
	if (_fdsLeadTableWidgetP2Gen == null)
	{
		// One wrapper instance is shared by the help text, title and legend, so all three show the
		// same "Results" text.
		StringValueWrapper resources = new StringValueWrapper("Results");

		// ID:fdsLeadTableWidgetP2Gen
		_fdsLeadTableWidgetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsLeadTableWidgetP2Gen")
		{
			Controller = this
			, Id = "fdsLeadTableWidgetP2Gen"
			, ParentElement = _tblSupportMainTableTrRow1TdCell1FrmLeadSupport
			, HelpText = resources
			, Title = resources
			, Legend = resources
			, SentenceCode = "BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.fdsLeadTableWidgetP2Gen.ScreenElementHelpText"
		}; // MVCViewFieldSet

		// Element child items.
		_fdsLeadTableWidgetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The grid is initialized here, after _fdsLeadTableWidgetP2Gen is assigned, so that the
		// grid picks up this field set as its ParentElement.
		InitializeLeadElement();
		_fdsLeadTableWidgetP2Gen.ChildElements.Add(_grdLead);
	} // if (_fdsLeadTableWidgetP2Gen == null)
}
/// <summary>
/// Initializes the LeadElement element.
/// </summary>
public virtual void InitializeLeadElement()
{
	// The grid is cached like the field set, so a direct call after the field set was built adds
	// no second set of columns or paginators.
	if (_grdLead == null)
	{
		// The empty wrapper gives the grid blank help text and title; the visible caption comes
		// from the field set legend.
		StringValueWrapper search = new StringValueWrapper("");

		// CLASS:FenlalioGrid
		_grdLead = new MVCViewGrid("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.grdLead")
		{
			Controller = this
			, Id = "grdLead"
			, ValueNode = () => { return Model.FoundLead; }
			, ParentElement = _fdsLeadTableWidgetP2Gen
			, HelpText = search
			, Title = search
			, TableCssClass = "FenlalioGrid"
			, IsSelectable = false
		}; // MVCViewGrid

		// The paginator is attached only when a result set exists, because its page counts come
		// from that set.
		if(Model.FoundLead.Value != null)
		{
			// The paginator is sized from the result set's child node count and whether more child
			// nodes exist beyond those loaded.
			MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(
				Model.FoundLead.Value.ChildNodesCount
				, Model.FoundLead.Value.HasMoreChildNodes
				, _grdLead
				);

			// Page changes post back to LeadGoToPage on this controller and area, and the grid
			// uses this paginator as its active one.
			paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
			paginator.PostBackTrigger.AreaName = AREA_NAME;
			paginator.PostBackTrigger.ActionName = "LeadGoToPage";
			paginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
			_grdLead.Paginators.Add(paginator);
			_grdLead.ActivePaginator = paginator;
		}
		// The header widths add up to the full table: 20% for Id, 60% for Title, 10% for Status
		// and 10% for Select, which is 100%.
		MVCViewGridHeaderColumn leadIdCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdLeadIdColP2Gen@")
		{
			Id = "grdLead_thLeadIdCol"
			, Text = new StringValueWrapper("Id")
			, DisplayOrderBy = false
			, Width = new Unit("20%")
		}; // thLeadIdCol
		_grdLead.HeaderColumns.Add(leadIdCol);
		MVCViewGridHeaderColumn leadTitleCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdLeadTitleColP2Gen@")
		{
			Id = "grdLead_thLeadTitleCol"
			, Text = new StringValueWrapper("Title")
			, DisplayOrderBy = false
			, Width = new Unit("60%")
		}; // thLeadTitleCol
		_grdLead.HeaderColumns.Add(leadTitleCol);
		MVCViewGridHeaderColumn leadStatusCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.OpportunityDossierFromScratchSupportView.tdLeadStatusColP2Gen@")
		{
			Id = "grdLead_thLeadStatusCol"
			, Text = new StringValueWrapper("Status")
			, DisplayOrderBy = false
			, Width = new Unit("10%")
		}; // thLeadStatusCol
		_grdLead.HeaderColumns.Add(leadStatusCol);
		// The select column header has no sentence code and empty text, because the column only
		// holds a per-row link.
		MVCViewGridHeaderColumn leadSelect = new MVCViewGridHeaderColumn(null)
		{
			Id = "grdLead_thLeadSelect"
			, Text = new StringValueWrapper("")
			, DisplayOrderBy = false
			, Width = new Unit("10%")
		}; // thLeadSelect
		// Each row cell further down reuses these header Ids through HeaderId and repeats the
		// header widths.
		_grdLead.HeaderColumns.Add(leadSelect);
		// Declare the Row builder.
		MVCViewGridRowCreator<LeadSimpleSearchQueryResultSetModelValueNode> grdLead_rb = new MVCViewGridRowCreator<LeadSimpleSearchQueryResultSetModelValueNode>((rowIdxLead, item) =>
		{
			// Declaration of variables used for object initialization
			MVCViewSpan tempSpan;
			// Init the row
			MVCViewGridRow grdLead_row = new MVCViewGridRow(_grdLead, rowIdxLead, null)
			{
				Controller = this

				, IsVisible = (_grdLead as MVCViewElement).IsVisible
			}; // grdLead_row
			// Add the cell leadIdCol to the row grdLead_row
			MVCViewGridColumn leadIdCol_cell = new MVCViewGridColumn(grdLead_row, null)
			{
				Id = "grdLeadtd_thLeadIdCol"
				, HeaderId = "grdLead_thLeadIdCol"
				, Width = new Unit("20%")
			}; // leadIdCol_cell
			// Cells are added in header order, so the Id, Title, Status and Select columns line up
			// with the four headers.
			grdLead_row.Columns.Add(leadIdCol_cell);
			// Add item with tag spnId to the cell leadIdCol_cell
			tempSpan = InitializeLeadIdColP2GenIdElement(leadIdCol_cell, item, rowIdxLead);
			// The span returned for the row item goes straight into the cell, so any change to the
			// Id display happens in InitializeLeadIdColP2GenIdElement.
			leadIdCol_cell.Elements.Add(tempSpan);
			// Add the cell leadTitleCol to the row grdLead_row
			MVCViewGridColumn leadTitleCol_cell = new MVCViewGridColumn(grdLead_row, null)
			{
				Id = "grdLeadtd_thLeadTitleCol"
				, HeaderId = "grdLead_thLeadTitleCol"
				, Width = new Unit("60%")
			}; // leadTitleCol_cell
			grdLead_row.Columns.Add(leadTitleCol_cell);
			// Add item with tag spnLeadTitle to the cell leadTitleCol_cell
			tempSpan = InitializeLeadTitleColP2GenLeadTitleElement(leadTitleCol_cell, item, rowIdxLead);
			leadTitleCol_cell.Elements.Add(tempSpan);
			// Add the cell leadStatusCol to the row grdLead_row
			MVCViewGridColumn leadStatusCol_cell = new MVCViewGridColumn(grdLead_row, null)
			{
				Id = "grdLeadtd_thLeadStatusCol"
				, HeaderId = "grdLead_thLeadStatusCol"
				, Width = new Unit("10%")
			}; // leadStatusCol_cell
			grdLead_row.Columns.Add(leadStatusCol_cell);
			// Add item with tag spnLeadStatus to the cell leadStatusCol_cell
			tempSpan = InitializeLeadStatusColP2GenLeadStatusElement(leadStatusCol_cell, item, rowIdxLead);
			leadStatusCol_cell.Elements.Add(tempSpan);
			// Add the cell leadSelect to the row grdLead_row
			MVCViewGridColumn leadSelect_cell = new MVCViewGridColumn(grdLead_row, null)
			{
				Id = "grdLeadtd_thLeadSelect"
				, HeaderId = "grdLead_thLeadSelect"
				, Width = new Unit("10%")
			}; // leadSelect_cell
			grdLead_row.Columns.Add(leadSelect_cell);
			// Add item with tag lbtLeadSelect1 to the cell leadSelect_cell
			MVCViewLink tempLink = InitializeLeadSelect1P3GenElement(leadSelect_cell, item, rowIdxLead);
			// The select cell holds a link instead of a span. It is built by its own initializer
			// with the same cell, item and row index.
			leadSelect_cell.Elements.Add(tempLink);
			// Return the created row.
			 return grdLead_row;
		}); // grdLead_rb
		// Assign the row builder or the row collection
		_grdLead.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LeadSimpleSearchQueryResultSetModelValueNode, LeadSimpleSearchQueryResultSetModel>(Model.FoundLead, grdLead_rb);
		// When FoundLead exists and is enabled, it is tagged with an identifier named after the
		// grid Id "grdLead", which ties the model node to this element.
		if (!ReferenceEquals(Model.FoundLead, null) && Model.FoundLead.IsEnabled)
		{
			MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.FoundLead);
				identifier.Name = _grdLead.Id;
			Model.FoundLead.NodeId = identifier;
		} // if (!ReferenceEquals(Model.FoundLead, null))
	} // if (_grdLead == null)
}
/// <summary>
/// Initializes the LeadIdColP2GenIdElement element.
/// </summary>
public virtual MVCViewSpan InitializeLeadIdColP2GenIdElement(MVCViewElement leadIdColColumn, AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode item, int rowIdxLead)
{
	// The span Id carries the row index, so row 3 gets "tdLeadIdColP2Gen_spnId_3". The ValueNode
	// lambda captures this row's item and reads its Id only when it is evaluated.
	MVCViewSpan spnLeadId = new MVCViewSpan(null)
	{
		Controller = this
		, Id = string.Format("tdLeadIdColP2Gen_spnId_{0}", rowIdxLead)
		, ValueNode = () =>
				{
					return item.Value.Id;
				}
		, ParentElement = leadIdColColumn
	}; // spnLeadId

	// The text is the item's Id node only when both the item and its Id have values. Otherwise it
	// is null, and the sentence values block below is skipped.
	spnLeadId.Text = item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null;
	// Provide the sentence values for the element id
    if (spnLeadId.Text is StringFormatValueWrapper)
    {
        // The sentence values are collected only when the text is a format wrapper. Each of its
        // values becomes one entry, in the wrapper's order.
        List<object> sentenceValues = new List<object>();
        StringFormatValueWrapper id_spnLeadId = spnLeadId.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> valueWrapper in id_spnLeadId.Values)
        {
            // Each entry has an empty type, and a value that is missing falls back to an empty
            // string, so the list keeps one entry per format value.
            sentenceValues.Add(new { type = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
        }
        // The list is serialized as JSON into the data-sentencevalues attribute of the rendered
        // span.
        spnLeadId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
    }

	// Provide the node data for the element
	if (item.HasValue && null != item.Value.Id && item.Value.Id.IsEnabled)
	{
		// An enabled Id node gets an identifier whose name equals the span Id built above, so the
		// node and the span match row by row.
		MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Id);
		identifier.Name = string.Format("tdLeadIdColP2Gen_spnId_{0}", rowIdxLead);
		item.Value.Id.NodeId = identifier;
	} // if (null != item.Value.Id)

	// The row creator adds the returned span to the Id cell.
	return spnLeadId;
}


		#endregion
	#endregion

} // class OpportunityDossierFromScratchSupportViewSupportControllerGenerated
} // namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
