/*
 * Builds, on demand, part of the element tree for the buyer catalog edit screen: a row and cell of
 * the price list container table holding a 70%-wide header table, whose one row has a "Supplier"
 * label cell and a supplier drop-down cell, plus a separator row and a supplier business card row.
 * Each initializer creates its element only while the backing field is null, so calling it again
 * is a no-op. It sets the element's parent from the parent's field, then builds its children and
 * adds them in order. Parents must therefore be assigned before their children are initialized,
 * and the model's current catalog must be loaded before the drop-down is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DependencyInjection;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Conventions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Security;

using AlneDex.ReferenceData.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Client.Models;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Services;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Utilities;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Views;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Business line controller generated.
    /// Can be extended with additional control elements and properties.
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Control elements

        /// <summary>
        /// Initializes row containing priceListHeder.
        /// </summary>
        public virtual void InitializePriceListContainerTableRow1Element()
        {
            // The null guard makes this method run once; later calls leave the existing row and
            // its cells untouched.
            if (this._tblPriceListContainerTableTrRow1 == null)
            {
                // The parent is read from the container table field at this moment, so that table
                // has to be assigned first for the row to point at it.
                this._tblPriceListContainerTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "tblPriceListContainerTable_trRow1", ParentElement = _tblPriceListContainerTable };
                _tblPriceListContainerTableTrRow1.Cells = new MVCViewTableCellCollection();

                // The cell is initialized after this row's field is set, so the cell's parent
                // resolves to this row; initializing it first would also leave its field null when
                // it is added below.
                InitializePriceListContainerTableRow1Cell1Element();
                _tblPriceListContainerTableTrRow1.Cells.Add(_tblPriceListContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes cell Containing priceListHeder.
        /// </summary>
        public virtual void InitializePriceListContainerTableRow1Cell1Element()
        {
            if (this._tblPriceListContainerTableTrRow1TdCell1 == null)
            {
                this._tblPriceListContainerTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblPriceListContainerTable_trRow1_tdCell1", ParentElement = _tblPriceListContainerTableTrRow1 };
                _tblPriceListContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePriceListHeaderTableElement();
                _tblPriceListContainerTableTrRow1TdCell1.ChildElements.Add(_tblPriceListHeaderTable);
            }
        }

        /// <summary>
        /// Initializes pricelisttable containing supplierGen.
        /// </summary>
        public virtual void InitializePriceListHeaderTableElement()
        {
            if (this._tblPriceListHeaderTable == null)
            {
                // The 70% width is given as a percentage unit, relative to the enclosing container
                // cell rather than a fixed pixel size.
                this._tblPriceListHeaderTable = new MVCViewTable(null) { Controller = this, Id = "tblPriceListHeaderTable", Width = new Unit("70%"), ParentElement = _tblPriceListContainerTableTrRow1TdCell1 };
                _tblPriceListHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializePriceListHeaderTableRow2Element();
                _tblPriceListHeaderTable.ChildElements.Add(_tblPriceListHeaderTableTrRow2);
            }
        }

        /// <summary>
        /// Initializes row. Supplier name and endDate.
        /// </summary>
        public virtual void InitializePriceListHeaderTableRow2Element()
        {
            if (this._tblPriceListHeaderTableTrRow2 == null)
            {
                this._tblPriceListHeaderTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "tblPriceListHeaderTable_trRow2", ParentElement = _tblPriceListHeaderTable };
                _tblPriceListHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                // The order of the two Add calls fixes the column order: the label cell comes
                // first, then the drop-down cell.
                InitializePriceListHeaderTableRow2Cell1Element();
                _tblPriceListHeaderTableTrRow2.Cells.Add(_tblPriceListHeaderTableTrRow2TdCell1);

                InitializePriceListHeaderTableRow2Cell2Element();
                _tblPriceListHeaderTableTrRow2.Cells.Add(_tblPriceListHeaderTableTrRow2TdCell2);
            }
        }

        /// <summary>
        /// Initializes cell Supplier name.
        /// </summary>
        public virtual void InitializePriceListHeaderTableRow2Cell1Element()
        {
            if (this._tblPriceListHeaderTableTrRow2TdCell1 == null)
            {
                // The "Label" and "Field" CSS classes on the two cells of this row distinguish the
                // caption column from the input column.
                this._tblPriceListHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblPriceListHeaderTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _tblPriceListHeaderTableTrRow2 };
                _tblPriceListHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSupplierGenElement();
                _tblPriceListHeaderTableTrRow2TdCell1.ChildElements.Add(_lblSupplierGen);
            }
        }

        /// <summary>
        /// Initializes label: Supplier.
        /// </summary>
        public virtual void InitializeSupplierGenElement()
        {
            if (this._lblSupplierGen == null)
            {
                // One wrapper holding "Supplier" is shared by the help text, title and text, so
                // all three show the same caption.
                StringValueWrapper valueWrapperlblSupplierGen = new StringValueWrapper("Supplier");
                this._lblSupplierGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblSupplierGen") { Controller = this, Id = "lblSupplierGen", ParentElement = _tblPriceListHeaderTableTrRow2TdCell1, HelpText = valueWrapperlblSupplierGen, Title = valueWrapperlblSupplierGen, Text = valueWrapperlblSupplierGen };

                // Only a format-style text wrapper has sentence values. In that case each value
                // becomes an object with an empty Identifier and the value, and the list is
                // serialized into the data-sentencevalues HTML attribute. With a plain string
                // wrapper nothing is added.
                if (this._lblSupplierGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValuesObjects = new List<object>();
                    StringFormatValueWrapper stringFormatWrapper = _lblSupplierGen.Text as StringFormatValueWrapper;
                    foreach (var item in stringFormatWrapper.Values)
                    {
                        // A missing value becomes an empty string. For example, values ("A", none)
                        // serialize as [{Identifier:"",Value:"A"},{Identifier:"",Value:""}].
                        object el = new { Identifier = string.Empty, Value = item.HasValue ? item.Value : string.Empty };
                        sentenceValuesObjects.Add(el);
                    }
                    _lblSupplierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesObjects);
                }
            }
        }

        /// <summary>
        /// Initializes cell (Select) elements for choosing a supplier.
        /// </summary>
        public virtual void InitializePriceListHeaderTableRow2Cell2Element()
        {
            if (this._tblPriceListHeaderTableTrRow2TdCell2 == null)
            {
                this._tblPriceListHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tblPriceListHeaderTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _tblPriceListHeaderTableTrRow2 };
                _tblPriceListHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSupplierListSelectElement();
                _tblPriceListHeaderTableTrRow2TdCell2.ChildElements.Add(_selSupplierListSelect);
            }
        }

        /// <summary>
        /// Initializes select element for choosing a supplier.
        /// </summary>
        public virtual void InitializeSupplierListSelectElement()
        {
            if (this._selSupplierListSelect == null)
            {
                // The empty wrapper is used only for help text and title; the drop-down gets no
                // Text of its own.
                StringValueWrapper valueWrapperselSupplierListSelect = new StringValueWrapper("");
                // ValueNode is a lambda, so the bound model value is looked up when it is
                // evaluated. The option list, however, reads Model.CurrentCatalog.Value
                // immediately. It yields one option per catalog supplier entry, with the company
                // name as text and the entry Id as value. An option is selected only if the chosen
                // supplier id has a value equal to that entry's Id. When no id is chosen, && stops
                // before the entry's Id.Value is read.
                this._selSupplierListSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerCatalogEdit.selSupplierListSelect") { Controller = this, Id = "selSupplierListSelect", Name = "selSupplierListSelect", ValueNode = () => { return Model.SelectedPriceListSupplierId; }, ParentElement = _tblPriceListHeaderTableTrRow2TdCell2, HelpText = valueWrapperselSupplierListSelect, Title = valueWrapperselSupplierListSelect, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.None, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<CatalogSupplierDataModelValueNode, CatalogSupplierDataModel>(Model.CurrentCatalog.Value.CatalogSupplierData, new MVCViewOptionValueNodeCreator<CatalogSupplierDataModelValueNode, CatalogSupplierDataModel>(item => { return new MVCViewOption(null) { Text = item.Value.CompanyName, Value = item.Value.Id, Selected = Model.SelectedPriceListSupplierId.HasValue && Model.SelectedPriceListSupplierId.Value.Equals(item.Value.Id.Value) }; })) };

                // A change sends an AJAX GET to BuyerCatalogEdit/UpdateSupplierBusinessCard while
                // blocking the form. The supplierCatalogId argument is taken from the drop-down's
                // current value and URI-encoded.
                this._selSupplierListSelect.OnChange.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "BuyerCatalogEdit", ActionName = "UpdateSupplierBusinessCard", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument() { Name = "supplierCatalogId", Value = new MVCViewFormElementArgumentValue() { Element = () => { return _selSupplierListSelect; }, AddEncodeUri = true } }}) });

                // The node identifier is assigned only when the model node exists and is enabled;
                // a null or disabled node is left without one.
                if (Model.SelectedPriceListSupplierId != null && Model.SelectedPriceListSupplierId.IsEnabled)
                {
                    // The identifier's name matches the drop-down's Name attribute,
                    // "selSupplierListSelect".
                    Model.SelectedPriceListSupplierId.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedPriceListSupplierId) { Name = "selSupplierListSelect" };
                }

                // The action key passed here names the same action that the OnChange trigger above
                // calls.
                GetServiceActionConfiguration(new[] { "BuyerCatalogEdit.UpdateSupplierBusinessCard" }, _selSupplierListSelect);
            }
        }

        /// <summary>
        /// Initializes row.
        /// </summary>
        public virtual void InitializePriceListContainerTableRowSeparatorElement()
        {
            if (this._tblPriceListContainerTableTrRowSeparator == null)
            {
                // Unlike the other rows, the separator row gets no cell collection.
                this._tblPriceListContainerTableTrRowSeparator = new MVCViewTableRow(null) { Controller = this, Id = "tblPriceListContainerTable_trRowSeparator", ParentElement = _tblPriceListContainerTable };
            }
        }

        /// <summary>
        /// Initializes row for Supplier business card.
        /// </summary>
        public virtual void InitializeSupplierBusinessCardRowElement()
        {
            if (_trSupplierBusinessCardRow == null)
            {
                // Visibility is a delegate, so it is re-read from the model each time it is
                // evaluated. The business card row shows only while a supplier id has a value.
                this._trSupplierBusinessCardRow = new MVCViewTableRow(null) { Controller = this, Id = "trSupplierBusinessCardRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.SelectedPriceListSupplierId.HasValue; }), ParentElement = _tblPriceListContainerTable };
                _trSupplierBusinessCardRow.Cells = new MVCViewTableCellCollection();

                // The business card row has one cell, built after the row field is assigned so
                // that the cell can use the row as its parent.
                InitializeSupplierBusinessCardRowCell1Element();
                _trSupplierBusinessCardRow.Cells.Add(_trSupplierBusinessCardRowTdCell1);
            }
        }

        #endregion
    }
}
