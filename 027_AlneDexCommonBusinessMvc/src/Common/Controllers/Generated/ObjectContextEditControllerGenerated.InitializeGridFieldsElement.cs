/*
 * Builds, once per controller instance, a selectable multi-select grid over the model's FieldsList
 * with a check column and Field Name, Field Type, Field Required and Options columns, plus the
 * span builders that fill three of those cells. InitializeGridFieldsElement creates the grid and
 * its header columns, then hands a row lambda to a rows creator bound to FieldsList; for each item
 * and row index that lambda builds a row whose cells get their content from the span builders and
 * InitializeEditGenElement. A row's checkbox starts checked when the model's SelectedFieldsList
 * holds the item's Id. Each span builder takes its text from the item, and when that text is a
 * StringFormatValueWrapper it also writes the format values to a data-sentencevalues attribute.
 * The grid's parent is whatever _fdsFieldSet1P2GenTblTab4TrRow2TdCell1 holds when the method runs,
 * so that element should be built first for the link to be set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
    {
        /// <summary>Initializes the grid GridFields.</summary>
        public virtual void InitializeGridFieldsElement() {
            // Lazy guard: later calls keep the first grid, so header columns and the row creator
            // are never added twice.
            if ((this._grdGridFields == null)) {
                // One empty wrapper instance is shared as both HelpText and Title.
                var __generated_local_1 = new StringValueWrapper("");
                ObjectContextEditControllerGenerated _generatedThis_local = this;
                this._grdGridFields = new MVCViewGrid(
                        "CommonBusiness.Common.ObjectContextEdit.grdGridFields") {
                        Controller = this,
                        Id = "grdGridFields",
                        ValueNode = (() => {
                            // ValueNode is a lambda, so the grid reads Model.FieldsList each time
                            // it evaluates it and not at construction, and sees a replaced list.
                            return base.Model.FieldsList;
                        }),
                        ParentElement = this._fdsFieldSet1P2GenTblTab4TrRow2TdCell1,
                        HelpText = __generated_local_1,
                        Title = __generated_local_1,
                        TableCssClass = "VortalGrid",
                        IsSelectable = true,
                        IsMultiSelection = true};
                // Selection header column: empty text, no ordering, 5% width. Its Id
                // "grdGridFields_thCheck" is the HeaderId that each row's check cell points back
                // to.
                var __generated_local_2 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                __generated_local_2.Id = "grdGridFields_thCheck";
                __generated_local_2.Text = new StringValueWrapper("");
                __generated_local_2.DisplayOrderBy = false;
                __generated_local_2.Width = new Unit("5%");
                this._grdGridFields.HeaderColumns.Add(__generated_local_2);
                // Each data header column's Id, such as "grdGridFields_thColName", must match the
                // HeaderId set on the matching row cell inside the row lambda.
                var __generated_local_3 = new MVCViewGridHeaderColumn(
                        "CommonBusiness.Common.ObjectContextEdit.tdColNameP2Gen@");
                __generated_local_3.Id = "grdGridFields_thColName";
                __generated_local_3.Text = new StringValueWrapper("Field Name");
                __generated_local_3.DisplayOrderBy = false;
                this._grdGridFields.HeaderColumns.Add(__generated_local_3);
                var __generated_local_4 = new MVCViewGridHeaderColumn(
                        "CommonBusiness.Common.ObjectContextEdit.tdColTypeP2Gen@");
                __generated_local_4.Id = "grdGridFields_thColType";
                __generated_local_4.Text = new StringValueWrapper("Field Type");
                __generated_local_4.DisplayOrderBy = false;
                this._grdGridFields.HeaderColumns.Add(__generated_local_4);
                var __generated_local_5 = new MVCViewGridHeaderColumn(
                        "CommonBusiness.Common.ObjectContextEdit.tdColIsRequiredP2Gen@");
                __generated_local_5.Id = "grdGridFields_thColIsRequired";
                __generated_local_5.Text = new StringValueWrapper("Field Required");
                __generated_local_5.DisplayOrderBy = false;
                this._grdGridFields.HeaderColumns.Add(__generated_local_5);
                var __generated_local_6 = new MVCViewGridHeaderColumn(
                        "CommonBusiness.Common.ObjectContextEdit.tdColOptionsP2Gen@");
                __generated_local_6.Id = "grdGridFields_thColOptions";
                __generated_local_6.Text = new StringValueWrapper("Options");
                __generated_local_6.DisplayOrderBy = false;
                this._grdGridFields.HeaderColumns.Add(__generated_local_6);
                // Row builder called with a row index and item. It creates the row, then adds the
                // check cell followed by the name, type, required and options cells in header
                // order, so cells line up with header columns by position as well as by HeaderId.
                var __generated_local_7 = new MVCViewGridRowCreator<MetaUserAttributeModelValueNode>(((int rowIdxGridFields, MetaUserAttributeModelValueNode item) =>  {
                            var __generated_local_8 = new MVCViewGridRow(this._grdGridFields, rowIdxGridFields, null) {
                                    Controller = this};
                            // Visibility is copied from the grid when the row is built, so a later
                            // change to the grid's visibility does not reach rows that already
                            // exist.
                            __generated_local_8.IsVisible = this._grdGridFields.IsVisible;
                            var __generated_local_9 = new MVCViewGridColumn(__generated_local_8, null);
                            __generated_local_9.Id = "grdGridFields_tdCheck";
                            __generated_local_9.HeaderId = "grdGridFields_thCheck";
                            __generated_local_9.CssClass = "GridSelectionCell";
                            __generated_local_8.Columns.Add(__generated_local_9);
                            var __generated_local_10 = new MVCViewCheckBox(null);
                            // The Id is unique per row, for example row 3 gives
                            // "grdGridFields_chkCheck_3", while the Name is shared so all row
                            // checkboxes post under one name.
                            __generated_local_10.Id = string.Format("grdGridFields_chkCheck_{0}", rowIdxGridFields);
                            __generated_local_10.IsVisible = BooleanValueWrapper.TRUE;
                            __generated_local_10.Name = "grdGridFields_chkCheck";
                            // Checked only when SelectedFieldsList has a value and at least one
                            // entry's Value equals the item's Id value; with no selection list
                            // every row starts unchecked.
                            __generated_local_10.IsChecked = ((this.Model.SelectedFieldsList.HasValue 
                                        && System.Linq.Enumerable.Any(this.Model.SelectedFieldsList.Value, ((obj) => obj.Value.Equals(
                                                item.Value.Id.Value))) ? true : false));
                            __generated_local_10.Controller = this;
                            __generated_local_9.Elements.Add(__generated_local_10);
                            // The hidden field carries the item's Id beside the checkbox under the
                            // shared name grdGridFields_hdfRowValue, with a per-row Id such as
                            // "grdGridFields_tdCheck_3_chkCheck_hdfRowValue" for row 3.
                            var __generated_local_11 = new MVCViewHidden(null);
                            __generated_local_11.Id = string.Format("grdGridFields_tdCheck_{0}_chkCheck_hdfRowValue", 
                                    rowIdxGridFields);
                            __generated_local_11.Name = "grdGridFields_hdfRowValue";
                            __generated_local_11.Value = item.Value.Id;
                            __generated_local_11.Controller = this;
                            __generated_local_9.Elements.Add(__generated_local_11);
                            var __generated_local_12 = new MVCViewGridColumn(__generated_local_8, null);
                            // Unlike the checkbox Ids, this cell Id carries no row index, so every
                            // row's name cell gets the same Id; HeaderId ties the cell to its
                            // header column.
                            __generated_local_12.Id = "grdGridFieldstd_thColName";
                            __generated_local_12.HeaderId = "grdGridFields_thColName";
                            __generated_local_8.Columns.Add(__generated_local_12);
                            // The cell is passed as the span's parent, together with the item and
                            // row index that the span uses for its text and Id.
                            var __generated_local_13 = this.InitializeColNameP2GenNameSpanElement(__generated_local_12, 
                                    item, rowIdxGridFields);
                            __generated_local_12.Elements.Add(__generated_local_13);
                            var __generated_local_14 = new MVCViewGridColumn(__generated_local_8, null);
                            __generated_local_14.Id = "grdGridFieldstd_thColType";
                            __generated_local_14.HeaderId = "grdGridFields_thColType";
                            __generated_local_8.Columns.Add(__generated_local_14);
                            // Same pattern as the name cell: the type span is built with this cell
                            // as parent.
                            var __generated_local_15 = this.InitializeColTypeP2GenTypeSpanElement(__generated_local_14, 
                                    item, rowIdxGridFields);
                            __generated_local_14.Elements.Add(__generated_local_15);
                            var __generated_local_16 = new MVCViewGridColumn(__generated_local_8, null);
                            __generated_local_16.Id = "grdGridFieldstd_thColIsRequired";
                            __generated_local_16.HeaderId = "grdGridFields_thColIsRequired";
                            __generated_local_8.Columns.Add(__generated_local_16);
                            // The required cell's span turns the item's boolean into translated
                            // Yes or No text.
                            var __generated_local_17 = this.InitializeColIsRequiredP2GenRequiredSpanElement(__generated_local_16, 
                                    item, rowIdxGridFields);
                            __generated_local_16.Elements.Add(__generated_local_17);
                            var __generated_local_18 = new MVCViewGridColumn(__generated_local_8, null);
                            __generated_local_18.Id = "grdGridFieldstd_thColOptions";
                            __generated_local_18.HeaderId = "grdGridFields_thColOptions";
                            __generated_local_8.Columns.Add(__generated_local_18);
                            // The Options cell's content comes from InitializeEditGenElement,
                            // given the same cell, item and row index as the span builders.
                            var __generated_local_19 = this.InitializeEditGenElement(__generated_local_18, item, 
                                    rowIdxGridFields);
                            __generated_local_18.Elements.Add(__generated_local_19);
                            return __generated_local_8;
                        }));
                // Unlike ValueNode, FieldsList is read here once and passed to the rows creator
                // along with the row lambda.
                this._grdGridFields.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MetaUserAttributeModelValueNode, 
                        MetaUserAttributeModel>(base.Model.FieldsList, __generated_local_7);
                // Only a non-null, enabled FieldsList gets a node identifier named
                // "grdGridFields"; otherwise its NodeId is left as it was.
                if (((base.Model.FieldsList != null) 
                            && base.Model.FieldsList.IsEnabled)) {
                    MVCViewElementNodeIdentifier __generated_local_20 = new MVCViewElementNodeIdentifier(((INode)(base.Model.FieldsList)));
                    __generated_local_20.Name = "grdGridFields";
                    base.Model.FieldsList.NodeId = ((INodeIdentifier)(__generated_local_20));
                }
            }
        }
        
        /// <summary>
        /// Initializes the span ColNameP2GenName to be used in grid GridFields.
        /// </summary>
        /// <returns>The built span.</returns>
        public virtual MVCViewSpan InitializeColNameP2GenNameSpanElement(MVCViewElement colNameColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields) {
            // Text is the item's Name only when both the item and its Name have values; otherwise
            // it is null and the span has no text. Row 0 gives the Id
            // "tdColNameP2Gen_spnNameSpan_0".
            var __generated_local_21 = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("tdColNameP2Gen_spnNameSpan_{0}", rowIdxGridFields),
                    ParentElement = colNameColumn,
                    Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null)};
            // Only a StringFormatValueWrapper text gets data-sentencevalues. Each format value
            // becomes an entry with an empty Type and its string as Value, or an empty string when
            // it has none, so values "a" and a missing one give two entries, the second with an
            // empty Value.
            if ((__generated_local_21.Text is StringFormatValueWrapper)) {
                var __generated_local_22 = new List<object>();
                StringFormatValueWrapper __generated_local_23 = (__generated_local_21.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> __generated_local_24 in __generated_local_23.Values) {
                    __generated_local_22.Add(new {
                                Type = string.Empty, 
                                Value = (__generated_local_24.HasValue ? __generated_local_24.Value : string.Empty)});
                }
                // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute's value.
                __generated_local_21.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__generated_local_22);
            }
            return __generated_local_21;
        }
        
        /// <summary>
        /// Initializes the span ColTypeP2GenType to be used in grid GridFields.
        /// </summary>
        /// <returns>The built span.</returns>
        public virtual MVCViewSpan InitializeColTypeP2GenTypeSpanElement(MVCViewElement colTypeColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields) {
            // The type text is used only when both the item and its Type have values; otherwise
            // null. Row 2 gives the Id "tdColTypeP2Gen_spnTypeSpan_2".
            var __generated_local_25 = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("tdColTypeP2Gen_spnTypeSpan_{0}", rowIdxGridFields),
                    ParentElement = colTypeColumn,
                    Text = (item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null)};
            // Same sentence-values step as the name span, applied to the type text.
            if ((__generated_local_25.Text is StringFormatValueWrapper)) {
                var __generated_local_26 = new List<object>();
                StringFormatValueWrapper __generated_local_27 = (__generated_local_25.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> __generated_local_28 in __generated_local_27.Values) {
                    __generated_local_26.Add(new {
                                Type = string.Empty, 
                                Value = (__generated_local_28.HasValue ? __generated_local_28.Value : string.Empty)});
                }
                __generated_local_25.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__generated_local_26);
            }
            return __generated_local_25;
        }
        
        /// <summary>
        /// Initializes the span ColIsRequiredP2GenRequired to be used in grid GridFields.
        /// </summary>
        /// <returns>The built span.</returns>
        public virtual MVCViewSpan InitializeColIsRequiredP2GenRequiredSpanElement(MVCViewElement colIsRequiredColumn, MetaUserAttributeModelValueNode item, int rowIdxGridFields) {
            // When the item and IsRequired have values, true becomes a FrontOffice translation of
            // "Global.Actions.Yes" with default "Yes", and false becomes "Global.Actions.No" with
            // default "No". With no value the text is null.
            var __generated_local_29 = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("tdColIsRequiredP2Gen_spnRequiredSpan_{0}", rowIdxGridFields),
                    ParentElement = colIsRequiredColumn,
                    Text = (item.HasValue && item.Value.IsRequired.HasValue ? (item.Value.IsRequired.Value.Value ? new TranslatorValueWrapper() {
                                        ScreenCode = "Global.Actions.Yes", 
                                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FrontOffice, 
                                        DefaultValue = new StringValueWrapper("Yes")} : new TranslatorValueWrapper() {
                                        ScreenCode = "Global.Actions.No", 
                                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.FrontOffice, 
                                        DefaultValue = new StringValueWrapper("No")}) : null)};
            // The attribute is added only if the chosen text is a StringFormatValueWrapper; a null
            // text skips this block.
            if ((__generated_local_29.Text is StringFormatValueWrapper)) {
                var __generated_local_30 = new List<object>();
                StringFormatValueWrapper __generated_local_31 = (__generated_local_29.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> __generated_local_32 in __generated_local_31.Values) {
                    __generated_local_30.Add(new {
                                Type = string.Empty, 
                                Value = (__generated_local_32.HasValue ? __generated_local_32.Value : string.Empty)});
                }
                __generated_local_29.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__generated_local_30);
            }
            return __generated_local_29;
        }
    }
}
