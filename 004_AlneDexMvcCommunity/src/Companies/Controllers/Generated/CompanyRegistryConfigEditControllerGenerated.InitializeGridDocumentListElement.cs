/*
 * Builds the document-list grid for the company registry config edit controller once, and keeps it
 * in the _grdGridDocumentList field so later calls reuse it. The grid takes its rows from
 * Model.Config.Value.Documents. Nine header columns are declared first. A per-item row delegate
 * then builds nine matching cells, each filled by an Initialize*Element helper of this class that
 * receives the cell, the document item and the row index. The remove header and every remove cell
 * are hidden when the model's CurrentPerspective is View. Last, when the Documents node exists and
 * is enabled, it is tagged with a node identifier named after the grid.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.CommonBusiness.Mvc;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
    {
        
        /// <summary>
        /// Virtual, so a derived controller can replace how the grid is built. An override that
        /// neither calls this method nor assigns _grdGridDocumentList gets none of the headers, the
        /// row delegate or the node identifier set up here.
        /// </summary>
        public virtual void InitializeGridDocumentListElement()
        {
            // The null check means the work runs at most once per controller instance. The first
            // call builds and assigns the grid. Any later call finds the field set and returns at
            // once, without adding the headers or the row creator again.
            if ((this._grdGridDocumentList == null))
            {
                // One wrapper instance is created here and given to both HelpText and Title, so
                // the two properties hold the same object.
                StringValueWrapper strValue = new StringValueWrapper("");
                CompanyRegistryConfigEditControllerGenerated self = this;
                // The grid is built with the full dotted name. The Id set below holds the short
                // name, and every header and cell Id in this method starts with it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Companies.CompanyRegistryConfigEdit.grdGridDocumentList");
                grid.Controller = this;
                grid.Id = "grdGridDocumentList";
                // ValueNode is a delegate, so it reads Model.Config.Value.Documents again each
                // time the grid calls it. It therefore follows a model whose Documents has been
                // replaced since this method ran.
                grid.ValueNode = delegate()
                {
                    return this.Model.Config.Value.Documents;
                } ;
                // The parent fieldset field is read right now. If that element has not been set up
                // yet, the grid gets a null parent.
                grid.ParentElement = this._fdsFormFieldSetP2GenTblFormTableTrRow7TdCell1;
                grid.HelpText = strValue;
                grid.Title = strValue;
                grid.TableCssClass = "FenlalioGrid";
                grid.IsSelectable = false;
                // The field is set here, before any header or row is attached. The rest of the
                // method adds to the grid through this field, and the row delegate reads it again
                // each time it runs.
                self._grdGridDocumentList = grid;
                // Every header is built the same way: a dotted constructor name, an Id of the form
                // grdGridDocumentList_thColumnX, a fixed English text, ordering turned off, then
                // an append to HeaderColumns. The order of these Add calls is the same order in
                // which the row delegate adds its cells.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn nameHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentName@");
                nameHeader.Id = "grdGridDocumentList_thColumnDocumentName";
                nameHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                // Every header in this grid, the edit and remove ones included, sets
                // DisplayOrderBy to false.
                nameHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(nameHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn directoryHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentDisplayInDirectory@");
                directoryHeader.Id = "grdGridDocumentList_thColumnDocumentDisplayInDirectory";
                directoryHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display In Directory Profile");
                directoryHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(directoryHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn registryHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentDisplayInRegistry@");
                registryHeader.Id = "grdGridDocumentList_thColumnDocumentDisplayInRegistry";
                registryHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Display In Company Registry");
                registryHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(registryHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn mandatoryHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentIsMandatory@");
                mandatoryHeader.Id = "grdGridDocumentList_thColumnDocumentIsMandatory";
                mandatoryHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Mandatory?");
                mandatoryHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(mandatoryHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn editableHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentIsEditable@");
                editableHeader.Id = "grdGridDocumentList_thColumnDocumentIsEditable";
                editableHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Editable?");
                editableHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(editableHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn buyersHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentAvailableToBuyers@");
                buyersHeader.Id = "grdGridDocumentList_thColumnDocumentAvailableToBuyers";
                buyersHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Available To Buyers?");
                buyersHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(buyersHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn suppliersHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Companies.CompanyRegistryConfigEdit.tdColumnDocumentAvailableToSuppliers@");
                suppliersHeader.Id = "grdGridDocumentList_thColumnDocumentAvailableToSuppliers";
                suppliersHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Available To Suppliers?");
                suppliersHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(suppliersHeader);
                // The edit and remove headers are built with a null name and empty text. The seven
                // data headers each carry a dotted name and a label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn editHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                editHeader.Id = "grdGridDocumentList_thColumnDocumentEdit";
                editHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                editHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(editHeader);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn removeHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                removeHeader.Id = "grdGridDocumentList_thColumnDocumentRemove";
                removeHeader.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                // Visibility is given as a delegate, so it is worked out each time it is asked
                // for, not once here. It returns true for every perspective except View. Because
                // Object.Equals is used, a null CurrentPerspective would also return true.
                removeHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                {
                    return !(Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditPerspectiveEnum.View));
                });
                removeHeader.DisplayOrderBy = false;
                this._grdGridDocumentList.HeaderColumns.Add(removeHeader);
                // Rows are described by CompanyRegistryFieldDocModelValueNode items. The row
                // delegate takes an int row index and one such item, and returns a grid row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValueNode> rowCreator = null;
                if ((rowCreator == null))
                {
                    // For each call the delegate builds a row tied to this grid and the given
                    // index. It then adds one cell per header, in header order, and returns the
                    // row. For example, the third document is called with index and item and
                    // yields a row of nine cells.
                    rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Models.CompanyRegistryFieldDocModelValueNode>(delegate(int rowIdxGridDocumentList, Models.CompanyRegistryFieldDocModelValueNode item)
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdGridDocumentList, rowIdxGridDocumentList, null);
                        row.Controller = this;
                        // Each row is given the grid's IsVisible setting and has no visibility
                        // rule of its own.
                        row.IsVisible = this._grdGridDocumentList.IsVisible;
                        // Each cell gets an Id of the form grdGridDocumentListtd_thColumnX and a
                        // HeaderId equal to its header's Id, which pairs the cell with its header.
                        // Renaming a header Id needs the same change in the matching HeaderId
                        // here.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn nameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        nameColumn.Id = "grdGridDocumentListtd_thColumnDocumentName";
                        nameColumn.HeaderId = "grdGridDocumentList_thColumnDocumentName";
                        row.Columns.Add(nameColumn);
                        // The helper receives the new cell, the item and the row index, and
                        // returns the element, which is then added to that cell. The six checkbox
                        // cells and the edit and remove links below follow the same pattern.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan nameSpan = this.InitializeColumnDocumentNameDocumentNameElement(nameColumn, item, rowIdxGridDocumentList);
                        nameColumn.Elements.Add(nameSpan);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn directoryColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        directoryColumn.Id = "grdGridDocumentListtd_thColumnDocumentDisplayInDirectory";
                        directoryColumn.HeaderId = "grdGridDocumentList_thColumnDocumentDisplayInDirectory";
                        row.Columns.Add(directoryColumn);
                        // From here through the suppliers cell, each data column holds a checkbox
                        // from its own helper: directory, registry, mandatory, editable, buyers,
                        // suppliers.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox directoryCheckBox = this.InitializeDocumentDisplayInDirectoryElement(directoryColumn, item, rowIdxGridDocumentList);
                        directoryColumn.Elements.Add(directoryCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn registryColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        registryColumn.Id = "grdGridDocumentListtd_thColumnDocumentDisplayInRegistry";
                        registryColumn.HeaderId = "grdGridDocumentList_thColumnDocumentDisplayInRegistry";
                        row.Columns.Add(registryColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox registryCheckBox = this.InitializeDocumentDisplayInRegistryElement(registryColumn, item, rowIdxGridDocumentList);
                        registryColumn.Elements.Add(registryCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn mandatoryColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        mandatoryColumn.Id = "grdGridDocumentListtd_thColumnDocumentIsMandatory";
                        mandatoryColumn.HeaderId = "grdGridDocumentList_thColumnDocumentIsMandatory";
                        row.Columns.Add(mandatoryColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox mandatoryCheckBox = this.InitializeDocumentIsMandatoryElement(mandatoryColumn, item, rowIdxGridDocumentList);
                        mandatoryColumn.Elements.Add(mandatoryCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn editableColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        editableColumn.Id = "grdGridDocumentListtd_thColumnDocumentIsEditable";
                        editableColumn.HeaderId = "grdGridDocumentList_thColumnDocumentIsEditable";
                        row.Columns.Add(editableColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox editableCheckBox = this.InitializeDocumentIsEditableElement(editableColumn, item, rowIdxGridDocumentList);
                        editableColumn.Elements.Add(editableCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn buyersColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        buyersColumn.Id = "grdGridDocumentListtd_thColumnDocumentAvailableToBuyers";
                        buyersColumn.HeaderId = "grdGridDocumentList_thColumnDocumentAvailableToBuyers";
                        row.Columns.Add(buyersColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox buyersCheckBox = this.InitializeDocumentAvailableToBuyersElement(buyersColumn, item, rowIdxGridDocumentList);
                        buyersColumn.Elements.Add(buyersCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn suppliersColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        suppliersColumn.Id = "grdGridDocumentListtd_thColumnDocumentAvailableToSuppliers";
                        suppliersColumn.HeaderId = "grdGridDocumentList_thColumnDocumentAvailableToSuppliers";
                        row.Columns.Add(suppliersColumn);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox suppliersCheckBox = this.InitializeDocumentAvailableToSuppliersElement(suppliersColumn, item, rowIdxGridDocumentList);
                        suppliersColumn.Elements.Add(suppliersCheckBox);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn editColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        editColumn.Id = "grdGridDocumentListtd_thColumnDocumentEdit";
                        editColumn.HeaderId = "grdGridDocumentList_thColumnDocumentEdit";
                        row.Columns.Add(editColumn);
                        // The edit cell holds a link built for the item. Unlike the remove cell,
                        // it sets no IsVisible of its own here.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink editLink = this.InitializeEditDocElement(editColumn, item, rowIdxGridDocumentList);
                        editColumn.Elements.Add(editLink);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn removeColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null);
                        removeColumn.Id = "grdGridDocumentListtd_thColumnDocumentRemove";
                        removeColumn.HeaderId = "grdGridDocumentList_thColumnDocumentRemove";
                        // This is the same View check as on the remove header, repeated for each
                        // cell so the cell is hidden along with its header. The delegate reads the
                        // perspective current when it is called, not the one at row creation.
                        removeColumn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate()
                        {
                            return !(Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditPerspectiveEnum.View));
                        });
                        row.Columns.Add(removeColumn);
                        // The remove link is built and added even when the cell will be hidden.
                        // Only the cell's visibility depends on the perspective.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink removeLink = this.InitializeRemoveDocElement(removeColumn, item, rowIdxGridDocumentList);
                        removeColumn.Elements.Add(removeLink);
                        // The finished row is returned to the rows creator, which owns adding it
                        // to the grid.
                        return row;
                    });
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValueNode> strFuncInitializeRowGridDocumentList = rowCreator;
                // Unlike ValueNode, this passes the Documents object as it is at this moment, not
                // a delegate. The rows creator pairs that collection with the per-item delegate
                // and is typed by the value-node type and the model type.
                this._grdGridDocumentList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldDocModel>(this.Model.Config.Value.Documents, strFuncInitializeRowGridDocumentList);
                // The node identifier is set only when Config has a value, Documents is non-null
                // and Documents is enabled. In every other case Documents.NodeId is left as it
                // was.
                if ((this.Model.Config.HasValue && (Object.ReferenceEquals(this.Model.Config.Value.Documents, null) == false)))
                {
                    if (this.Model.Config.Value.Documents.IsEnabled)
                    {
                        // The identifier wraps the Documents node and is named after the grid's
                        // Id, so the model node and the grid share the name grdGridDocumentList.
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.Config.Value.Documents);
                        nodeId.Name = "grdGridDocumentList";
                        this.Model.Config.Value.Documents.NodeId = nodeId;
                    }
                }
            }
        }
    }
}
