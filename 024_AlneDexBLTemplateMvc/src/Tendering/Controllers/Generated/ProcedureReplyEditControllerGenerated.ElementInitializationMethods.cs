/*
 * Builds, on demand, part of the view element tree for the procedure reply edit screen: a radio
 * button group for the ride authorization type, and a chain of table row, cell, table, row and
 * cell that ends in the ride authorizations grid. Each initializer runs its body only while its
 * backing field is still null, so repeated calls reuse the first instance. A parent stores itself
 * in its field before calling its child's initializer, because the child reads that field as its
 * ParentElement. Each finished element is registered by name through AddViewElementInstance.
 * Changing the radio selection posts back to RideAuthorizationTypeSelected, and the grid's table
 * is shown only while the selected type is Restricted.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Community.Contracts.Rides;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Rides.Models;

    /// <summary>
    /// Base class for <see cref="ProcedureReplyEditController"/>. This class is generated and should
    /// not be modified as it will be overwritten during next code generation runs.
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region Element initialization methods

        /// <summary>
        /// Initializes RideAuthorizationType element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationTypeElement()
        {
            // Create new element
            if (_rdbgRideAuthorizationType == null)
            {
                // ParentElement is taken from the field as it is at this moment, so the field
                // cell's initializer has to run first for the link to be set.
                var item = new MVCViewRadioButtonGroup
                {
                    Controller = this,
                    Id = "rdbgRideAuthorizationType",
                    Name = "rdbgRideAuthorizationType",
                    ValueNode = () =>
                    {
                        // The lambda defers the read, so the bound node is taken from the model
                        // each time the value is needed rather than once at creation.
                        return Model.Ride.Value.RideAuthorizationType;
                    },
                    ParentElement = _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell
                };

                _rdbgRideAuthorizationType = item;
                // Clicking a radio button submits the form by Ajax to
                // RideAuthorizationTypeSelected in the current area and controller, blocking the
                // form while the request runs, so the server can update what depends on the chosen
                // type.
                _rdbgRideAuthorizationType.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "RideAuthorizationTypeSelected", UseAjax = true, BlockForm = true } );
                // One radio button is created per entry in Model.RideAuthorizationTypes, in that
                // collection's order.
                _rdbgRideAuthorizationType.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<RideAuthorizationTypeValueNode, RideAuthorizationTypeDataContract?>(Model.RideAuthorizationTypes, itemRideAuthorizationType =>
                {
                    // For an entry whose Value is Restricted, this gives screen code
                    // "Community.Rides.RideAuthorizationType.Restricted" and Text "Restricted",
                    // and Value is the enum's integer written as text. The button is checked only
                    // when the model holds a type equal to this entry, so a null model type leaves
                    // every button unchecked.
                    return new MVCViewRadioButton("Community.Rides.RideAuthorizationType." + itemRideAuthorizationType.Value.ToString()) { Text = itemRideAuthorizationType.Value.ToString().AsValueWrapper(), Value = ((int)itemRideAuthorizationType.Value).ToString().AsValueWrapper(), Checked = Model.Ride.Value.RideAuthorizationType.HasValue && Model.Ride.Value.RideAuthorizationType.Value.Equals(itemRideAuthorizationType.Value) };
                });
                // AddIfNew keeps the prefix from being listed twice when the screen code is
                // reached more than once.
                IncludedScreenCodes.AddIfNew("Community.Rides.RideAuthorizationType");

                // Register additional identifier
                if (Model.Ride.HasValue && Model.Ride.Value.RideAuthorizationType != null && Model.Ride.Value.RideAuthorizationType.IsEnabled)
                {
                    // The node gets an identifier only when a ride exists, the node is not null
                    // and it is enabled; otherwise its NodeId is left as it was.
                    var rideAuthorizationTypeIdentifier = new MVCViewElementNodeIdentifier(Model.Ride.Value.RideAuthorizationType);
                    // The identifier's name matches the radio group's Id and Name, tying the model
                    // node to this element.
                    rideAuthorizationTypeIdentifier.Name = "rdbgRideAuthorizationType";
                    Model.Ride.Value.RideAuthorizationType.NodeId = rideAuthorizationTypeIdentifier;
                }

                // Provide service action configuration
                this.GetServiceActionConfiguration(new[] { "ProcedureReplyEdit.RideAuthorizationTypeSelected" }, _rdbgRideAuthorizationType);

                // The element is registered under "RideAuthorizationType", not under its Id.
                AddViewElementInstance("RideAuthorizationType", _rdbgRideAuthorizationType);
            }
        }

        /// <summary>
        /// Initializes RideAuthorizationsGridRow element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridRowElement()
        {
            // Create new element
            if (_trRideAuthorizationsGridRow == null)
            {
                // This row hangs under the ride configuration table, whose field is read here and
                // so needs to be set already for the link to exist.
                var item = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRideAuthorizationsGridRow",
                    ParentElement = _tblRideConfigurationTable
                };

                // The field is assigned before the child cell is initialized, since that cell's
                // ParentElement is read from this field.
                _trRideAuthorizationsGridRow = item;
                // The collection has to exist before the cell is added to it.
                _trRideAuthorizationsGridRow.Cells = new MVCViewTableCellCollection();

                InitializeRideAuthorizationsGridRowCell1Element();
                _trRideAuthorizationsGridRow.Cells.Add(_trRideAuthorizationsGridRowTdCell1);

                AddViewElementInstance("RideAuthorizationsGridRow", _trRideAuthorizationsGridRow);
            }
        }

        /// <summary>
        /// Initializes RideAuthorizationsGridRowCell1 element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridRowCell1Element()
        {
            // Create new element
            if (_trRideAuthorizationsGridRowTdCell1 == null)
            {
                // Spanning three columns lets the grid area use the full width of the
                // configuration table row.
                var item = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRideAuthorizationsGridRow_tdCell1",
                    ParentElement = _trRideAuthorizationsGridRow,
                    ColumnSpan = 3
                };

                // Assigned before the nested table is built so that table's ParentElement points
                // at this cell.
                _trRideAuthorizationsGridRowTdCell1 = item;
                _trRideAuthorizationsGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeRideAuthorizationsGridTableElement();
                _trRideAuthorizationsGridRowTdCell1.ChildElements.Add(_tblRideAuthorizationsGridTable);
                _trRideAuthorizationsGridRowTdCell1.ColumnSpan = 3;

                AddViewElementInstance("RideAuthorizationsGridRowCell1", _trRideAuthorizationsGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes RideAuthorizationsGridTable element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableElement()
        {
            // Create new element
            if (_tblRideAuthorizationsGridTable == null)
            {
                // IsVisible is a delegate evaluated each time visibility is checked. With type
                // Restricted it returns true; with any other value, or null, it returns false, and
                // the table holding the grid is hidden.
                var item = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblRideAuthorizationsGridTable",
                    CssClass = "FullWidth",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Ride.Value.RideAuthorizationType.HasValue && Model.Ride.Value.RideAuthorizationType.Value == RideAuthorizationTypeDataContract.Restricted; }),
                    ParentElement = _trRideAuthorizationsGridRowTdCell1
                };

                // Stored first so that both nested rows get this table as their ParentElement.
                _tblRideAuthorizationsGridTable = item;
                _tblRideAuthorizationsGridTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The rows go into ChildElements in this order, row 1 holding the grid, then row
                // 2.
                InitializeRideAuthorizationsGridTableRow1Element();
                _tblRideAuthorizationsGridTable.ChildElements.Add(_tblRideAuthorizationsGridTableTrRow1);
                InitializeRideAuthorizationsGridTableRow2Element();
                _tblRideAuthorizationsGridTable.ChildElements.Add(_tblRideAuthorizationsGridTableTrRow2);

                AddViewElementInstance("RideAuthorizationsGridTable", _tblRideAuthorizationsGridTable);
            }
        }

        /// <summary>
        /// Initializes RideAuthorizationsGridTableRow1 element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableRow1Element()
        {
            // Create new element
            if (_tblRideAuthorizationsGridTableTrRow1 == null)
            {
                var item = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblRideAuthorizationsGridTable_trRow1",
                    ParentElement = _tblRideAuthorizationsGridTable
                };

                // Set before the cell initializer runs, because that cell reads this field as its
                // parent.
                _tblRideAuthorizationsGridTableTrRow1 = item;
                _tblRideAuthorizationsGridTableTrRow1.Cells = new MVCViewTableCellCollection();

                // Row 1 has a single cell, which carries the grid.
                InitializeRideAuthorizationsGridTableRow1Cell1Element();
                _tblRideAuthorizationsGridTableTrRow1.Cells.Add(_tblRideAuthorizationsGridTableTrRow1TdCell1);

                AddViewElementInstance("RideAuthorizationsGridTableRow1", _tblRideAuthorizationsGridTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes RideAuthorizationsGridTableRow1Cell1 element for the <see cref="ProcedureReplyEditController"/> controller.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableRow1Cell1Element()
        {
            // Create new element
            if (_tblRideAuthorizationsGridTableTrRow1TdCell1 == null)
            {
                // The cell spans three columns, so the grid covers the whole width of the inner
                // table.
                var item = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblRideAuthorizationsGridTable_trRow1_tdCell1",
                    ParentElement = _tblRideAuthorizationsGridTableTrRow1,
                    ColumnSpan = 3
                };

                // Assigned before the grid is initialized and added, so the grid can be placed in
                // this cell's ChildElements.
                _tblRideAuthorizationsGridTableTrRow1TdCell1 = item;
                _tblRideAuthorizationsGridTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The grid is built, or reused if it already exists, and then becomes the only
                // child of this cell.
                InitializeRideAuthorizationsGridElement();
                _tblRideAuthorizationsGridTableTrRow1TdCell1.ChildElements.Add(_grdRideAuthorizationsGrid);
                _tblRideAuthorizationsGridTableTrRow1TdCell1.ColumnSpan = 3;

                // Once this cell is registered, the whole chain from the outer row down to the
                // grid has been built and recorded.
                AddViewElementInstance("RideAuthorizationsGridTableRow1Cell1", _tblRideAuthorizationsGridTableTrRow1TdCell1);
            }
        }
        #endregion
    }
}
