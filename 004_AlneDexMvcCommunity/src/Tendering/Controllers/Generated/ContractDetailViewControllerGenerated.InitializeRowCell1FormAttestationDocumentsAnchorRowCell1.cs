/*
 * Builds part of the contract detail view's element tree, on demand. It covers the anchor row's
 * cell with its "Attestation Documents" anchor bar, and the attestation documents row. That row's
 * cell nests a header table, a row, a cell and a container table that leads to an envelope item
 * repeater, followed by a history div. Each method creates its element only while the backing
 * field is null, links it to its parent through ParentElement, gives it an empty child or cell
 * collection, calls the next method down and adds the child that method stored, so calls must run
 * from parent to child.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.DataModel;
using AlneDex.Mvc.Community.Tendering.Models;
using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
using global::Fenlalio.CommonLibrary.Services.Contracts;
using global::Fenlalio.CommonLibrary.MvcLib.Services;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
using global::System.Web.Mvc;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using global::Fenlalio.CommonLibrary.MvcLib.Grid;
using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using global::Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
public abstract partial class ContractDetailViewControllerGenerated:CommunityControllerBase<ContractDetailViewModel>
{

	/// <summary>
	/// Creates the anchor row's cell once. The collection setup and child wiring sit inside the
	/// null check, so later calls leave the existing cell and its children untouched.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowCell1Element()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1 == null)
		{
			// ParentElement is read from the row field at this moment, so the anchor row must
			// already be initialized; otherwise the cell is built with a null parent and nothing
			// here links it again.
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsAnchorRow_tdCell1",
				ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow
			};
		// The collection is assigned before the child is initialized and added, since the Add
		// below needs a non-null collection to add into.
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// If an earlier direct call already set the anchor bar field, this call does nothing, and
		// that existing instance is the one added below.
		InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowCell1AttestationDocumentsAnchorBarElement();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1AncbarAttestationDocumentsAnchorBar);
		};
	}

	/// <summary>
	/// Builds the anchor bar: a named anchor "AttestationDocuments" that in-page links can jump to,
	/// plus a link back to "#Top".
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowCell1AttestationDocumentsAnchorBarElement()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1AncbarAttestationDocumentsAnchorBar == null)
		{
			// One wrapper instance serves as both HelpText and Title, so both show the same "Back
			// To Top" text.
			var HelpTextTitleExp = new StringValueWrapper("Back To Top");
      // The same long key string is given to the bar and to its inner anchor. The link text comes
      // from the global sentence lookup, with the default value passed as the second argument.
      // Each Id is the parent's Id with a new segment appended; for example, the bar's Id is the
      // cell's Id plus "_ancbarAttestationDocumentsAnchorBar", and changing one Id without the
      // others breaks that pattern.
      _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1AncbarAttestationDocumentsAnchorBar = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsAnchorRow_tdCell1_ancbarAttestationDocumentsAnchorBarAttestationDocumentsAnchor")
      {
			Controller = this,
			Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsAnchorRow_tdCell1_ancbarAttestationDocumentsAnchorBar",
			CssClass="AnchorContainer",
			ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1,
			HelpText = HelpTextTitleExp,
			Title = HelpTextTitleExp,
			
			
			GoToTop = new MVCViewLink(null)
			{
				Id = "GoToTop",
				CssClass = "AnchorLink",
				Text = new StringValueWrapper()
				{
					Value = GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)
				},				Href = new StringValueWrapper()
				{
					Value = "#Top"
				},									
			},																														
			
			
			Anchor=new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsAnchorRow_tdCell1_ancbarAttestationDocumentsAnchorBarAttestationDocumentsAnchor"){
				Id = "AttestationDocumentsAnchor",
				CssClass="AnchorLabel",
				Text= new StringValueWrapper("Attestation Documents"),
				Name = new StringValueWrapper()
				{
					Value = "AttestationDocuments"
				},									
			},
		};
		};
	}

	/// <summary>
	/// Builds the row that hosts the attestation documents. Unlike the other elements here, it
	/// carries a visibility rule.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowElement()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow == null)
		{
			// The IsVisible delegate reads Model.HasAuxFiles when it is invoked, not when the row
			// is built. The row therefore shows only while that value is true at the time it is
			// read, and Model must be set by then.
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow",
				IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.HasAuxFiles.Value.Value; })	,
        ParentElement = _tblContainerTrContentRowTdCell1TblForm
			};
		// Rows hold a Cells collection rather than ChildElements. It is created before the cell
		// method runs so the Add below has a target.
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow.Cells = new MVCViewTableCellCollection();
		// The cell method reads this row field as its parent, which is why the row is assigned
		// first.
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1Element();
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1);
		};
	}

	/// <summary>
	/// The documents cell gets two children, the header table first and the history div second; the
	/// order of the Add calls fixes their order in ChildElements.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1Element()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1 == null)
		{
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1",
				ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRow
			};
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderElement();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader);
		// Added second, so the history div follows the header table in the collection; swapping
		// these two steps would swap their order.
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivElement();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv);
		};
	}

	/// <summary>
	/// The header table carries the "WidgetTable" CSS class, and row 1 is its only child.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderElement()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader == null)
		{
			// Its parent is the documents cell, which must already exist when this runs.
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader = new MVCViewTable(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader",
				CssClass = "WidgetTable",
				ParentElement =_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1
			};
		// Tables here use ChildElements, not Cells, to hold their rows.
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Element();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1);
		};
	}

	/// <summary>
	/// Follows the same row pattern as the documents row but has no visibility rule: one row
	/// holding one cell.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Element()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1 == null)
		{
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1",
        ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeader
			};
		// Created before the cell is initialized, so the Add below never targets a null
		// collection.
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1.Cells = new MVCViewTableCellCollection();
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1Element();
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1);
		};
	}

	/// <summary>
	/// This cell wraps a single container table.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1Element()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1 == null)
		{
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1",
				ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1
			};
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerElement();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer);
		};
	}

	/// <summary>
	/// The container table is the innermost element built here, and it holds the envelope item
	/// repeater.
	/// </summary>
	public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerElement()
	{
		if (_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer == null)
		{
			_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer = new MVCViewTable(null)
			{
				Controller = this,
				Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer",
				ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1
			};
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Relies on the repeater's initializer setting its field before the Add, and on this
		// table's field already being set so the repeater can take it as its parent.
		InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterElement();
		_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainer.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1TblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater);
		};
	}

}
}
