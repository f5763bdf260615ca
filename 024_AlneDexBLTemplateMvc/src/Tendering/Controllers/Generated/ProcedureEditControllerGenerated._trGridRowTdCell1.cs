/*
 * Builds, on its first call, the grid bound to the items of the current request's SIIF
 * integration, then registers it with the controller. The nine header columns are set up once. A
 * row-creator lambda builds one row per item, filling each cell through an item-level initializer
 * that receives the column, the item and the row index. Each cell's HeaderId equals the Id of a
 * header column, which is what ties body cells to headers. The grid is parented to the
 * _trGridRowTdCell1 field as it stands at build time. When the items collection exists and is
 * enabled, it is tagged with a node identifier named after the grid.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Table cell used as the grid's ParentElement; it is read once, while the grid is built,
        /// so whatever it holds at that moment (including null) is what the grid keeps.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trGridRowTdCell1;

      /// <summary>
      /// Cached grid; null means not built yet, and any non-null value makes the initializer skip
      /// all of its work.
      /// </summary>
      protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCDPVigenciasFuturasGrid;

        /// <summary>
        /// Initializes the 'CDPVigenciasFuturasGrid' element of type 'MVCViewGrid'.
        /// </summary>
        public virtual void InitializeCDPVigenciasFuturasGridElement() {
            // This guard makes the method idempotent: a second call changes nothing and does not
            // call AddViewElementInstance again, so the grid is configured and registered once per
            // controller instance.
            if ((this._grdCDPVigenciasFuturasGrid == null)) {
                // A single blank wrapper is shared by HelpText and Title, so both render empty.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _emptyTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureEditControllerGenerated btThis = this;
                // The constructor takes a dotted, page-qualified key of the same form as the keys
                // given to the header columns below.
                this._grdCDPVigenciasFuturasGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdCDPVigenciasFuturasGrid");
                this._grdCDPVigenciasFuturasGrid.Controller = this;
                this._grdCDPVigenciasFuturasGrid.Id = "grdCDPVigenciasFuturasGrid";
                // ValueNode is a lambda, so the path is evaluated each time the grid reads it, not
                // now; it casts CurrentRequest.Value and then SIIFIntegration.Value to the
                // generated model types before reading Items, so an empty value or a value of
                // another type fails at that later read.
                this._grdCDPVigenciasFuturasGrid.ValueNode = (() => ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(this.Model.CurrentRequest.Value)).SIIFIntegration.Value)).Items);
                // The field's current reference is copied; assigning _trGridRowTdCell1 afterwards
                // does not change the grid's parent.
                this._grdCDPVigenciasFuturasGrid.ParentElement = this._trGridRowTdCell1;
                this._grdCDPVigenciasFuturasGrid.HelpText = _emptyTextWrapper;
                this._grdCDPVigenciasFuturasGrid.Title = _emptyTextWrapper;
                this._grdCDPVigenciasFuturasGrid.TableCssClass = "FenlalioGrid";
                // Built-in row selection is off; the first column instead carries a per-row
                // checkbox built by InitializeSIIFIntegrationCheckboxElement.
                this._grdCDPVigenciasFuturasGrid.IsSelectable = false;
                // The selection and edit-action headers are built with a null key and empty text,
                // so they show no label; labelled headers instead pass a dotted key ending in "@"
                // plus literal Text.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdSelectionColHeaderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                tdSelectionColHeaderElement.Id = "grdCDPVigenciasFuturasGrid_thSelectionCol";
                tdSelectionColHeaderElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                tdSelectionColHeaderElement.DisplayOrderBy = false;
                // Headers are added in display order: selection, code, type, integration state,
                // balance, used value, PCI code, state, edit action; the row creator adds cells in
                // this same order.
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdSelectionColHeaderElement);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdCodeColHeaderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdCodeCol@");
                tdCodeColHeaderElement.Id = "grdCDPVigenciasFuturasGrid_thCodeCol";
                tdCodeColHeaderElement.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
                tdCodeColHeaderElement.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdCodeColHeaderElement);
                // The key here names tdTypeDiv while the Id uses thTypeCol; cells reference the
                // Id, so renaming an Id needs the matching HeaderId updated too.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdTypeDiv@");
                tdTypeCol.Id = "grdCDPVigenciasFuturasGrid_thTypeCol";
                tdTypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type");
                tdTypeCol.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdTypeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdSIIFStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdSIIFStateCol@");
                tdSIIFStateCol.Id = "grdCDPVigenciasFuturasGrid_thSIIFStateCol";
                tdSIIFStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Integration State");
                tdSIIFStateCol.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdSIIFStateCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdBalanceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdStateCol@");
                tdBalanceCol.Id = "grdCDPVigenciasFuturasGrid_thBalanceCol";
                tdBalanceCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Balance");
                tdBalanceCol.DisplayOrderBy = false;
                // Right alignment is set on both the header and the matching body cell for the two
                // currency columns; changing one without the other misaligns header and values.
                tdBalanceCol.Attributes.Add("style","text-align:right;");
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdBalanceCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdUsedValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdUsedValueCol@");
                tdUsedValueCol.Id = "grdCDPVigenciasFuturasGrid_thUsedValueCol";
                tdUsedValueCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Used Value");
                tdUsedValueCol.DisplayOrderBy = false;
                tdUsedValueCol.Attributes.Add("style","text-align:right;");
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdUsedValueCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdPciCodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdPciCodeCol@");
                tdPciCodeCol.Id = "grdCDPVigenciasFuturasGrid_thPciCodeCol";
                tdPciCodeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PCI Code");
                tdPciCodeCol.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdPciCodeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdItemStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdItemStateCol@");
                tdItemStateCol.Id = "grdCDPVigenciasFuturasGrid_thItemStateCol";
                tdItemStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                tdItemStateCol.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdItemStateCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdEditActionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                tdEditActionCol.Id = "grdCDPVigenciasFuturasGrid_thEditActionCol";
                tdEditActionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                tdEditActionCol.DisplayOrderBy = false;
                this._grdCDPVigenciasFuturasGrid.HeaderColumns.Add(tdEditActionCol);
                // Called with a zero-based-or-otherwise row index and the item's value node, it
                // builds a fresh row with the grid as owner; each cell follows one pattern: create
                // the column with the row as parent, set Id and HeaderId, add it to the row, then
                // create its element via an initializer and append it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode> ___CDPVigenciasFuturasGridRowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode>(((int rowIdxCDPVigenciasFuturasGrid, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode item) => {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow _currGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdCDPVigenciasFuturasGrid, rowIdxCDPVigenciasFuturasGrid);
                        _currGridRow.Controller = this;
                        // Visibility is copied when the row is created, so later changes to the
                        // grid's IsVisible do not reach rows already built.
                        _currGridRow.IsVisible = this._grdCDPVigenciasFuturasGrid.IsVisible;
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdSelectionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        // Cell Ids are the grid Id plus "td_" plus the header suffix and are the
                        // same for every row; the row index reaches the element initializers as a
                        // separate argument.
                        ___tdSelectionCol.Id = "grdCDPVigenciasFuturasGridtd_thSelectionCol";
                        ___tdSelectionCol.HeaderId = "grdCDPVigenciasFuturasGrid_thSelectionCol";
                        _currGridRow.Columns.Add(___tdSelectionCol);
                        // The checkbox initializer gets the cell, the item and the index, so each
                        // row's checkbox is built from its own item.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _idxCDPVigenciasFuturasGrid_0 = InitializeSIIFIntegrationCheckboxElement(___tdSelectionCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdSelectionCol.Elements.Add(_idxCDPVigenciasFuturasGrid_0);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdCodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdCodeCol.Id = "grdCDPVigenciasFuturasGridtd_thCodeCol";
                        ___tdCodeCol.HeaderId = "grdCDPVigenciasFuturasGrid_thCodeCol";
                        _currGridRow.Columns.Add(___tdCodeCol);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_1 = InitializeSIIFIntegrationItemCodeElement(___tdCodeCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdCodeCol.Elements.Add(_idxCDPVigenciasFuturasGrid_1);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdTypeCol.Id = "grdCDPVigenciasFuturasGridtd_thTypeCol";
                        ___tdTypeCol.HeaderId = "grdCDPVigenciasFuturasGrid_thTypeCol";
                        _currGridRow.Columns.Add(___tdTypeCol);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_2 = InitializeSIIFIntegrationTypeElement(___tdTypeCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdTypeCol.Elements.Add(_idxCDPVigenciasFuturasGrid_2);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdSIIFStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdSIIFStateCol.Id = "grdCDPVigenciasFuturasGridtd_thSIIFStateCol";
                        ___tdSIIFStateCol.HeaderId = "grdCDPVigenciasFuturasGrid_thSIIFStateCol";
                        _currGridRow.Columns.Add(___tdSIIFStateCol);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_3 = InitializeSIIFIntegrationStateElement(___tdSIIFStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdSIIFStateCol.Elements.Add(_idxCDPVigenciasFuturasGrid_3);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdBalanceCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdBalanceCol.Id = "grdCDPVigenciasFuturasGridtd_thBalanceCol";
                        ___tdBalanceCol.HeaderId = "grdCDPVigenciasFuturasGrid_thBalanceCol";
                        ___tdBalanceCol.Attributes.Add("style","text-align:right;");
                        _currGridRow.Columns.Add(___tdBalanceCol);
                        // Balance and used value are shown through currency boxes rather than
                        // plain spans.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _idxCDPVigenciasFuturasGrid_4 = InitializeSIIFIntegrationBalanceElement(___tdBalanceCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdBalanceCol.Elements.Add(_idxCDPVigenciasFuturasGrid_4);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdUsedValueCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdUsedValueCol.Id = "grdCDPVigenciasFuturasGridtd_thUsedValueCol";
                        ___tdUsedValueCol.HeaderId = "grdCDPVigenciasFuturasGrid_thUsedValueCol";
                        ___tdUsedValueCol.Attributes.Add("style","text-align:right;");
                        _currGridRow.Columns.Add(___tdUsedValueCol);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _idxCDPVigenciasFuturasGrid_5 = InitializeSIIFIntegrationUsedValueElement(___tdUsedValueCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdUsedValueCol.Elements.Add(_idxCDPVigenciasFuturasGrid_5);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdPciCodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdPciCodeCol.Id = "grdCDPVigenciasFuturasGridtd_thPciCodeCol";
                        ___tdPciCodeCol.HeaderId = "grdCDPVigenciasFuturasGrid_thPciCodeCol";
                        _currGridRow.Columns.Add(___tdPciCodeCol);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_6 = InitializeSIIFPCICodeSpanValueElement(___tdPciCodeCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdPciCodeCol.Elements.Add(_idxCDPVigenciasFuturasGrid_6);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdItemStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdItemStateCol.Id = "grdCDPVigenciasFuturasGridtd_thItemStateCol";
                        ___tdItemStateCol.HeaderId = "grdCDPVigenciasFuturasGrid_thItemStateCol";
                        _currGridRow.Columns.Add(___tdItemStateCol);
                        // The state cell holds two spans, invalid and valid, and both are always
                        // added; any choice of which one shows is left to the two initializers.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_7 = InitializeInvalidStateSpanValueElement(___tdItemStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdItemStateCol.Elements.Add(_idxCDPVigenciasFuturasGrid_7);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _idxCDPVigenciasFuturasGrid_8 = InitializeValidStateSpanValueElement(___tdItemStateCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdItemStateCol.Elements.Add(_idxCDPVigenciasFuturasGrid_8);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn ___tdEditActionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(_currGridRow);
                        ___tdEditActionCol.Id = "grdCDPVigenciasFuturasGridtd_thEditActionCol";
                        ___tdEditActionCol.HeaderId = "grdCDPVigenciasFuturasGrid_thEditActionCol";
                        _currGridRow.Columns.Add(___tdEditActionCol);
                        // The last cell holds a per-row edit link built from the same item and
                        // index.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _idxCDPVigenciasFuturasGrid_9 = InitializeSIIFIntegrationEditElement(___tdEditActionCol, item, rowIdxCDPVigenciasFuturasGrid);
                        ___tdEditActionCol.Elements.Add(_idxCDPVigenciasFuturasGrid_9);
                        return _currGridRow;
                    }));
                // Plain alias of the creator; it adds no behaviour.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode> CDPVigenciasFuturasGridRowCreator = ___CDPVigenciasFuturasGridRowCreator;
                // Unlike ValueNode, this reads CurrentRequest.Value.SIIFIntegration.Value.Items
                // right now, before and without the HasValue checks below, so the rows creator is
                // handed the collection reference present at build time together with the per-item
                // row factory.
                this._grdCDPVigenciasFuturasGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModelValueNode, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationItemModel>(this.Model.CurrentRequest.Value.SIIFIntegration.Value.Items, CDPVigenciasFuturasGridRowCreator);
                // Conditions short-circuit in order, so SIIFIntegration is read only when
                // CurrentRequest has a value, Items only when SIIFIntegration has one, and
                // IsEnabled only when Items is non-null; if any fails, Items keeps whatever NodeId
                // it already had.
                if ((((this.Model.CurrentRequest.HasValue 
                            && (this.Model.CurrentRequest.Value.SIIFIntegration.HasValue 
                            && (!object.ReferenceEquals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.Items, null) 
                            && this.Model.CurrentRequest.Value.SIIFIntegration.Value.Items.IsEnabled)))))) {
                    // The identifier wraps the Items collection and takes the grid's Id as its
                    // Name, so the model node and the view element share the name
                    // "grdCDPVigenciasFuturasGrid".
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _CDPVigenciasFuturasGridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.Items);
                    _CDPVigenciasFuturasGridNodeIdentifier.Name = "grdCDPVigenciasFuturasGrid";
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.Items.NodeId = _CDPVigenciasFuturasGridNodeIdentifier;
                }
                // Registration uses the key "CDPVigenciasFuturasGrid", without the "grd" prefix
                // that the element Id carries, so lookups by instance name must use this key.
                this.AddViewElementInstance("CDPVigenciasFuturasGrid", this._grdCDPVigenciasFuturasGrid);
            }
        }
    }
}
#pragma warning restore 1591
