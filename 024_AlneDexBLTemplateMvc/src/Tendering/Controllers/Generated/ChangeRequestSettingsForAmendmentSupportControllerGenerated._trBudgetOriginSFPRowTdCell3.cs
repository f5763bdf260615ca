/*
 * Builds, once per controller instance, the currency box that shows and edits the school feeding
 * programs value in the budget origin table row, placed in the cell held by
 * _trBudgetOriginSFPRowTdCell3. InitializeBudgetOriginSFPValueElement binds the box to the current
 * amendment's SIIF integration node, copies that node's limits and the amendment's decimal
 * precision onto it, and adds an Ajax trigger that sends each change to
 * UpdateBudgetOriginSFPValueTotal. It then registers the box so later lookups by key reuse this
 * instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	
	/// <summary>
	/// Auto-generated base class for a controller of type <see cref="ChangeRequestSettingsForAmendmentSupportController"/>.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
	#region Constants

		/// <summary>
		/// Defines a constant for the area name.
		/// </summary>
	
		/// <summary>
		/// Constant for the controller.
		/// </summary>
	
	#endregion
		
	#region Fields
	
		/// <summary>
		/// This field holds a generated instance of the view element trBudgetOriginSFPRowTdCell3.
		/// </summary>
		protected MVCViewTableCell _trBudgetOriginSFPRowTdCell3;

		/// <summary>
		/// This field holds a generated instance of the view element BudgetOriginSFPValue.
		/// </summary>
		protected MvcViewCurrencyBox _cbxBudgetOriginSFPValue;
	
	#endregion
		
	#region Properties
	
			
	
	#endregion
		
	#region Methods
		
		public virtual void InitializeBudgetOriginSFPValueElement()
		{
			// The null check makes repeat calls do nothing, so the box and its trigger are created
			// only once.
			if (_cbxBudgetOriginSFPValue == null)
			{

				// One empty wrapper serves as both help text and title.
				var defaultText = new StringValueWrapper("");

				// Visibility is re-evaluated on each read. The box shows only when the node is
				// visible and either HasBudgetSettingsDetails is explicitly false or
				// SchoolFeedingProgramsCheck is explicitly true; a null counts as neither. For
				// example, null details with a false check hides it. ParentElement takes the cell
				// field's value at this moment, so the cell must already exist for the box to have
				// a parent.
				var cbxBudgetOriginSFPValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxBudgetOriginSFPValue")
				{
					Controller = this,
				    Id = "cbxBudgetOriginSFPValue",
					Name = "cbxBudgetOriginSFPValue",
					ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms,
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value == true))),
					ParentElement = _trBudgetOriginSFPRowTdCell3,
					HelpText = defaultText,
					Title = defaultText,
				};

				// The field is set before the remaining setup, so any call to this method during
				// that setup sees a non-null box and returns.
				_cbxBudgetOriginSFPValue = cbxBudgetOriginSFPValue;

				cbxBudgetOriginSFPValue.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms;
				// Bounds are copied only when the node exists and the bound holds a value;
				// otherwise the box keeps its own default limit.
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue.HasValue == true)
				{
					cbxBudgetOriginSFPValue.MinValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue;
				}
				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue.HasValue == true)
				{
					cbxBudgetOriginSFPValue.MaxValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue;
				}
			
				// Decimal digits follow the amendment's totals precision rather than a fixed
				// count.
				cbxBudgetOriginSFPValue.DecimalDigits = Model.CurrentAmendment.Value.TotalsDecimalPlaces;
											// Each change sends a blocking Ajax GET whose single
											// argument is the box's current value, URI-encoded.
											cbxBudgetOriginSFPValue.OnChange.Add(new MVCViewElementCallActionTrigger {
								AreaName = AREA_NAME,
								ControllerName = CONTROLLER_NAME,
								ActionName = "UpdateBudgetOriginSFPValueTotal",
								UseAjax = true,
								BlockForm = true,
								Method = HttpVerbs.Get,
								Arguments = new MVCViewArgumentCollection(new[]
								{
									new MVCViewArgument {
										Name = "budgetOriginSFPValue",
										Value = new MVCViewFormElementArgumentValue { Element = () => cbxBudgetOriginSFPValue, AddEncodeUri = true }
									}
								}),
							});
					// Only an enabled node receives a fresh identifier named after the box; a
					// disabled node keeps whatever NodeId it already had.
					if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsEnabled)
					{
										var cbxBudgetOriginSFPValueElementId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms);
										cbxBudgetOriginSFPValueElementId.Name = "cbxBudgetOriginSFPValue";
										Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.NodeId = cbxBudgetOriginSFPValueElementId;
					}
// Passes the update action's key together with the box to the service action configuration.
GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.UpdateBudgetOriginSFPValueTotal" }, _cbxBudgetOriginSFPValue);

				// Registered under "BudgetOriginSFPValue", not under the element Id
				// "cbxBudgetOriginSFPValue".
				AddViewElementInstance("BudgetOriginSFPValue", _cbxBudgetOriginSFPValue);
			}
		}
		
	#endregion
	}
}
