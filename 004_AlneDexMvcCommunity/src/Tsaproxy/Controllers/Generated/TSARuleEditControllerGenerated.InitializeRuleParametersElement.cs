/*
 * Builds the rule-parameter grid of the TSA rule edit page and the unique-ID label shown in each
 * of its rows. InitializeRuleParametersElement creates the grid once, adds four header columns and
 * installs a row creator that the rows creator object receives together with the model's
 * TSARuleParameters collection. Each row gets a selection cell (a checkbox plus a hidden field
 * holding the item Id) and three label cells, whose labels come from per-column initializer
 * methods such as InitializeUniqueIdP2GenUniqueIdLabelElement. When the model nodes are enabled,
 * each one is tagged with a node identifier naming the grid or the label that displays it. The
 * parent fieldset field and the label field are read as they are at call time, so they must be
 * initialized before this method runs.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;

    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>
    {
        public virtual void InitializeRuleParametersElement()
        {
            // The null check means only the first call builds the grid; later calls leave the
            // existing grid, its columns and its row creator untouched.
            if ((this._grdRuleParameters == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title, so both start
                // out as the same empty text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper416 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a lambda, so the parameter collection is looked up on each read and
                // follows later changes to Model.CurrentTSARule.
                this._grdRuleParameters = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tsaproxy.TSARuleEdit.grdRuleParameters")
                {
                    Controller = this,
                    Id = "grdRuleParameters",
                    ValueNode = () => this.Model.CurrentTSARule.Value.TSARuleParameters,
                    ParentElement = this._fdsRPFSP2GenTblRPTTrRPR2TdRPC2,
                    HelpText = stringValueWrapper416,
                    Title = stringValueWrapper416,
                    TableCssClass = "VortalGrid",
                    IsSelectable = true,
                    IsMultiSelection = true
                };

                _grdRuleParameters.AssociatedLabel = this._lblRuleParameterGen;

                // Header for the selection column: it has no caption, no ordering and a fixed 5%
                // width. Its Id is the HeaderId that each row's selection cell points back to.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn checkHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn") {
                    Id = "grdRuleParameters_thCheck",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new Unit("5%")
                };

                _grdRuleParameters.HeaderColumns.Add(checkHeaderColumn);

                // The Ids of this header and the two that follow are matched by the HeaderId
                // values of the row cells built in the row creator, which ties each cell to its
                // header.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn uniqueIdColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleEdit.tdUniqueIdP2Gen@") {
                    Id = "grdRuleParameters_thUniqueId",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Unique ID"),
                    DisplayOrderBy = false
                };

                _grdRuleParameters.HeaderColumns.Add(uniqueIdColumn);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn eventColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleEdit.tdEventsP2Gen@") {
                    Id = "grdRuleParameters_thEvents",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Events"),
                    DisplayOrderBy = false
                };

                _grdRuleParameters.HeaderColumns.Add(eventColumn);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn providerColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tsaproxy.TSARuleEdit.tdProviderP2Gen@") {
                    Id = "grdRuleParameters_thProvider",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Provider"),
                    DisplayOrderBy = false
                };

                _grdRuleParameters.HeaderColumns.Add(providerColumn);

                // Takes the zero-based row index and the item for that row, and returns a fully
                // built row. The index is placed in element Ids to keep them apart between rows,
                // for example row 2 gives "grdRuleParameters_chkCheck_2".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleParameterModelValueNode> rowCreator418 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleParameterModelValueNode>((rowIdxRuleParameters, item) => {
                    // Row visibility is copied from the grid at the moment the row is created;
                    // later changes to the grid's IsVisible do not reach rows that already exist.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdRuleParameters, rowIdxRuleParameters, ((string)(null))) {
                        Controller = this,
                        IsVisible = this._grdRuleParameters.IsVisible
                    };

                    // Selection cell; the "GridSelectionCell" class marks it apart from the data
                    // cells.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn gridSelectionColumn_43c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, ((string)(null))) {
                        Id = "grdRuleParameters_tdCheck",
                        HeaderId = "grdRuleParameters_thCheck",
                        CssClass = "GridSelectionCell"
                    };

                    gridRow.Columns.Add(gridSelectionColumn_43c);

                    // Every checkbox shares one Name while its Id carries the row index. IsChecked
                    // is true only when SelectedRP has a value and one of its entries equals this
                    // item's Id value; if SelectedRP is empty the box starts unchecked.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox chkCheck_35 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(((string)(null))) {
                        Id = string.Format("grdRuleParameters_chkCheck_{0}", rowIdxRuleParameters),
                        IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                        Name = "grdRuleParameters_chkCheck",
                        IsChecked = (this.Model.SelectedRP.HasValue && System.Linq.Enumerable.Any(this.Model.SelectedRP.Value, (obj) => (obj.Value.Equals(item.Value.Id.Value))))
                    };

                    // The controller is assigned after the initializer block, which has the same
                    // effect as setting it inside the block.
                    chkCheck_35.Controller = this;
                    gridSelectionColumn_43c.Elements.Add(chkCheck_35);

                    // The hidden field stores the row item's Id next to the checkbox, so the
                    // selection cell carries both the check state and the identity of the row; all
                    // rows share the Name "grdRuleParameters_hdfRowValue".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden hdfRowValue_43c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(((string)(null))) {
                        Id = string.Format("grdRuleParameters_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxRuleParameters),
                        Name = "grdRuleParameters_hdfRowValue",
                        Value = item.Value.Id
                    };

                    hdfRowValue_43c.Controller = this;
                    gridSelectionColumn_43c.Elements.Add(hdfRowValue_43c);

                    // Data cell for the unique ID; its HeaderId links it to the header column with
                    // Id "grdRuleParameters_thUniqueId".
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn uniqueIdColumn_420 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, ((string)(null))) {
                        Id = "grdRuleParameterstd_thUniqueId",
                        HeaderId = "grdRuleParameters_thUniqueId"
                    };

                    gridRow.Columns.Add(uniqueIdColumn_420);

                    // The label is built with this column as its parent and the row index, then
                    // attached to the cell's elements.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel uniqueIdLabel_43c = this.InitializeUniqueIdP2GenUniqueIdLabelElement(uniqueIdColumn_420, item, rowIdxRuleParameters);
                    uniqueIdColumn_420.Elements.Add(uniqueIdLabel_43c);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn eventColumn_43c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, ((string)(null))) {
                        Id = "grdRuleParameterstd_thEvents",
                        HeaderId = "grdRuleParameters_thEvents"
                    };

                    gridRow.Columns.Add(eventColumn_43c);

                    // The events label is created by its own initializer, which receives the same
                    // column, item and index arguments as the unique-ID label.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel eventsLabel_43c = this.InitializeEventsP2GenEventsLabelElement(eventColumn_43c, item, rowIdxRuleParameters);
                    eventColumn_43c.Elements.Add(eventsLabel_43c);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn providerColumn_43c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, ((string)(null))) {
                        Id = "grdRuleParameterstd_thProvider",
                        HeaderId = "grdRuleParameters_thProvider"
                    };

                    gridRow.Columns.Add(providerColumn_43c);

                    // The provider label follows the same pattern, and the finished row is
                    // returned to the rows creator.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel providerLabel_43c = this.InitializeProviderP2GenProviderLabelElement(providerColumn_43c, item, rowIdxRuleParameters);
                    providerColumn_43c.Elements.Add(providerLabel_43c);
                    return gridRow;
                });

                // Unlike the ValueNode lambda, this reads TSARuleParameters immediately, so the
                // rows creator holds the collection instance that exists at this moment.
                _grdRuleParameters.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleParameterModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleParameterModel>(this.Model.CurrentTSARule.Value.TSARuleParameters, rowCreator418);

                // The node identifier is attached only when a current rule exists, its parameter
                // collection is not null and that collection is enabled.
                if ((this.Model.CurrentTSARule.HasValue && !object.ReferenceEquals(this.Model.CurrentTSARule.Value.TSARuleParameters, null) && this.Model.CurrentTSARule.Value.TSARuleParameters.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSARule.Value.TSARuleParameters);
                    nodeId.Name = "grdRuleParameters";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Rule Parameter");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tsaproxy.TSARuleEdit.lblRuleParameterGen");
                    // Storing the identifier on the model collection links that node to the grid
                    // by the name "grdRuleParameters", with the given label and sentence code.
                    this.Model.CurrentTSARule.Value.TSARuleParameters.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds the read-only label for one row's EventUniqueId inside the given column. The row
        /// index makes the Id unique per row, for example index 0 gives
        /// "tdUniqueIdP2Gen_lblUniqueIdLabel_0".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeUniqueIdP2GenUniqueIdLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uniqueIdColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleParameterModelValueNode item, int rowIdxRuleParameters)
        {
            // Text is the EventUniqueId wrapper itself when both the item and that wrapper have
            // values, otherwise null. ValueNode stays a lambda so it reads the current wrapper
            // each time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel uniqueIdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(((string)(null))) {
                Controller = this,
                Id = string.Format("tdUniqueIdP2Gen_lblUniqueIdLabel_{0}", rowIdxRuleParameters),
                ValueNode = () => item.Value.EventUniqueId,
                ParentElement = uniqueIdColumn,
                Text = (item.HasValue && item.Value.EventUniqueId.HasValue ? item.Value.EventUniqueId : null)
            };

            // This branch runs only when the text is a format wrapper; a plain wrapper or null
            // text leaves the label without the attribute.
            if (uniqueIdLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Each format value becomes an object with an empty SentenceCode and the value's
                // text, or an empty string when the value is missing. For values "A" and a missing
                // one, the list holds {SentenceCode "", Value "A"} and {SentenceCode "", Value
                // ""}.
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper displayValue = uniqueIdLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> itemValue in displayValue.Values)
                {
                    values.Add(new { SentenceCode = string.Empty, Value = ((itemValue.HasValue ? itemValue.Value : string.Empty))});
                }
                // The list is serialized through the JSON helper into the data-sentencevalues
                // attribute, so the format arguments travel with the rendered label.
                uniqueIdLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The same gating as for the grid applies here: the identifier is set only when the
            // item has a value and its EventUniqueId wrapper exists and is enabled.
            if ((item.HasValue && !object.ReferenceEquals(item.Value.EventUniqueId, null) && item.Value.EventUniqueId.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EventUniqueId);
                // The node name equals the label's Id, which links the model value to the label
                // rendered in this row.
                nodeId.Name = string.Format("tdUniqueIdP2Gen_lblUniqueIdLabel_{0}", rowIdxRuleParameters);
                item.Value.EventUniqueId.NodeId = nodeId;
            }

            // The label is returned without being added anywhere; the caller puts it into the
            // column's Elements.
            return uniqueIdLabel;
        }
    }
}
