/*
 * Builds the read-only grid that lists the model's available request lots inside the selected-lots
 * field set of the award edit page. InitializeSelectedLotsGridElement creates the grid once, adds
 * three header columns and installs a row creator. For each lot the row creator builds one row
 * whose three cells each hold one span, made by the per-column Initialize methods with the item
 * and its row index. Each span method also tags the enabled model value node with an identifier
 * whose name equals the span's Id, so model node and rendered element share one name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> {
        
        /// <summary>
        /// Field set that becomes the grid's ParentElement; it is read when the grid is built, so
        /// it must already be set by then or the grid gets a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSelectedLots;
        
        /// <summary>
        /// Stays null until the first InitializeSelectedLotsGridElement call; that null check keeps
        /// the grid from being built twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdSelectedLotsGrid;
        
        /// <summary>
        /// Because of the null guard, a second call does nothing and keeps the first grid with its
        /// columns and row creator.
        /// </summary>
        public virtual void InitializeSelectedLotsGridElement() {
            if ((_grdSelectedLotsGrid == null)) {
                // One empty wrapper is used as both HelpText and Title, so the grid shows neither.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper vw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AwardEditControllerGenerated current = this;
                // The constructor string is a dotted element key; the shorter Id below is the one
                // the header and cell ids build on.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdSelectedLotsGrid");
                instance.Controller = this;
                instance.Id = "grdSelectedLotsGrid";
                // The lambda reads Model.AvailableRequestLots each time ValueNode is evaluated,
                // not once here, so it follows later changes to Model.
                instance.ValueNode = () => {
                    return Model.AvailableRequestLots;
                };
                // Reads the field set's current value; order of initialization decides whether the
                // grid gets a parent.
                instance.ParentElement = _fdsSelectedLots;
                instance.HelpText = vw;
                instance.Title = vw;
                instance.TableCssClass = "FenlalioGrid";
                instance.IsSelectable = false;
                // The field is assigned before the header columns and row creator are added, and
                // the code below reaches the grid only through this field.
                current._grdSelectedLotsGrid = instance;
                // Each header Id here must match the HeaderId of a cell built in the row creator,
                // which is how cells line up with their header.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn columntdSelectedLotNameColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSelectedLotNameColP2Gen@");
                columntdSelectedLotNameColP2Gen.Id = "grdSelectedLotsGrid_thSelectedLotNameCol";
                columntdSelectedLotNameColP2Gen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                columntdSelectedLotNameColP2Gen.DisplayOrderBy = false;
                // Header widths are 30%, 50% and 15%, 95% in all; the matching cells use the same
                // widths.
                columntdSelectedLotNameColP2Gen.Width = new System.Web.UI.WebControls.Unit("30%");
                _grdSelectedLotsGrid.HeaderColumns.Add(columntdSelectedLotNameColP2Gen);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn columntdSelectedLotDescriptionColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSelectedLotDescriptionColP2Gen@");
                columntdSelectedLotDescriptionColP2Gen.Id = "grdSelectedLotsGrid_thSelectedLotDescriptionCol";
                columntdSelectedLotDescriptionColP2Gen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
                columntdSelectedLotDescriptionColP2Gen.DisplayOrderBy = false;
                columntdSelectedLotDescriptionColP2Gen.Width = new System.Web.UI.WebControls.Unit("50%");
                _grdSelectedLotsGrid.HeaderColumns.Add(columntdSelectedLotDescriptionColP2Gen);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn columntdSelectedLotNumberColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdSelectedLotNumberColP2Gen@");
                columntdSelectedLotNumberColP2Gen.Id = "grdSelectedLotsGrid_thSelectedLotNumberCol";
                columntdSelectedLotNumberColP2Gen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Number");
                columntdSelectedLotNumberColP2Gen.DisplayOrderBy = false;
                columntdSelectedLotNumberColP2Gen.Width = new System.Web.UI.WebControls.Unit("15%");
                _grdSelectedLotsGrid.HeaderColumns.Add(columntdSelectedLotNumberColP2Gen);
                // Unlike ValueNode, the collection is passed as a value, so the creator holds the
                // AvailableRequestLots reference taken now. The callback runs once per item with
                // its index: a row for index 2 gets spans whose Ids end in "_2".
                _grdSelectedLotsGrid.RowCreator =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>(Model.AvailableRequestLots, (int rowIdxSelectedLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item) => {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow generatedViewGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdSelectedLotsGrid, rowIdxSelectedLotsGrid);
                    generatedViewGridRow.Controller = this;
                    // Visibility is copied from the grid at the moment the row is built, so
                    // changing the grid's IsVisible later does not reach rows already made.
                    generatedViewGridRow.IsVisible = _grdSelectedLotsGrid.IsVisible;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumntdSelectedLotNameColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(generatedViewGridRow);
                    gridColumntdSelectedLotNameColP2Gen.Id = "grdSelectedLotsGridtd_thSelectedLotNameCol";
                    gridColumntdSelectedLotNameColP2Gen.HeaderId = "grdSelectedLotsGrid_thSelectedLotNameCol";
                    gridColumntdSelectedLotNameColP2Gen.Width = new System.Web.UI.WebControls.Unit("30%");
                    generatedViewGridRow.Columns.Add(gridColumntdSelectedLotNameColP2Gen);
                    // The span method also sets the model node's NodeId for this row, so a cell's
                    // span and its model value are linked as soon as the row exists.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan SelectedLotNameColP2GenSelectedLotNameElement = InitializeSelectedLotNameColP2GenSelectedLotNameElement(gridColumntdSelectedLotNameColP2Gen, item, rowIdxSelectedLotsGrid);
                    gridColumntdSelectedLotNameColP2Gen.Elements.Add(SelectedLotNameColP2GenSelectedLotNameElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumntdSelectedLotDescriptionColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(generatedViewGridRow);
                    gridColumntdSelectedLotDescriptionColP2Gen.Id = "grdSelectedLotsGridtd_thSelectedLotDescriptionCol";
                    gridColumntdSelectedLotDescriptionColP2Gen.HeaderId = "grdSelectedLotsGrid_thSelectedLotDescriptionCol";
                    gridColumntdSelectedLotDescriptionColP2Gen.Width = new System.Web.UI.WebControls.Unit("50%");
                    generatedViewGridRow.Columns.Add(gridColumntdSelectedLotDescriptionColP2Gen);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan SelectedLotDescriptionColP2GenSelectedLotDescriptionElement = InitializeSelectedLotDescriptionColP2GenSelectedLotDescriptionElement(gridColumntdSelectedLotDescriptionColP2Gen, item, rowIdxSelectedLotsGrid);
                    gridColumntdSelectedLotDescriptionColP2Gen.Elements.Add(SelectedLotDescriptionColP2GenSelectedLotDescriptionElement);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridColumntdSelectedLotNumberColP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(generatedViewGridRow);
                    gridColumntdSelectedLotNumberColP2Gen.Id = "grdSelectedLotsGridtd_thSelectedLotNumberCol";
                    gridColumntdSelectedLotNumberColP2Gen.HeaderId = "grdSelectedLotsGrid_thSelectedLotNumberCol";
                    gridColumntdSelectedLotNumberColP2Gen.Width = new System.Web.UI.WebControls.Unit("15%");
                    generatedViewGridRow.Columns.Add(gridColumntdSelectedLotNumberColP2Gen);
                    // Same pattern as the other two cells: build the column with its header id and
                    // width, then add the span returned for this item and row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan SelectedLotNumberColP2GenSelectedLotNumberElement = InitializeSelectedLotNumberColP2GenSelectedLotNumberElement(gridColumntdSelectedLotNumberColP2Gen, item, rowIdxSelectedLotsGrid);
                    gridColumntdSelectedLotNumberColP2Gen.Elements.Add(SelectedLotNumberColP2GenSelectedLotNumberElement);
                    return generatedViewGridRow;
                });
                // The grid node gets an identifier only when the collection exists and is enabled;
                // otherwise NodeId is left as it was.
                if (!(object.ReferenceEquals(Model.AvailableRequestLots, null))) {
                    if (Model.AvailableRequestLots.IsEnabled) {
                        // The identifier wraps the collection node and takes the grid's Id as its
                        // name, linking the model collection to this grid.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AvailableRequestLots);
                        nodeIdentifier.Name = "grdSelectedLotsGrid";
                        Model.AvailableRequestLots.NodeId = nodeIdentifier;
                    }
                }
                // Registered under "SelectedLotsGrid", without the "grd" prefix that the element
                // Id has.
                AddViewElementInstance("SelectedLotsGrid", _grdSelectedLotsGrid);
            }
        }
        
        /// <summary>
        /// Builds the name cell's span for one lot row and returns it; the caller adds it to the
        /// column. It does not add itself to the parent, it only records it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSelectedLotNameColP2GenSelectedLotNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectedLotNameColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSelectedLotsGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            instance.Controller = this;
            // The row index keeps Ids unique per row, for example row 0 gives
            // "tdSelectedLotNameColP2Gen_spnSelectedLotName_0".
            instance.Id = string.Format("tdSelectedLotNameColP2Gen_spnSelectedLotName_{0}", rowIdxSelectedLotsGrid);
            // Evaluated when ValueNode is read, so it returns item.Value.Name as it is at that
            // time.
            instance.ValueNode = () => {
                return item.Value.Name;
            };
            instance.ParentElement = selectedLotNameColColumn;
            // Text is null when the item has no value or the name has no value; otherwise it is
            // the name node itself.
            instance.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a string-format wrapper needs extra data: its inner values are serialized so
            // that the page can fill in the sentence parts.
            if ((instance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null) {
                var mvcViewElementAttributeValuesForsFormatViewElement = new System.Collections.Generic.List<object>();
                var viewElementStringFormatValueWrapper = instance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // One entry per inner value, in the same order. A value without content is written
                // as an empty string, so the entry count always equals the count of inner values.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in viewElementStringFormatValueWrapper.Values) {
                    mvcViewElementAttributeValuesForsFormatViewElement.Add(new {
                        attrValue = string.Empty,
                        attrValueToSet = val.HasValue ? val.Value : string.Empty,
                    });
                }
                // The list is serialized into a data-sentencevalues HTML attribute; each entry's
                // attrValue is an empty string, and attrValueToSet holds the value.
                instance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mvcViewElementAttributeValuesForsFormatViewElement);
            }
            // Requires an item value and a non-null Name node; NodeId is only set when that node
            // is enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null)) {
                if (item.Value.Name.IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                    // The identifier name equals the span Id above, for example
                    // "..._spnSelectedLotName_3" for row 3.
                    nodeIdentifier.Name = string.Format("tdSelectedLotNameColP2Gen_spnSelectedLotName_{0}", rowIdxSelectedLotsGrid);
                    item.Value.Name.NodeId = nodeIdentifier;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Same steps as the name span, applied to the lot's Description node and the description
        /// column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSelectedLotDescriptionColP2GenSelectedLotDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectedLotDescriptionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxSelectedLotsGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan instance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            instance.Controller = this;
            // Row 1 gives "tdSelectedLotDescriptionColP2Gen_spnSelectedLotDescription_1"; the same
            // string becomes the node identifier name below.
            instance.Id = string.Format("tdSelectedLotDescriptionColP2Gen_spnSelectedLotDescription_{0}", rowIdxSelectedLotsGrid);
            instance.ValueNode = () => {
                return item.Value.Description;
            };
            instance.ParentElement = selectedLotDescriptionColColumn;
            // Null when the item or its description has no value; otherwise the description node
            // is shown as the text.
            instance.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if ((instance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null) {
                var mvcViewElementAttributeValuesForsFormatViewElement = new System.Collections.Generic.List<object>();
                var viewElementStringFormatValueWrapper = instance.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in viewElementStringFormatValueWrapper.Values) {
                    mvcViewElementAttributeValuesForsFormatViewElement.Add(new {
                        attrValue = string.Empty,
                        attrValueToSet = val.HasValue ? val.Value : string.Empty,
                    });
                }
                instance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(mvcViewElementAttributeValuesForsFormatViewElement);
            }
            // The description node gets its identifier only when the item has a value and the node
            // is non-null and enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null)) {
                if (item.Value.Description.IsEnabled) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                    // Built from the same format and row index as the span Id, so the identifier
                    // name matches that span.
                    nodeIdentifier.Name = string.Format("tdSelectedLotDescriptionColP2Gen_spnSelectedLotDescription_{0}", rowIdxSelectedLotsGrid);
                    item.Value.Description.NodeId = nodeIdentifier;
                }
            }
            return instance;
        }
    }
}
