/*
 * Builds two elements of the procedure edit form on first request and caches them in controller
 * fields: a currency box bound to the general royalty system value node, and a table row holding
 * three cells. The box reads visibility and value from the current request's integration data,
 * takes its limits and decimal places from the model, and on change sends an Ajax call to
 * recalculate a total. Parent elements are read when each element is built, so the parent cell and
 * table must already be initialized for the links to be set.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
	
		
		/// <summary>
		/// Provides base business logic implementation for Procedure Edit MVC action flow
		/// </summary>
		/// <seealso cref="ProcedureEditController" />
		public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
		{
			protected MVCViewTableRow _trBudgetOriginOwnResourcesAGRIRow;
			protected MVCViewTableCell _trBudgetOriginOwnResourcesAGRIRowTdCell1;
			protected MVCViewTableCell _trBudgetOriginOwnResourcesAGRIRowTdCell2;
			
			/// <summary>
			/// Initializes the element '_cbxBudgetOriginGRSValue'
			/// </summary>
			public virtual void InitializeBudgetOriginGRSValueElement()
			{
				// The null check makes later calls do nothing, so the box is built, configured and
				// registered only once per controller instance.
				if (_cbxBudgetOriginGRSValue == null)
				{
					// The same wrapper object serves as both help text and title.
					StringValueWrapper budgetOriginGRSValueElementHelpText = new StringValueWrapper("");
					
					// IsVisible is a delegate, so it is checked again each time it is read. The
					// box shows only when the node is visible and budget settings details are null
					// or false, or the royalty check is true. With HasBudgetSettingsDetails = true
					// and GeneralRoyaltySystemCheck null, it is hidden.
					var budgetOriginGRSValueElementInstantiatedMvcViewCurrencyBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGRSValue")
					{
						Controller = this,
						Id = "cbxBudgetOriginGRSValue",
						Name = "cbxBudgetOriginGRSValue",
						ValueNode = delegate() { return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem; },
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible && (! Model.HasBudgetSettingsDetails.HasValue || Model.HasBudgetSettingsDetails.Value == false || (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value.Value == true)); }),
						ParentElement = _trBudgetOriginGRSRowTdCell3,
						HelpText = budgetOriginGRSValueElementHelpText,
						Title = budgetOriginGRSValueElementHelpText,
					};
					// The field is set here because every later step uses it, including the lambda
					// in the change trigger.
					_cbxBudgetOriginGRSValue = budgetOriginGRSValueElementInstantiatedMvcViewCurrencyBox;
					this._cbxBudgetOriginGRSValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem;
					// A minimum is copied only when the node exists and has one; otherwise the box
					// keeps its own default.
					if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MinValue.HasValue)
					{
						this._cbxBudgetOriginGRSValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MinValue;
					}
					if(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MaxValue.HasValue)
					{
						this._cbxBudgetOriginGRSValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.MaxValue;
					}
					// The number of decimal places follows the request's totals setting, not the
					// value node.
					this._cbxBudgetOriginGRSValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
					// On change, the form is blocked and an Ajax GET goes to
					// UpdateBudgetOriginGRSValueTotal in this controller's area.
					this._cbxBudgetOriginGRSValue.OnChange.Add(new MVCViewElementCallActionTrigger
					{
						AreaName = AREA_NAME,
						ControllerName = "ProcedureEdit",
						ActionName = "UpdateBudgetOriginGRSValueTotal",
						UseAjax = true,
						BlockForm = true,
						Method = global::System.Web.Mvc.HttpVerbs.Get,
						Arguments = 
						new MVCViewArgumentCollection(
						new MVCViewArgument[]{
							new MVCViewArgument
							{
								// The argument sends the box's current value, URI-encoded. It is
								// read through the lambda when the trigger fires, not captured
								// now.
								Name = "budgetOriginGRSValue",
								Value = new MVCViewFormElementArgumentValue
								{
									Element = () => this._cbxBudgetOriginGRSValue,
									AddEncodeUri = true,
								},
							},
					})
					,

					});
					// Each level is checked before use, so a node id is attached only when the
					// request, its integration data and the node are all present.
					if(Model.CurrentRequest.HasValue)
					{
						if (Model.CurrentRequest.Value.SIIFIntegration.HasValue)
						{if( Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem != null)
						{
							// Only an enabled node gets an identifier tying it to the element name
							// "cbxBudgetOriginGRSValue".
							if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsEnabled)
							{
								var budgetOriginGRSValueElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem);
								budgetOriginGRSValueElementNodeIdentifier.Name = "cbxBudgetOriginGRSValue";
								Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.NodeId = budgetOriginGRSValueElementNodeIdentifier;
							}
						}
						}
					}
					
			// The box is passed along with the one service action it calls, so it can be
			// configured for that action.
			this.GetServiceActionConfiguration(new List<string>((new string[] { "ProcedureEdit.UpdateBudgetOriginGRSValueTotal" })), _cbxBudgetOriginGRSValue);
			// The box is registered under the key "BudgetOriginGRSValue".
			this.AddViewElementInstance("BudgetOriginGRSValue", _cbxBudgetOriginGRSValue);
				}
			}
			/// <summary>
			/// Initializes the element '_trBudgetOriginOwnResourcesAGRIRow'
			/// </summary>
			public virtual void InitializeBudgetOriginOwnResourcesAGRIRowElement()
			{
				// Like the box, the row is built once and reused on later calls.
				if (_trBudgetOriginOwnResourcesAGRIRow == null)
				{
					
					// Row visibility follows OwnResourcesAGRI.IsVisible and is checked on each
					// read. _tblBudgetOriginTable is read now, so the table must be initialized
					// first.
					var budgetOriginOwnResourcesAGRIRowElementInstantiatedMvcViewTableRow = new MVCViewTableRow(null)
					{
						Controller = this,
						Id = "trBudgetOriginOwnResourcesAGRIRow",
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible; }),
						ParentElement = _tblBudgetOriginTable,
					};
					_trBudgetOriginOwnResourcesAGRIRow = budgetOriginOwnResourcesAGRIRowElementInstantiatedMvcViewTableRow;
					// A new cell collection is set before any cells are added.
					_trBudgetOriginOwnResourcesAGRIRow.Cells = new MVCViewTableCellCollection();
					// Each cell method sets its field before that field is added. The call order
					// fixes the cell order, 1, 2, 3.
					InitializeBudgetOriginOwnResourcesAGRIRowCell1Element();
			_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell1);
					InitializeBudgetOriginOwnResourcesAGRIRowCell2Element();
			_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell2);
					InitializeBudgetOriginOwnResourcesAGRIRowCell3Element();
			_trBudgetOriginOwnResourcesAGRIRow.Cells.Add(_trBudgetOriginOwnResourcesAGRIRowTdCell3);
					
			// The row is registered only after all three cells are attached.
			this.AddViewElementInstance("BudgetOriginOwnResourcesAGRIRow", _trBudgetOriginOwnResourcesAGRIRow);
				}
			}
		}
		
	#pragma warning restore 1591
}
