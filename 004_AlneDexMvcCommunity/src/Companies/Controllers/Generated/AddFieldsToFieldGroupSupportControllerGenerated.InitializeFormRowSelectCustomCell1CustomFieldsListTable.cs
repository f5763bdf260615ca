/*
 * Builds the view-element tree for the custom-fields list table inside the "select custom" form
 * row cell, with one repeated table row for each entry in Model.AvailableCustomFields. The table
 * initializer creates the table, its header row and the repeater, and attaches the repeater as the
 * table's child. The repeater receives a creator callback that, for each item and row index, calls
 * the row initializer, which in turn calls one initializer per cell. Table and repeater are held
 * in controller fields and built once. Row, cell and label elements are rebuilt on each callback
 * and get row-indexed Ids.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.Aspects;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    /// <summary>
    /// This class is responsible for storing generated controls methods.
    /// </summary>
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel> {

        /// <summary>
        /// Builds the custom-fields table and attaches its header row and repeater; the parent cell
        /// field _trFormRowSelectCustomTdCell1 is read as is, so it should already be set before
        /// this runs.
        /// </summary>
        public virtual void InitializeFormRowSelectCustomCell1CustomFieldsListTableElement() {
            // The null check on the field makes repeated calls a no-op; an existing table keeps
            // its header and children and is not rebuilt.
            if(ReferenceEquals(this._trFormRowSelectCustomTdCell1TblCustomFieldsListTable, null)) {
                this._trFormRowSelectCustomTdCell1TblCustomFieldsListTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "trFormRowSelectCustom_tdCell1_tblCustomFieldsListTable", CssClass = "CustomFieldsListTable", ParentElement = _trFormRowSelectCustomTdCell1 };
                this._trFormRowSelectCustomTdCell1TblCustomFieldsListTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The header row initializer fills the header row field, so it must run before the
                // next line reads that field into HeaderRow.
                this.InitializeFormRowSelectCustomCell1CustomFieldsListTableHeaderRowElement();
                this._trFormRowSelectCustomTdCell1TblCustomFieldsListTable.HeaderRow = this._trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow;
                // The repeater's ParentElement is read from the table field, so the table must
                // already be assigned (done above) before this call.
                this.InitializeCustomFieldsListElement();
                this._trFormRowSelectCustomTdCell1TblCustomFieldsListTable.ChildElements.Add(this._rptCustomFieldsList);
            }

        }
        /// <summary>
        /// Creates the repeater once, binds it to Model.AvailableCustomFields, and gives it a
        /// per-item creator that builds each repeated row.
        /// </summary>
        public virtual void InitializeCustomFieldsListElement() {
            if(ReferenceEquals(this._rptCustomFieldsList, null)) {
                // ValueNode is a lambda, so the model's AvailableCustomFields is read when the
                // repeater evaluates it, not captured now.
                this._rptCustomFieldsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null) { Controller = this, Id = "rptCustomFieldsList", ValueNode = () => Model.AvailableCustomFields, ParentElement = _trFormRowSelectCustomTdCell1TblCustomFieldsListTable };
                // The creator callback runs once per item with that item's row index; each call
                // builds a fresh repeater element holding exactly one item, whose only element is
                // the table row.
                var elementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Models.CompanyRegistryFieldModelValueNode>(
                                    (rowIdxCustomFieldsList, item) => {
                                    var repeaterElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptCustomFieldsList, rowIdxCustomFieldsList, null) { Controller = this };

                                    var item1CustomFieldsList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null);
                                    item1CustomFieldsList.ParentElement = repeaterElement;
                                    repeaterElement.Items.Add(item1CustomFieldsList);
                                    // The row is parented to the item wrapper rather than to the
                                    // repeater element, and the row index flows down so every
                                    // nested Id is unique per row.
                                    var customFieldsListItemItemRowCustomFieldsListItemCustomFieldsListItemRowElement = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowElement(item1CustomFieldsList, item, rowIdxCustomFieldsList);
                                    item1CustomFieldsList.Elements.Add(customFieldsListItemItemRowCustomFieldsListItemCustomFieldsListItemRowElement);
                                    return repeaterElement;
                                });
                // Unlike ValueNode, this passes the AvailableCustomFields instance as it is at
                // this moment; replacing the model collection later does not update the element
                // creator.
                this._rptCustomFieldsList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Models.CompanyRegistryFieldModelValueNode, Models.CompanyRegistryFieldModel>(this.Model.AvailableCustomFields, elementCreator);
                // A missing or disabled collection gets no node identifier; otherwise its
                // identifier is named to match the repeater Id "rptCustomFieldsList".
                if(!ReferenceEquals(this.Model.AvailableCustomFields, null) && this.Model.AvailableCustomFields.IsEnabled) {
                    var nId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AvailableCustomFields);
                    nId.Name = "rptCustomFieldsList";
                    this.Model.AvailableCustomFields.NodeId = nId;
                }
            }

        }
        /// <summary>
        /// Builds one table row for an item by calling each cell initializer with the new row as
        /// parent and adding the returned cell to Cells.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList) {
            // For row index 2 the Id becomes
            // "rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_2"; every
            // cell and label Id in the row extends this prefix.
            var _tr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}", rowIdxCustomFieldsList), ParentElement = parent };
            _tr.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            var _customFieldsItemItemRowCustomFieldsListItemCell1 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_customFieldsItemItemRowCustomFieldsListItemCell1);
            var _customSystemCustomFieldsItemItemRowCustomFieldsListItemCell1 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomSystemElement(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_customSystemCustomFieldsItemItemRowCustomFieldsListItemCell1);
            var _isCustomFieldCustomFieldsItemItemRowCustomFieldsListItemCell2 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell2Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_isCustomFieldCustomFieldsItemItemRowCustomFieldsListItemCell2);
            var _displayNamkaCustomFieldsItemItemRowCustomFieldsListItemCell3 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell3Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_displayNamkaCustomFieldsItemItemRowCustomFieldsListItemCell3);
            var _fieldTypeCustomFieldsItemItemRowCustomFieldsListItemCell4 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell4Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_fieldTypeCustomFieldsItemItemRowCustomFieldsListItemCell4);
            var _fieldDataTypeCustomFieldsItemItemRowCustomFieldsListItemCell5 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell5Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_fieldDataTypeCustomFieldsItemItemRowCustomFieldsListItemCell5);
            var _displayOrderCustomFieldsItemItemRowCustomFieldsListItemCell6 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell6Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_displayOrderCustomFieldsItemItemRowCustomFieldsListItemCell6);
            var _customFieldsConfigDefIdCustomFieldsItemItemRowCustomFieldsListItemCell7 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell7Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_customFieldsConfigDefIdCustomFieldsItemItemRowCustomFieldsListItemCell7);
            // Cell0 is added after Cell7, so in the Cells collection it comes last despite its
            // number; reordering these calls changes the cell order.
            var _checkboxCustomFieldsListItemRowCustomFieldsListItemCell0 = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell0Element(_tr, item, rowIdxCustomFieldsList);
            _tr.Cells.Add(_checkboxCustomFieldsListItemRowCustomFieldsListItemCell0);

            return _tr;
        }
        /// <summary>
        /// Builds the cell that shows a known field type's translated label, with the label as its
        /// single child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _td = null;
            // Visibility is a delegate evaluated later, so it follows the item's current
            // KnownFieldType; the cell is shown only when a known type is set.
            _td = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1", rowIdxCustomFieldsList), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => item.Value.KnownFieldType.HasValue), ParentElement = parent };
            _td.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            var _colonaCustomFieldsItemItemRowCustomFieldsListItemCell1CustomFieldsListItemLabel = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemLabelElement(_td, item, rowIdxCustomFieldsList);
            _td.ChildElements.Add(_colonaCustomFieldsItemItemRowCustomFieldsListItemCell1CustomFieldsListItemLabel);
            return _td;
        }

        /// <summary>
        /// Creates the label for the known field type, sets its text from the type node, and links
        /// the node back to the label through a node identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomFieldsListItemLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList) {
            // Registers the known-field screen code that prefixes the label's resource key built
            // below.
            this.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryKnownField");
            // The label's resource key is built from KnownFieldType.Value when the label is
            // created; an item without a KnownFieldType value gets the bare prefix, since an unset
            // nullable enum's ToString() is empty (the visibility test on the parent cell comes
            // later). For example, a known field type of Name gives the key
            // "Community.Companies.CompanyRegistryKnownField.Name".
            var _lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistryKnownField." + item.Value.KnownFieldType.Value.ToString()) { Controller = this, Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemLabel", rowIdxCustomFieldsList), ValueNode = () => item.Value.KnownFieldType, ParentElement = parent };
            // Text is the KnownFieldType node only when both the item and its known type have
            // values; otherwise it is null and the next check fails.
            _lbl.Text = item.HasValue && item.Value.KnownFieldType.HasValue ? item.Value.KnownFieldType : null;
            // When the text is a format wrapper, its values are serialized into a
            // data-sentencevalues attribute as key/value pairs with empty keys, and a value
            // without content is written as an empty string.
            if(_lbl.Text is StringFormatValueWrapper) {
                var formatTexts = new List<object>();
                var stringFormatValueWrapper = _lbl.Text as StringFormatValueWrapper;
                foreach(var value in stringFormatValueWrapper.Values)
                    formatTexts.Add(new KeyValuePair<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                // The list keeps the wrapper's value order, so the attribute holds one pair per
                // value in that same order.
                _lbl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatTexts);
            }
            // Only an enabled KnownFieldType on an item with a value gets a node identifier; its
            // name equals the label's Id for this row, e.g. row 0 ends in
            // "_0_tdCustomFieldsListItemCell1_lblCustomFieldsListItemLabel".
            if(item.HasValue && item.Value.KnownFieldType!=null && item.Value.KnownFieldType.IsEnabled) {
                var nId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.KnownFieldType);
                nId.Name = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1_lblCustomFieldsListItemLabel", rowIdxCustomFieldsList);
                item.Value.KnownFieldType.NodeId = nId;
            }
            return _lbl;
        }

        /// <summary>
        /// Builds the alternative first cell for items that have no known field type but do have a
        /// field name, with one label child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomSystemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _td = null;
            // This test is the reverse of Cell1's on KnownFieldType, so at most one of the two
            // first cells is visible; an item with neither a known type nor a field name shows
            // neither.
            _td = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = String.Format("rptCustomFieldsList_rpteCustomFieldsListItem_trCustomFieldsListItemRow_{0}_tdCustomFieldsListItemCell1CustomSystem", rowIdxCustomFieldsList), IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<Boolean>>(() => ( !item.Value.KnownFieldType.HasValue && item.Value.FieldName.HasValue )), ParentElement = parent };
            _td.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            // The label is parented to this cell and receives the same item and row index, so its
            // Id also carries the row number.
            var _colonaCustomFieldsItemItemRowCustomFieldsListItemCell1CustomSystemSystemCustomFieldsListItemLabel = this.InitializeCustomFieldsListCustomFieldsListItemCustomFieldsListItemRowCustomFieldsListItemCell1CustomSystemSystemCustomFieldsListItemLabelElement(_td, item, rowIdxCustomFieldsList);
            _td.ChildElements.Add(_colonaCustomFieldsItemItemRowCustomFieldsListItemCell1CustomSystemSystemCustomFieldsListItemLabel);
            return _td;
        }
    }
}
