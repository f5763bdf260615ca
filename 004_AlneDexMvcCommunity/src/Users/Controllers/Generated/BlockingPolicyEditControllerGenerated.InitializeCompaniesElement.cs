/*
 * Builds, on first call, the view elements for the blocking policy edit page's selectable company
 * grid and for one button-line table row. InitializeCompaniesElement creates the grid with check,
 * name and detail header columns, plus a row creator that builds one row per company in
 * Model.CurrentCompanies. Each row holds a checkbox with a hidden company id, a name span from
 * InitializeNameColP2GenNameColValueElement and a detail link from InitializeCDetailElement. Each
 * void initializer fills its shared backing field only while that field is null, and it takes
 * parent elements from whatever other fields hold when it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Newtonsoft.Json;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    /// <summary>
    /// Inheriting class for MVC Control Class: 'BlockingPolicyEditController'
    /// </summary>
    public abstract partial class BlockingPolicyEditControllerGenerated: CommunityControllerBase<BlockingPolicyEditModel> {

        /// <summary>
        /// Initializes the element of the following path in the model: Model.CurrentCompanies.
        /// </summary>
        public virtual void InitializeCompaniesElement() {
            // The null check makes the method idempotent, so later calls reuse the existing grid
            // and its row creator.
            if ((_grdCompanies == null)) {
                // A single empty-text wrapper is shared by HelpText and Title.
                StringValueWrapper ex48 = new StringValueWrapper("");
                _grdCompanies = new MVCViewGrid("Community.Users.BlockingPolicyEdit.grdCompanies");
                _grdCompanies.Controller = this;
                _grdCompanies.Id = "grdCompanies";
                // As a lambda, ValueNode reads Model.CurrentCompanies each time it is evaluated,
                // not only when the grid is built.
                _grdCompanies.ValueNode = () => {
                    return this.Model.CurrentCompanies;
                };
                _grdCompanies.ParentElement = _fdsPACFSP2GenTblPACTTrPACR3TdPACC3;
                _grdCompanies.HelpText = ex48;
                _grdCompanies.Title = ex48;
                _grdCompanies.TableCssClass = "VortalGrid";
                // Selection is multi-row; each row's checkbox and hidden id carry that selection
                // in the form.
                _grdCompanies.IsSelectable = true;
                _grdCompanies.IsMultiSelection = true;

                // The first header sits over the checkbox cell and takes a fixed 5% of the table
                // width.
                MVCViewGridHeaderColumn ex169 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                ex169.Id = "grdCompanies_thCheck";
                ex169.Text = new StringValueWrapper(string.Empty);
                ex169.DisplayOrderBy = false;
                ex169.Width = new Unit("5%");
                _grdCompanies.HeaderColumns.Add(ex169);

                MVCViewGridHeaderColumn ex170 = new MVCViewGridHeaderColumn("Community.Users.BlockingPolicyEdit.tdNameColP2Gen@");
                ex170.Id = "grdCompanies_thNameCol";
                ex170.Text = new StringValueWrapper("Company Name");
                ex170.DisplayOrderBy = false;
                _grdCompanies.HeaderColumns.Add(ex170);

                // The detail header has a null key and empty text because the column only holds a
                // per-row link.
                MVCViewGridHeaderColumn ex171 = new MVCViewGridHeaderColumn(null);
                ex171.Id = "grdCompanies_thDetailCol";
                ex171.Text = new StringValueWrapper(string.Empty);
                ex171.DisplayOrderBy = false;
                _grdCompanies.HeaderColumns.Add(ex171);
                // Unlike ValueNode, the collection handed to the row creator is the one
                // Model.CurrentCompanies holds right now. The delegate runs per item with its
                // zero-based index and must return the finished row.
                _grdCompanies.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyModelValueNode, CompanyModel>(this.Model.CurrentCompanies, delegate (System.Int32 rowIdxCompanies, CompanyModelValueNode item) {
                    MVCViewGridRow ex175 = new MVCViewGridRow(_grdCompanies, rowIdxCompanies, null);
                    ex175.Controller = this;
                    // The row copies the grid's visibility as it is when the row is created.
                    ex175.IsVisible = _grdCompanies.IsVisible;

                    MVCViewGridColumn ex176 = new MVCViewGridColumn(ex175, null);
                    ex176.Id = "grdCompanies_tdCheck";
                    ex176.HeaderId = "grdCompanies_thCheck";
                    ex176.CssClass = "GridSelectionCell";
                    ex175.Columns.Add(ex176);

                    MVCViewCheckBox ex192 = new MVCViewCheckBox(null);
                    // The row index makes each Id unique, e.g. row 2 gives
                    // "grdCompanies_chkCheck_2", while the shared Name groups all checkboxes under
                    // one form field.
                    ex192.Id = String.Format("grdCompanies_chkCheck_{0}", rowIdxCompanies);
                    ex192.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    ex192.Name = "grdCompanies_chkCheck";
                    // A box starts checked only when CompanyIds has a value and one of its entries
                    // equals this company's Id. With no CompanyIds, every box starts unchecked.
                    ex192.IsChecked = (Model.CompanyIds.HasValue && Model.CompanyIds.Value.Any(obj=>obj.Value.Equals(item.Value.Id.Value)));
                    ex192.Controller = this;
                    ex176.Elements.Add(ex192);

                    // The hidden field sits in the same cell as the checkbox and holds the company
                    // Id, so a selected box can be matched to its company. Its Name is also shared
                    // by all rows.
                    MVCViewHidden ex196 = new MVCViewHidden(null);
                    ex196.Id = String.Format("grdCompanies_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompanies);
                    ex196.Name = "grdCompanies_hdfRowValue";
                    ex196.Value = item.Value.Id;
                    ex196.Controller = this;
                    ex176.Elements.Add(ex196);

                    MVCViewGridColumn ex172 = new MVCViewGridColumn(ex175, null);
                    ex172.Id = "grdCompaniestd_thNameCol";
                    ex172.HeaderId = "grdCompanies_thNameCol";
                    ex175.Columns.Add(ex172);

                    // The span is returned rather than stored, so a new one is built for every
                    // row.
                    MVCViewSpan ex173 = InitializeNameColP2GenNameColValueElement(ex172, item, rowIdxCompanies);
                    ex172.Elements.Add(ex173);

                    MVCViewGridColumn ex178 = new MVCViewGridColumn(ex175, null);
                    ex178.Id = "grdCompaniestd_thDetailCol";
                    ex178.HeaderId = "grdCompanies_thDetailCol";
                    ex175.Columns.Add(ex178);

                    MVCViewLink ex179 = InitializeCDetailElement(ex178, item, rowIdxCompanies);
                    ex178.Elements.Add(ex179);
                    return ex175;
                });
                // The grid's node identifier is registered only for an existing, enabled
                // CurrentCompanies node. Its name equals the grid Id.
                if (((this.Model.CurrentCompanies != null) 
                            && this.Model.CurrentCompanies.IsEnabled)) {
                    MVCViewElementNodeIdentifier ex48node = new MVCViewElementNodeIdentifier(this.Model.CurrentCompanies);
                    ex48node.Name = "grdCompanies";
                    this.Model.CurrentCompanies.NodeId = ex48node;
                }
            }
        }
        
        /// <summary>
        /// Initializes the element of the following path in the model: Model.CurrentCompanies.Value.Name.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColP2GenNameColValueElement(MVCViewElement nameColColumn, CompanyModelValueNode item, System.Int32 rowIdxCompanies) {
            MVCViewSpan ex177 = new MVCViewSpan(null);
            ex177.Controller = this;
            ex177.Id = String.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies);
            // The value node is read lazily from the row's item.
            ex177.ValueNode = () => {
                return item.Value.Name;
            };
            ex177.ParentElement = nameColColumn;
            // Text falls back to null when the item or its Name has no value, which leaves the
            // span without text.
            ex177.Text = (item.HasValue 
                        && item.Value.Name.HasValue) ? item.Value.Name : null;
            // For a format-style text, each value is turned into an object with an empty s and its
            // string as v, with missing values becoming empty strings. These are serialized into
            // data-sentencevalues; e.g. values "A" and a missing one give entries with v "A" and v
            // "".
            if ((ex177.Text is StringFormatValueWrapper)) {
                List<object> ex180values = new List<object>();
                StringFormatValueWrapper ex180 = (ex177.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> ex180valueIteratorValue in ex180.Values) {
                    ex180values.Add(new {s=string.Empty, v=((ex180valueIteratorValue.HasValue) ? ex180valueIteratorValue.Value : string.Empty)});
                }
                ex177.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ex180values);
            }
            // The Name node is registered only when the item has a value and its Name node exists
            // and is enabled. The identifier name is the same string as the span Id.
            if ((item.HasValue 
                        && ((item.Value.Name != null) 
                        && item.Value.Name.IsEnabled))) {
                MVCViewElementNodeIdentifier ex177node = new MVCViewElementNodeIdentifier(item.Value.Name);
                ex177node.Name = String.Format("tdNameColP2Gen_spnNameColValue_{0}", rowIdxCompanies);
                item.Value.Name.NodeId = ex177node;
            }
            return ex177;
        }
        
        /// <summary>
        /// Initializes the element of the following path in the model: Model.CurrentCompanies.
        /// </summary>
        public virtual MVCViewLink InitializeCDetailElement(MVCViewElement detailColColumn, CompanyModelValueNode item, System.Int32 rowIdxCompanies) {
            // One "Detail" wrapper serves as help text, title and link text.
            StringValueWrapper ex174 = new StringValueWrapper("Detail");
            MVCViewLink ex181 = new MVCViewLink("Community.Users.BlockingPolicyEdit.lnkCDetail@");
            ex181.Controller = this;
            ex181.Id = String.Format("lnkCDetail_{0}", rowIdxCompanies);
            ex181.ParentElement = detailColColumn;
            ex181.HelpText = ex174;
            ex181.Title = ex174;
            ex181.Text = ex174;
            // The delegate always yields true, so the link opens in a new window.
            ex181.OpenInNewWindow = new DelegateValueWrapper<bool>(() => true);
            // This is the same sentence-values serialization as in the name span, applied to the
            // link text.
            if ((ex181.Text is StringFormatValueWrapper)) {
                List<object> ex198values = new List<object>();
                StringFormatValueWrapper ex198 = (ex181.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> ex198valueIteratorValue in ex198.Values) {
                    ex198values.Add(new {s=string.Empty, v=((ex198valueIteratorValue.HasValue) ? ex198valueIteratorValue.Value : string.Empty)});
                }
                ex181.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ex198values);
            }
            // Href is resolved on each evaluation by passing the item's Code to CompanyDetail, so
            // an override decides the URL.
            ex181.Href = new DelegateValueWrapper<string>(() => {
                return this.CompanyDetail(item.Value.Code);
            });
            return ex181;
        }
        
        /// <summary>
        /// Being virtual, it can be overridden to build a URL from the passed code. Here it yields
        /// null, so the link's Href evaluates to null.
        /// </summary>
        protected virtual string CompanyDetail(object parameter0) {
            return null;
        }

        /// <summary>
        /// Initializes the element of the following path in the model: .
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLineElement() {
            // Builds the row at most once, using the same null-guard pattern as the grid.
            if ((_frmMainFormTblMainTableTrPTButtonLine == null)) {
                _frmMainFormTblMainTableTrPTButtonLine = new MVCViewTableRow(null);
                _frmMainFormTblMainTableTrPTButtonLine.Controller = this;
                _frmMainFormTblMainTableTrPTButtonLine.Id = "frmMainForm_tblMainTable_trPTButtonLine";
                _frmMainFormTblMainTableTrPTButtonLine.ParentElement = _frmMainFormTblMainTable;
                // The cell collection must exist before the child cell is added below.
                _frmMainFormTblMainTableTrPTButtonLine.Cells = new MVCViewTableCellCollection();
                // The cell initializer has to run before the Add so that its field holds the cell
                // being added.
                this.InitializeMainFormMainTablePTButtonLinePTBLElement();
                _frmMainFormTblMainTableTrPTButtonLine.Cells.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBL);
            }
        }
        
        /// <summary>
        /// Initializes the element of the following path in the model: .
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement() {
            // Creates the single button-line cell only while its field is null.
            if ((_frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)) {
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL = new MVCViewTableCell(null);
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.Controller = this;
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL";
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.CssClass = "VortalButtonLine";
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ParentElement = _frmMainFormTblMainTableTrPTButtonLine;
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
                // The child collection is created before the toolbar placeholder initializer runs
                // and its field is added.
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
                _frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
