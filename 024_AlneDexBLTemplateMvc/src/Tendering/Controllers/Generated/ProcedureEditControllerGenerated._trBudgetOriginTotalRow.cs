/*
 * Builds the view elements for the budget origin part of the procedure edit form on demand. These
 * are a currency box bound to the SIIF integration's own-resources value, and the budget origin
 * total row with its first, label cell. Each Initialize method does its work only while its
 * backing field is null, so repeated calls reuse one instance, and each registers that instance by
 * name through AddViewElementInstance. The row initializer calls the cell initializers and adds
 * the fields they fill to its Cells. The first cell does the same with the label.
 */
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Cached element instances for the total row; each stays null until its Initialize method
        /// runs and is never replaced afterwards.
        /// </summary>
        protected MVCViewTableRow _trBudgetOriginTotalRow;
        protected MVCViewTableCell _trBudgetOriginTotalRowTdCell1;
        protected MVCViewLabel _lblBudgetOriginTotalLabel;
        protected MVCViewTableCell _trBudgetOriginTotalRowTdCell2;

        #region Elements

        #region BudgetOriginOwnResourcesValue
        public virtual void InitializeBudgetOriginOwnResourcesValueElement()
        {
			if(_cbxBudgetOriginOwnResourcesValue  == null)
			{	
                StringValueWrapper tip_cbxBudgetOriginOwnResourcesValue = new StringValueWrapper(@"");
				MvcViewCurrencyBox cbxBudgetOriginOwnResourcesValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginOwnResourcesValue");
				cbxBudgetOriginOwnResourcesValue.Controller = this;
                cbxBudgetOriginOwnResourcesValue.Id = "cbxBudgetOriginOwnResourcesValue";
                cbxBudgetOriginOwnResourcesValue.Title = tip_cbxBudgetOriginOwnResourcesValue;
				cbxBudgetOriginOwnResourcesValue.Name = "cbxBudgetOriginOwnResourcesValue";
				// The delegate reads the model each time it is invoked, so it follows the current
				// request node rather than a value captured here.
				cbxBudgetOriginOwnResourcesValue.ValueNode = ()=>
				{
					return Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources;
				};
				// Visibility rule: a node marked invisible always hides the box. Otherwise a known
				// HasBudgetSettingsDetails of false or an unknown (null) one shows it. When it is
				// true, the box shows only if OwnResourcesCheck is true, so a null or false check
				// hides it.
				cbxBudgetOriginOwnResourcesValue.IsVisible = new DelegateValueWrapper<bool?>(()=>
				{
					if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible == false)
					{
						return false;
					}
					else
					{
						if (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Equals(false))
						{
							return true;
						}
						else
						{
							if (Model.HasBudgetSettingsDetails.HasValue)
							{
								if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.HasValue)
								{
									return Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesCheck.Value.Equals(true);
								}
								else
								{ 
									return false; 
								}
							}
							else 
							{
								return true; 
							}
						}
					}
				});
				cbxBudgetOriginOwnResourcesValue.ParentElement = _trBudgetOriginOwnResourcesRowTdCell3;
				cbxBudgetOriginOwnResourcesValue.HelpText = tip_cbxBudgetOriginOwnResourcesValue;
				// The field is set before the change trigger is built, and the trigger's Element
				// lambda reads this field when the trigger fires rather than now.
				_cbxBudgetOriginOwnResourcesValue = cbxBudgetOriginOwnResourcesValue;
				cbxBudgetOriginOwnResourcesValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources;
				
				// MinValue and MaxValue are copied only when the node defines them, so an unset
				// bound leaves the box's own default in place.
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources != null && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MinValue.HasValue)
				{
					cbxBudgetOriginOwnResourcesValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MinValue;
				}
				if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources != null && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MaxValue.HasValue)
				{
					cbxBudgetOriginOwnResourcesValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.MaxValue;
				}
				// Decimal places come from the request's TotalsDecimalPlaces, which keeps this
				// amount formatted like the other totals.
				cbxBudgetOriginOwnResourcesValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
				
				// On change, the form is blocked and an Ajax GET calls
				// UpdateBudgetOriginOwnResourcesValueTotal. The box's value is sent URI-encoded as
				// budgetOriginOwnResourcesValue.
				cbxBudgetOriginOwnResourcesValue.OnChange.Add(new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName = @"ProcedureEdit", ActionName = "UpdateBudgetOriginOwnResourcesValueTotal", UseAjax = true, BlockForm = true, Method= HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                        new MVCViewArgument { Name=@"budgetOriginOwnResourcesValue", Value = new MVCViewFormElementArgumentValue{ Element = () => this._cbxBudgetOriginOwnResourcesValue, AddEncodeUri = true} }
                })});
				// The node identifier is attached only when the request, the integration and the
				// node exist and the node is enabled. It links the model node to the element name
				// cbxBudgetOriginOwnResourcesValue.
				if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsEnabled)
				{	
					MVCViewElementNodeIdentifier nodeId =
						new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources);
					nodeId.Name = "cbxBudgetOriginOwnResourcesValue";
					Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.NodeId = nodeId;
				}
                GetServiceActionConfiguration(new List<string> { @"ProcedureEdit.UpdateBudgetOriginOwnResourcesValueTotal" }, _cbxBudgetOriginOwnResourcesValue);
				AddViewElementInstance(@"BudgetOriginOwnResourcesValue", _cbxBudgetOriginOwnResourcesValue);
			}		
        }
        #endregion
        #region BudgetOriginTotalRow
        public virtual void InitializeBudgetOriginTotalRowElement()
        {
			if(_trBudgetOriginTotalRow == null)
			{	
                // The row is assigned to its field before any cell is built, because each cell
                // initializer uses this field as its ParentElement. Calling a cell initializer
                // first would leave that parent null.
                _trBudgetOriginTotalRow = new MVCViewTableRow(null)
                                             {
                                                 Controller = this,
                                                 Id = "trBudgetOriginTotalRow",
                                                 ParentElement=_tblBudgetOriginTable
                                             };		
				

				_trBudgetOriginTotalRow.Cells = new MVCViewTableCellCollection();

				// The initializer fills _trBudgetOriginTotalRowTdCell1 and does nothing if it is
				// already set, so the Add below always receives the cached cell.
				InitializeBudgetOriginTotalRowCell1Element();
					
					_trBudgetOriginTotalRow.Cells.Add(_trBudgetOriginTotalRowTdCell1);

				InitializeBudgetOriginTotalRowCell2Element();
					
					_trBudgetOriginTotalRow.Cells.Add(_trBudgetOriginTotalRowTdCell2);
				// Registration happens only after both cells are attached, so the registered row
				// is complete.
				AddViewElementInstance(@"BudgetOriginTotalRow",_trBudgetOriginTotalRow);
				
			}		
        }
        #endregion
        #region BudgetOriginTotalRowCell1
        public virtual void InitializeBudgetOriginTotalRowCell1Element()
        {
			if(_trBudgetOriginTotalRowTdCell1 == null)
			{	
                // The cell is styled with the Label class and spans the full row width; its parent
                // is the row created in InitializeBudgetOriginTotalRowElement.
                _trBudgetOriginTotalRowTdCell1 = new MVCViewTableCell(null)
                                             {
                                                 Controller = this,
                                                 Id = "trBudgetOriginTotalRow_tdCell1",
                                                 CssClass = @"Label",
                                                 Width = new Unit("100%"),
                                                 ParentElement=_trBudgetOriginTotalRow
                                             };		


				_trBudgetOriginTotalRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The label initializer must run before the Add, which adds whatever
				// _lblBudgetOriginTotalLabel holds after this call.
				InitializeBudgetOriginTotalLabelElement();		

					_trBudgetOriginTotalRowTdCell1.ChildElements.Add(_lblBudgetOriginTotalLabel);
				
				AddViewElementInstance(@"BudgetOriginTotalRowCell1",_trBudgetOriginTotalRowTdCell1);
				
			}		
        }
        #endregion
        #endregion
    }
}
