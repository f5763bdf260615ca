/*
 * Builds the view elements for part of an ad-instance edit screen. It covers a type drop-down
 * bound to the current instance's type id and filled from the active types, a validation cell, a
 * line break, a "Target Companies" field set, and the multi-select company grid inside that field
 * set. Each Initialize method constructs its element only while the backing field is still null,
 * so repeated calls keep the first instance. Parents are taken from other backing fields at
 * construction time, so call order decides whether a parent is already set. Enabled model nodes
 * get an MVCViewElementNodeIdentifier named after the element that edits them.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Linq;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
    {
        public virtual void InitializeTypeSelectElement()
        {
            // The null guard makes the method idempotent: once the select exists, later calls
            // change nothing, even if the model has changed since.
            if ((_selTypeSelect == null))
            {
                // One wrapper object is shared by HelpText and Title, so both point at the same
                // empty-string instance.
                StringValueWrapper MVCViewDisposableElementBase_1 = new StringValueWrapper(string.Empty);
                _selTypeSelect = new MVCViewSelect("Community.Advertising.AdInstanceEdit.selTypeSelect");
                _selTypeSelect.Controller = this;
                _selTypeSelect.Id = "selTypeSelect";
                _selTypeSelect.Name = "selTypeSelect";
                // The lambda is stored, not run, so the type id node is read from the model each
                // time the select asks for its value.
                _selTypeSelect.ValueNode = () => Model.CurrentInstance.Value.TypeId;
                // The parent field is read now; if the type cell has not been initialized yet, the
                // select's ParentElement stays null.
                _selTypeSelect.ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell;
                _selTypeSelect.HelpText = MVCViewDisposableElementBase_1;
                _selTypeSelect.Title = MVCViewDisposableElementBase_1;
                _selTypeSelect.LoadMSDropdownScript = false;
                _selTypeSelect.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.UpMount;
                // Unlike the ValueNode lambda, the active-types collection is captured once here,
                // so the item creator keeps this node even if Model.ListOfActiveTypes is later
                // replaced.
                AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode ListOfActiveTypes_1 = Model.ListOfActiveTypes;
                // The item creator maps each active-type node to one option, with Name as text and
                // Id as value. Selected is true only when the current type id has a value equal to
                // the item's id. For example, with TypeId 3 and items 1, 3 and 5, only the option
                // for 3 is selected; with no TypeId, none is.
                _selTypeSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdTypeSearchQueryResultSetModelValueNode, AdTypeSearchQueryResultSetModel>(ListOfActiveTypes_1, new MVCViewOptionValueNodeCreator<AdTypeSearchQueryResultSetModelValueNode, AdTypeSearchQueryResultSetModel>((item =>
                    {
                        return new MVCViewOption(null) {
                                Text = item.Value.Name,
                                Value = item.Value.Id,
                                Selected = (Model.CurrentInstance.Value.TypeId.HasValue && Model.CurrentInstance.Value.TypeId.Value.Equals(item.Value.Id.Value))};
                    })));
                // The identifier is attached only when a current instance exists and its TypeId
                // node is present.
                if ((Model.CurrentInstance.HasValue && (Model.CurrentInstance.Value.TypeId != null)))
                {
                    // Disabled nodes are left without a NodeId, so they are not tied to this
                    // select.
                    if (Model.CurrentInstance.Value.TypeId.IsEnabled)
                    {
                        // The identifier's name matches the select's Id and Name, "selTypeSelect",
                        // linking the model node to this control.
                        MVCViewElementNodeIdentifier tempId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TypeId);
                        tempId.Name = "selTypeSelect";
                        Model.CurrentInstance.Value.TypeId.NodeId = tempId;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the table cell with CSS class "Validation" beside the type cell, under the type
        /// row's backing field as read at this moment.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTypeRowValidationElement()
        {
            if ((_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation == null))
            {
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation = new MVCViewTableCell(null);
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation.Controller = this;
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation.Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTypeRow_tdValidation";
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation.CssClass = "Validation";
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation.ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow;
            }
        }

        /// <summary>
        /// Creates a line break inside the instance information cell; it has no content of its own
        /// and only fixes its Id and parent.
        /// </summary>
        public virtual void InitializeInstanceInformationRowInstanceInformationCellInstanceInformationBreakElement()
        {
            if ((_trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak == null))
            {
                _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak = new MVCViewBreakline(null);
                _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak.Controller = this;
                _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak.Id = "trInstanceInformationRow_tdInstanceInformationCell_brkInstanceInformationBreak";
                _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak.ParentElement = _trInstanceInformationRowTdInstanceInformationCell;
            }
        }

        /// <summary>
        /// Creates the "Target Companies" field set, then builds and attaches its grid and buttons.
        /// </summary>
        public virtual void InitializeInstanceCompaniesAreaP2GenElement()
        {
            if ((_fdsInstanceCompaniesAreaP2Gen == null))
            {
                // One wrapper holding "Target Companies" is shared by HelpText, Title and Legend.
                StringValueWrapper MVCViewDisposableElementBase_1 = new StringValueWrapper("Target Companies");
                _fdsInstanceCompaniesAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdInstanceEdit.fdsInstanceCompaniesAreaP2Gen");
                _fdsInstanceCompaniesAreaP2Gen.Controller = this;
                _fdsInstanceCompaniesAreaP2Gen.Id = "fdsInstanceCompaniesAreaP2Gen";
                _fdsInstanceCompaniesAreaP2Gen.ParentElement = _trInstanceInformationRowTdInstanceInformationCell;
                _fdsInstanceCompaniesAreaP2Gen.HelpText = MVCViewDisposableElementBase_1;
                _fdsInstanceCompaniesAreaP2Gen.Title = MVCViewDisposableElementBase_1;
                _fdsInstanceCompaniesAreaP2Gen.Legend = MVCViewDisposableElementBase_1;
                _fdsInstanceCompaniesAreaP2Gen.SentenceCode = "Community.Advertising.AdInstanceEdit.fdsInstanceCompaniesAreaP2Gen.ScreenElementHelpText";
                // A fresh child collection is assigned before any Add, so the three children below
                // are the only entries.
                _fdsInstanceCompaniesAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add so the backing field is non-null when
                // added. Because _fdsInstanceCompaniesAreaP2Gen is already assigned above, the
                // grid picks up this field set as its parent. Child order is grid, add button,
                // remove button.
                InitializeTargetCompaniesGridElement();
                _fdsInstanceCompaniesAreaP2Gen.ChildElements.Add(_grdTargetCompaniesGrid);
                InitializeAddGenElement();
                _fdsInstanceCompaniesAreaP2Gen.ChildElements.Add(_btnAddGen);
                InitializeRemoveGenElement();
                _fdsInstanceCompaniesAreaP2Gen.ChildElements.Add(_btnRemoveGen);
            }
        }

        /// <summary>
        /// Builds the company grid once, with a check column plus name and VAT columns, and a row
        /// creator that turns each company node into a row.
        /// </summary>
        public virtual void InitializeTargetCompaniesGridElement()
        {
            if ((_grdTargetCompaniesGrid == null))
            {
                StringValueWrapper MVCViewDisposableElementBase_1 = new StringValueWrapper(string.Empty);
                _grdTargetCompaniesGrid = new MVCViewGrid("Community.Advertising.AdInstanceEdit.grdTargetCompaniesGrid");
                _grdTargetCompaniesGrid.Controller = this;
                _grdTargetCompaniesGrid.Id = "grdTargetCompaniesGrid";
                // The grid's value node is resolved lazily through the lambda, like the select's.
                _grdTargetCompaniesGrid.ValueNode = () => Model.ActiveCompanies;
                _grdTargetCompaniesGrid.ParentElement = _fdsInstanceCompaniesAreaP2Gen;
                _grdTargetCompaniesGrid.HelpText = MVCViewDisposableElementBase_1;
                _grdTargetCompaniesGrid.Title = MVCViewDisposableElementBase_1;
                _grdTargetCompaniesGrid.TableCssClass = "FenlalioGrid";
                // Selectable with multi-selection, so several companies can be ticked at once
                // through the per-row check boxes built below.
                _grdTargetCompaniesGrid.IsSelectable = true;
                _grdTargetCompaniesGrid.IsMultiSelection = true;
                // The check column header has empty text, no ordering and a fixed 5% width.
                MVCViewGridHeaderColumn grdTargetCompaniesGridthColumn_1 = new MVCViewGridHeaderColumn("checkHeaderColumn");
                grdTargetCompaniesGridthColumn_1.Id = "grdTargetCompaniesGrid_thCheck";
                grdTargetCompaniesGridthColumn_1.Text = new StringValueWrapper(string.Empty);
                grdTargetCompaniesGridthColumn_1.DisplayOrderBy = false;
                grdTargetCompaniesGridthColumn_1.Width = new Unit("5%");
                _grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGridthColumn_1);
                MVCViewGridHeaderColumn grdTargetCompaniesGridthColumn_2 = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceEdit.tdCompanyNameColumnP2Gen@");
                grdTargetCompaniesGridthColumn_2.Id = "grdTargetCompaniesGrid_thCompanyNameColumn";
                grdTargetCompaniesGridthColumn_2.Text = new StringValueWrapper("Name");
                grdTargetCompaniesGridthColumn_2.DisplayOrderBy = false;
                _grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGridthColumn_2);
                MVCViewGridHeaderColumn grdTargetCompaniesGridthColumn_3 = new MVCViewGridHeaderColumn("Community.Advertising.AdInstanceEdit.tdCompanyVATColumnP2Gen@");
                grdTargetCompaniesGridthColumn_3.Id = "grdTargetCompaniesGrid_thCompanyVATColumn";
                grdTargetCompaniesGridthColumn_3.Text = new StringValueWrapper("VAT");
                grdTargetCompaniesGridthColumn_3.DisplayOrderBy = false;
                _grdTargetCompaniesGrid.HeaderColumns.Add(grdTargetCompaniesGridthColumn_3);
                // The row creator receives the row index and the company node and returns one row
                // with three columns. The Ids of the check cell and the name and VAT cells are the
                // same on every row, while the check box and hidden field Ids carry the index.
                MVCViewGridRowCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode> grdTargetCompaniesGridGridRowCreator = new MVCViewGridRowCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode>(((rowIdxTargetCompaniesGrid, item) => 
                    {
                        MVCViewGridRow tr = new MVCViewGridRow(_grdTargetCompaniesGrid, rowIdxTargetCompaniesGrid, null);
                        tr.Controller = this;
                        // Visibility is copied from the grid when the row is built, not bound, so
                        // later grid visibility changes do not reach existing rows.
                        tr.IsVisible = _grdTargetCompaniesGrid.IsVisible;
                        MVCViewGridColumn td = new MVCViewGridColumn(tr, null);
                        td.Id = "grdTargetCompaniesGrid_tdCheck";
                        td.HeaderId = "grdTargetCompaniesGrid_thCheck";
                        td.CssClass = "GridSelectionCell";
                        tr.Columns.Add(td);
                        MVCViewCheckBox controlCheckBoxRow = new MVCViewCheckBox(null);
                        // The check box Id is unique per row, for example
                        // "grdTargetCompaniesGrid_chkCheck_2" for index 2. Its Name is shared by
                        // all rows, so their posted values share one name.
                        controlCheckBoxRow.Id = string.Format("grdTargetCompaniesGrid_chkCheck_{0}", rowIdxTargetCompaniesGrid);
                        controlCheckBoxRow.IsVisible = BooleanValueWrapper.TRUE;
                        controlCheckBoxRow.Name = "grdTargetCompaniesGrid_chkCheck";
                        // A row starts checked only when ActiveCompaniesSelected has a value and
                        // any entry equals this company's id. With no selection, every row starts
                        // unchecked.
                        controlCheckBoxRow.IsChecked = (Model.ActiveCompaniesSelected.HasValue 
                                    && Model.ActiveCompaniesSelected.Value.Any((obj => obj.Value.Equals(item.Value.Id.Value))));
                        MVCViewCheckBox controlCheckBoxRow_1 = controlCheckBoxRow;
                        controlCheckBoxRow_1.Controller = this;
                        td.Elements.Add(controlCheckBoxRow_1);
                        // The hidden field carries the company id under a shared name, next to the
                        // check box in the same cell.
                        MVCViewHidden hiddenRow = new MVCViewHidden(null);
                        hiddenRow.Id = string.Format("grdTargetCompaniesGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxTargetCompaniesGrid);
                        hiddenRow.Name = "grdTargetCompaniesGrid_hdfRowValue";
                        hiddenRow.Value = item.Value.Id;
                        MVCViewHidden hiddenRow_1 = hiddenRow;
                        hiddenRow_1.Controller = this;
                        td.Elements.Add(hiddenRow_1);
                        MVCViewGridColumn tdCompanyNameColumn = new MVCViewGridColumn(tr, null);
                        tdCompanyNameColumn.Id = "grdTargetCompaniesGridtd_thCompanyNameColumn";
                        tdCompanyNameColumn.HeaderId = "grdTargetCompaniesGrid_thCompanyNameColumn";
                        tr.Columns.Add(tdCompanyNameColumn);
                        // The name and VAT spans are built by helper methods that receive the
                        // column, the node and the row index.
                        MVCViewSpan spanRow = InitializeCompanyNameColumnP2GenCompanyNameElement(tdCompanyNameColumn, item, rowIdxTargetCompaniesGrid);
                        tdCompanyNameColumn.Elements.Add(spanRow);
                        MVCViewGridColumn tdCompanyVATColumn = new MVCViewGridColumn(tr, null);
                        tdCompanyVATColumn.Id = "grdTargetCompaniesGridtd_thCompanyVATColumn";
                        tdCompanyVATColumn.HeaderId = "grdTargetCompaniesGrid_thCompanyVATColumn";
                        tr.Columns.Add(tdCompanyVATColumn);
                        MVCViewSpan spanRow_1 = InitializeCompanyVATColumnP2GenCompanyVATElement(tdCompanyVATColumn, item, rowIdxTargetCompaniesGrid);
                        tdCompanyVATColumn.Elements.Add(spanRow_1);
                        return tr;
                    }));
                // The rows creator is given Model.ActiveCompanies as it is now and applies the row
                // creator to each of its nodes.
                _grdTargetCompaniesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode, AdInstanceTargetCompaniesSearchQueryResultSetModel>(Model.ActiveCompanies, grdTargetCompaniesGridGridRowCreator);
                // As with the type id, only a present and enabled ActiveCompanies node is tagged
                // with the grid's identifier, named "grdTargetCompaniesGrid".
                if ((Model.ActiveCompanies != null) 
                            && Model.ActiveCompanies.IsEnabled)
                {
                    MVCViewElementNodeIdentifier tempId = new MVCViewElementNodeIdentifier(Model.ActiveCompanies);
                    tempId.Name = "grdTargetCompaniesGrid";
                    Model.ActiveCompanies.NodeId = tempId;
                }
            }
        }
    }
}
