/*
 * Builds two view elements of the amendment budget-origin table for this controller, each only
 * once, guarded by a null check on its backing field. The first creates a currency box bound to
 * the amendment's own-resources node, copies its bounds and decimal places from the model, wires
 * an Ajax change callback that recalculates a total, and registers the box. The second creates a
 * table row under the budget-origin table and fills its three cells by calling each cell
 * initializer before adding that cell's field. Both read the model through
 * CurrentAmendment.Value.SIIFIntegration.Value, so the model and these nested values must be in
 * place before either method runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the element 'OwnResourcesAGRIValue'
        /// </summary>
        public virtual void InitializeOwnResourcesAGRIValueElement()
        {
            // One wrapper instance is shared by HelpText and Title below, so both start from the
            // same empty text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

            // The null guard makes repeated calls no-ops: the first call builds and registers the
            // box, and later calls keep the existing instance.
            if (this._cbxOwnResourcesAGRIValue == null)
            {
                // Visibility is re-evaluated through the delegate. The node must be visible, and
                // then the box shows when HasBudgetSettingsDetails is false or unset, or when it
                // is set and OwnResourcesAGRICheck holds true. For example, with
                // HasBudgetSettingsDetails true and the check false the box is hidden, while with
                // HasBudgetSettingsDetails null it follows the node's visibility alone.
                // ParentElement takes the cell field's value at this moment, so that cell should
                // be initialized first.
                this._cbxOwnResourcesAGRIValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxOwnResourcesAGRIValue")
                {
                    Controller = this,
                    Id = "cbxOwnResourcesAGRIValue",
                    Name = "cbxOwnResourcesAGRIValue",
                    ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>  this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible && (((this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Equals(false)) || (!this.Model.HasBudgetSettingsDetails.HasValue)) || (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value.Value.Equals(true)))),
                    ParentElement = this._trBudgetOriginOwnResourcesAGRIRowTdCell3,
                    HelpText = stringWrapper,
                    Title = stringWrapper
                };
				
                _cbxOwnResourcesAGRIValue.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI;

                // The minimum is assigned only when the node carries a min value; otherwise
                // MinValue is not set here.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue.HasValue)
                {
                    _cbxOwnResourcesAGRIValue.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue;
                }

                // The same rule applies to the maximum: it is assigned only when the node has a
                // max value.
                if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue.HasValue)
                {
                    _cbxOwnResourcesAGRIValue.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue;
                }

                // The box uses the same decimal-place count as the amendment totals.
                _cbxOwnResourcesAGRIValue.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;


                // Each change fires a form-blocking Ajax GET to
                // UpdateBudgetOriginOwnResourcesAGRIValueTotal on this area and controller.
                // Because the trigger is added inside the null guard, it is attached only once.
                this._cbxOwnResourcesAGRIValue.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "UpdateBudgetOriginOwnResourcesAGRIValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The argument reads the box through a lambda, so the value sent is the
                        // box's form value when the trigger fires, URI-encoded.
                        Name = "ownResourcesAGRIValue",
                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => this._cbxOwnResourcesAGRIValue,
                            AddEncodeUri = true
                        }
                    } })
                });

                // The node gets a tracking identifier named after the box only when the whole
                // chain exists and the node is enabled; otherwise its NodeId is left as it was.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsEnabled)
                {
                    var trackingElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI);

                    trackingElementNodeId.Name = "cbxOwnResourcesAGRIValue";

                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRI.NodeId = trackingElementNodeId;
                }

                // The action key passed here matches the action the OnChange trigger calls.
                GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginOwnResourcesAGRIValueTotal" }, _cbxOwnResourcesAGRIValue);
                // The box is registered under "OwnResourcesAGRIValue", which is not its Id
                // "cbxOwnResourcesAGRIValue".
                this.AddViewElementInstance("OwnResourcesAGRIValue", _cbxOwnResourcesAGRIValue);
            }
        }

        /// <summary>
        /// Initializes the element 'BudgetOriginCreditResourcesRow'
        /// </summary>
        public virtual void InitializeBudgetOriginCreditResourcesRowElement()
        {
            // As above, the row is built and registered only on the first call.
            if (this._trBudgetOriginCreditResourcesRow == null)
            {
                // Row visibility follows only the credit-resources node's IsVisible, and
                // ParentElement captures the table field as it is now.
                this._trBudgetOriginCreditResourcesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBudgetOriginCreditResourcesRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResources.IsVisible),
                    ParentElement = this._tblBudgetOriginTable
                };
				
                // A fresh collection must exist before the Add calls below.
                this._trBudgetOriginCreditResourcesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();
                // Each initializer sets the cell field that the following Add reads. Moving an Add
                // before its initializer would add whatever the field holds then, possibly null.
                // Cells enter the collection in the order 1, 2, 3.
                this.InitializeBudgetOriginCreditResourcesRowCell1Element ();
                this._trBudgetOriginCreditResourcesRow.Cells.Add (_trBudgetOriginCreditResourcesRowTdCell1);
                this.InitializeBudgetOriginCreditResourcesRowCell2Element ();
                this._trBudgetOriginCreditResourcesRow.Cells.Add (_trBudgetOriginCreditResourcesRowTdCell2);
                this.InitializeBudgetOriginCreditResourcesRowCell3Element ();
                this._trBudgetOriginCreditResourcesRow.Cells.Add (_trBudgetOriginCreditResourcesRowTdCell3);
				
                // The row is registered only after all three cells are in place.
                this.AddViewElementInstance("BudgetOriginCreditResourcesRow", _trBudgetOriginCreditResourcesRow);
            }
        }
    }
}
