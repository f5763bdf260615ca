/*
 * Builds two view elements for a procedure edit page: a currency box in the third cell of the
 * own-resources row, and the credit-resources table row with its three cells. Each initializer
 * does its work only while its field is still null, so repeated calls keep the first instance. The
 * currency box takes its value, bounds and decimal places from the current request model. A change
 * in the box sends its value by Ajax GET to the UpdateBudgetOriginOwnResourcesAGRIValueTotal
 * action. Parent elements are read from their fields when the method runs, so they should be built
 * first or the parent will be null.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ProcedureEditController
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		/// <summary>
		/// Parent cell of the currency box, read when the box is initialized.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginOwnResourcesAGRIRowTdCell3;
		
		/// <summary>
		/// Stays null until InitializeOwnResourcesAGRIValueElement runs, which then reuses it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxOwnResourcesAGRIValue;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginCreditResourcesRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginCreditResourcesRowTdCell3;

		/// <summary>
		/// Creates, configures and registers the currency box once, then links it to its model
		/// node.
		/// </summary>
		public virtual void InitializeOwnResourcesAGRIValueElement()
		{
			if ((this._cbxOwnResourcesAGRIValue == null))
			{
				// One empty wrapper serves as both the help text and the title.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelEmptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox OwnResourcesAGRIValueNew = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxOwnResourcesAGRIValue");
				OwnResourcesAGRIValueNew.Controller = this;
				OwnResourcesAGRIValueNew.Id = "cbxOwnResourcesAGRIValue";
				OwnResourcesAGRIValueNew.Name = "cbxOwnResourcesAGRIValue";
				// The node is read each time the delegate is called, not captured once.
				OwnResourcesAGRIValueNew.ValueNode = (() => 
				{
						return this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI;
				});
				// Visible only if the node is visible and either the budget settings detail flag
				// is missing or false, or the flag is present and the check is true. For example,
				// flag true with check true shows the box, and flag true with check false hides
				// it.
				OwnResourcesAGRIValueNew.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>((() => 
				{
						return (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible
									&& (((this.Model.HasBudgetSettingsDetails.HasValue
									 == false) 
									|| (this.Model.HasBudgetSettingsDetails.HasValue
										&& Equals(this.Model.HasBudgetSettingsDetails.Value.Value, false)))
									|| ((this.Model.HasBudgetSettingsDetails.HasValue
									&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.HasValue)
									&& Equals(this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value.Value, true))));
				}));
				OwnResourcesAGRIValueNew.ParentElement = this._trBudgetOriginOwnResourcesAGRIRowTdCell3;
				OwnResourcesAGRIValueNew.HelpText = labelEmptyWrapper;
				OwnResourcesAGRIValueNew.Title = labelEmptyWrapper;
				// The field is set before the trigger is built, because the trigger argument's
				// lambda reads this field.
				_cbxOwnResourcesAGRIValue = OwnResourcesAGRIValueNew;
				this._cbxOwnResourcesAGRIValue.Value = this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI;
				// A minimum is copied only when the node exists and its MinValue is present and
				// has a value. Otherwise the box keeps its own default.
				if ((this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI != null)
							&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue != null)
							&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue.HasValue)
				{
					this._cbxOwnResourcesAGRIValue.MinValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MinValue;
				}
				if ((this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI != null)
							&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue != null)
							&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue.HasValue)
				{
					this._cbxOwnResourcesAGRIValue.MaxValue = this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.MaxValue;
				}
				// Decimal places follow the request's totals setting, not a per-field value.
				this._cbxOwnResourcesAGRIValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection OwnResourcesAGRIValueCollection = this._cbxOwnResourcesAGRIValue.OnChange;
				// The trigger goes to the ProcedureEdit controller in this area's AREA_NAME.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger TriggerNew0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				TriggerNew0.AreaName = AREA_NAME;
				TriggerNew0.ControllerName = "ProcedureEdit";
				TriggerNew0.ActionName = "UpdateBudgetOriginOwnResourcesAGRIValueTotal";
				TriggerNew0.UseAjax = true;
				// The form is blocked while the Ajax GET call runs.
				TriggerNew0.BlockForm = true;
				TriggerNew0.Method = System.Web.Mvc.HttpVerbs.Get;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger Trigger0 = TriggerNew0;
				// Sends one argument, ownResourcesAGRIValue, whose value is taken from the box
				// when the trigger fires and is URI-encoded.
				TriggerNew0.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
									new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
										Name = "ownResourcesAGRIValue",
										Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
											Element = (() => 
											{
													return this._cbxOwnResourcesAGRIValue;
											}),
											AddEncodeUri = true,
										},
									},
				});
				OwnResourcesAGRIValueCollection.Add(Trigger0);
				// Only an enabled node gets a node identifier named after the box id. Each level
				// is checked for a value first.
				if ((this.Model.CurrentRequest.HasValue
							&& (this.Model.CurrentRequest.Value.SIIFIntegration.HasValue
							&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI != null)))
							&& this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier OwnResourcesAGRIValueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI);
					OwnResourcesAGRIValueNodeIdentifier.Name = "cbxOwnResourcesAGRIValue";
					this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.NodeId = OwnResourcesAGRIValueNodeIdentifier;
				}
				// Gets the service action configuration for the total-update action and applies it
				// to this box.
				this.GetServiceActionConfiguration(new string[] {
							"ProcedureEdit.UpdateBudgetOriginOwnResourcesAGRIValueTotal"}, this._cbxOwnResourcesAGRIValue);
				// Registers the box under the key OwnResourcesAGRIValue.
				this.AddViewElementInstance("OwnResourcesAGRIValue", this._cbxOwnResourcesAGRIValue);
			}
		}

		/// <summary>
		/// Builds the credit-resources row once and fills its cells in column order.
		/// </summary>
		public virtual void InitializeBudgetOriginCreditResourcesRowElement()
		{
			if ((this._trBudgetOriginCreditResourcesRow == null))
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow BudgetOriginCreditResourcesRowNew = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				BudgetOriginCreditResourcesRowNew.Controller = this;
				BudgetOriginCreditResourcesRowNew.Id = "trBudgetOriginCreditResourcesRow";
				// Row visibility follows only the CreditResources node's IsVisible.
				BudgetOriginCreditResourcesRowNew.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>((() => 
				{
						return this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible;
				}));
				// The budget-origin table field is read now, so a table that is not yet built
				// leaves the row with a null parent.
				BudgetOriginCreditResourcesRowNew.ParentElement = this._tblBudgetOriginTable;
				_trBudgetOriginCreditResourcesRow = BudgetOriginCreditResourcesRowNew;
				// The cell collection must exist before the cells are added. Each cell is
				// initialized just before it is added, so cells appear in the order 1, 2, 3.
				this._trBudgetOriginCreditResourcesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeBudgetOriginCreditResourcesRowCell1Element();
				this._trBudgetOriginCreditResourcesRow.Cells.Add(this._trBudgetOriginCreditResourcesRowTdCell1);
				InitializeBudgetOriginCreditResourcesRowCell2Element();
				this._trBudgetOriginCreditResourcesRow.Cells.Add(this._trBudgetOriginCreditResourcesRowTdCell2);
				InitializeBudgetOriginCreditResourcesRowCell3Element();
				this._trBudgetOriginCreditResourcesRow.Cells.Add(this._trBudgetOriginCreditResourcesRowTdCell3);
				// Registers the row under the key BudgetOriginCreditResourcesRow.
				this.AddViewElementInstance("BudgetOriginCreditResourcesRow", this._trBudgetOriginCreditResourcesRow);
			}
		}
	}
}
#pragma warning restore 1591
