/*
 * Builds part of a screen's element tree: a search-row field cell holding a country drop-down,
 * that row's validation cell, a separator row, and a "selected recipients" row whose field set
 * holds a recipients table and a none-selected element. Each Initialize method creates its element
 * only when its backing field is null, stores it in that field, then initializes each child and
 * adds it, so repeated calls reuse the same instances. A child reads its parent from the parent's
 * field, so the parent's initializer must store itself before it initializes its children. The
 * drop-down binds to the model's search-criteria country code and lists the model's location
 * reference data.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Core.Controllers;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
    {
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element() 
        {
            // The null check makes this method idempotent; a second call leaves the existing cell
            // and its children untouched.
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 == null)
            {
                var thisController = this;
                // ParentElement reads the row field at the moment of this call, so the row's
                // initializer should run first; otherwise the cell gets whatever that field holds
                // then, possibly null.
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2",
CssClass = "Field",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5

                };
                // The field is stored before the child initializer runs because the child takes
                // this field as its ParentElement; reversing the order would give the select a
                // null parent on first build.
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = element;
                // The collection must exist before the Add below; a fresh collection is only
                // created here, inside the null check.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the select was already built elsewhere, this call does nothing and the
                // existing instance is added to this cell.
                InitializeCountry2FIdElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements.Add(_selCountry2FId);
            }
        }
        
        public virtual void InitializeCountry2FIdElement() 
        {
            if (this._selCountry2FId == null) 
            {
                var helpText = new StringValueWrapper("");
                var thisController = this;
                // ValueNode is a lambda, so the bound country code is read from the current model
                // whenever it is evaluated, not captured at build time.
                var element = new MVCViewSelect("BusinessLine.Tendering.SelectRecipientsForDocuments.selCountry2FId")
                {
                    Controller = this,
Id = "selCountry2FId",
Name = "selCountry2FId",
ValueNode = () => base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode,
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2,
HelpText = helpText,
Title = helpText,
LoadMSDropdownScript = false,
DropDownOrientation = MVCViewEnumDropDownOrientation.BelowLeft

                };
                // The field is set before options and node identifiers are attached, so the
                // element is reachable through the controller even while it is still being
                // configured.
                thisController._selCountry2FId = element;
                // The option list comes from the model at initialization time; the creator below
                // turns each entry into one option.
                var itemsList6005 = base.Model.GetLocationRefDataList();
                var creator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(itemsList6005,
                    new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(item => 
					{
						// An option is marked selected only when the criteria's CountryCode has a
						// value equal to the item's Code value; with no country chosen, no option
						// is selected. Its Text comes from the item's Description and its Value
						// from the item's Code.
						return new MVCViewOption(null) 
								{ Text = new StringValueWrapper(item.Value.Description.Value),Value = item.Value.Code,Selected = base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.HasValue  && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value.Equals(item.Value.Code.Value) };
					}));
                element.ItemCreator = creator;
                // NodeId is attached only when the search criteria exist, CountryCode is non-null
                // and IsEnabled is exactly true, so a disabled or missing field gets no
                // identifier.
                if (base.Model.CompaniesMessageRecipientsSearchCriteria.HasValue && base.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode != null && this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.IsEnabled == true)
                {
                    // The identifier wraps the CountryCode node and takes the select's Name, which
                    // ties the model node to this drop-down.
                    var nodeId =  new MVCViewElementNodeIdentifier(this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode);
                    nodeId.Name="selCountry2FId";
                    this.Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of the same search row with the "Validation" style; it has no
        /// children of its own.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element() 
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 == null)
            {
                var thisController = this;
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell3",
CssClass = "Validation",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5

                };
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = element;
            }
        }
        
        /// <summary>
        /// Separator row placed directly in the main table, holding a single cell with no content.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Element() 
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 == null)
            {
                var thisController = this;
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable

                };
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = element;
                // Cells must be created before the Add below; the row's field is already set so
                // the cell can use it as its parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1);
            }
        }
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator2Cell1Element() 
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 == null)
            {
                var thisController = this;
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator2_tdCell1",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2

                };
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = element;
            }
        }
        
        /// <summary>
        /// Row in the main table that hosts the selected-recipients area in one cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowElement() 
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow == null)
            {
                var thisController = this;
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable

                };
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell);
            }
        }
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellElement() 
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell == null)
            {
                var thisController = this;
                // ColumnSpan 3 makes this single cell cover three columns of the main table.
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trSelectedRecipientsRow_tdSelectedRecipientsSelectedCell",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow

                    ,ColumnSpan = new IntValueWrapper(3)
                };
                thisController._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = element;
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in call order: the field set first, then the break line,
                // which fixes their order inside the cell.
                InitializeSelectedRecipientsFieldSet1P2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(_fdsSelectedRecipientsFieldSet1P2Gen);
                InitializeMainFormContainerTableRow1Cell1MainTableSelectedRecipientsRowSelectedRecipientsSelectedCellBreakLineElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine);
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeSelectedRecipientsFieldSet1P2GenElement() 
        {
            if (this._fdsSelectedRecipientsFieldSet1P2Gen == null) 
            {
                // One wrapper instance is shared as help text, title and legend, so all three show
                // the same text; SentenceCode names the key associated with that text.
                var helpText = new StringValueWrapper("Selected companies recipients:");
                var thisController = this;
                var element = new MVCViewFieldSet("BusinessLine.Tendering.SelectRecipientsForDocuments.fdsSelectedRecipientsFieldSet1P2Gen")
                {
                    Controller = this,
Id = "fdsSelectedRecipientsFieldSet1P2Gen",
ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell,
HelpText = helpText,
Title = helpText,
Legend = helpText,
SentenceCode = "BusinessLine.Tendering.SelectRecipientsForDocuments.fdsSelectedRecipientsFieldSet1P2Gen.ScreenElementHelpText"

                };
                // Stored before its children are built because the recipients table uses this
                // field as its ParentElement.
                thisController._fdsSelectedRecipientsFieldSet1P2Gen = element;
                _fdsSelectedRecipientsFieldSet1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The recipients table is added before the none-selected element, so it comes
                // first among the field set's children.
                InitializeCompaniesMessageRecipientsTableElement();
                _fdsSelectedRecipientsFieldSet1P2Gen.ChildElements.Add(_tblCompaniesMessageRecipientsTable);
                InitializeNoneSelected1GenElement();
                _fdsSelectedRecipientsFieldSet1P2Gen.ChildElements.Add(_spnNoneSelected1Gen);
            }
        }
        
        /// <summary>
        /// Table whose only child is the recipients repeater; the repeater's own initializer is
        /// expected to use this table's field as its parent.
        /// </summary>
        public virtual void InitializeCompaniesMessageRecipientsTableElement() 
        {
            if (this._tblCompaniesMessageRecipientsTable == null)
            {
                var thisController = this;
                var element = new MVCViewTable(null)
                {
                    Controller = this,
Id = "tblCompaniesMessageRecipientsTable",
ParentElement = this._fdsSelectedRecipientsFieldSet1P2Gen

                };
                // The field is assigned before the repeater is initialized so the repeater can
                // find this table as its parent.
                thisController._tblCompaniesMessageRecipientsTable = element;
                _tblCompaniesMessageRecipientsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCompaniesMessageRecipientsTableCompaniesMessageRecipientsRepeaterElement();
                // If the repeater already existed, the initializer above skips creation and the
                // existing repeater is added here.
                _tblCompaniesMessageRecipientsTable.ChildElements.Add(_tblCompaniesMessageRecipientsTableRptCompaniesMessageRecipientsRepeater);
            }
        }
    }
}
