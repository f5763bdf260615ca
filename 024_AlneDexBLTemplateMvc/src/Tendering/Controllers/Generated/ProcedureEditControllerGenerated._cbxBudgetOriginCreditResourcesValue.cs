/*
 * Builds two parts of the procedure edit form's budget-origin table: a currency box bound to the
 * credit-resources node of the current request's SIIF integration, and the table row that holds
 * the own-resources cells. Each initializer runs its body only while its field is still null, so
 * repeated calls reuse the first element. Both read the controller's Model through
 * CurrentRequest.Value, so the model must be loaded before either is called. The currency box
 * sends its value to the UpdateBudgetOriginCreditResourcesValueTotal action on change. The row
 * fills its cells by calling three cell initializers in a fixed order and then registers itself.
 */
using AlneDex.BLTemplate.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Filters;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Marketplace.Contracts;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated
         : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Constants

        #endregion

        #region Variables
        /// <summary>
        /// Credit-resources currency box. It stays null until the credit-resources initializer
        /// first runs, and that null check is what makes the initializer build the box only once.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginCreditResourcesValue;
        /// <summary>
        /// Own-resources row. Each of the three cell fields below is set by a cell initializer that
        /// the row initializer calls just before it adds that cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginOwnResourcesRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginOwnResourcesRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginOwnResourcesRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginOwnResourcesRowTdCell3;

        #endregion

        /// <summary>
        /// Creates, configures and registers the credit-resources currency box. Its value, bounds,
        /// precision, visibility and change trigger all come from the credit-resources node.
        /// </summary>
        public virtual void InitializeBudgetOriginCreditResourcesValueElement()
        {
            // Help text and title both receive this one wrapper instance.
            StringValueWrapper strBudgetOriginValueDetails = new StringValueWrapper("");
            if (_cbxBudgetOriginCreditResourcesValue == null)
            {
                // ParentElement is read from the third-cell field at the moment this initializer
                // runs, so the box gets whatever that field holds then.
                _cbxBudgetOriginCreditResourcesValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginCreditResourcesValue")
                {
                    Controller = this,
                    Id = "cbxBudgetOriginCreditResourcesValue",
                    Name = "cbxBudgetOriginCreditResourcesValue",
                    ValueNode = () => { return Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources; },
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                    {
                                                        // The box is shown only when the node itself is
                                                        // visible and the budget-settings flag allows it. A
                                                        // false or null flag always allows it, and a true
                                                        // flag also needs the credit-resources check to be
                                                        // true. For example, node visible, flag true and
                                                        // check false gives hidden, while node visible and
                                                        // flag null gives shown.
                                                        if (Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible == true
                                                            && (Model.HasBudgetSettingsDetails.Value == false
                                                            || ((Model.HasBudgetSettingsDetails.Value == true
                                                                && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResourcesCheck.Value == true)
                                                                || Model.HasBudgetSettingsDetails.Value == null)))
                                                        {
                                                            return true;
                                                        }
                                                        else
                                                        {
                                                            return false;
                                                        }
                                                    }),
                    ParentElement = _trBudgetOriginCreditResourcesRowTdCell3,
                    HelpText = strBudgetOriginValueDetails,
                    Title = strBudgetOriginValueDetails
                };
                // The box's value is the same node object that the ValueNode delegate returns.
                _cbxBudgetOriginCreditResourcesValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources;
                // A bound is copied only when the node exists and that bound has a value.
                // Otherwise the box's bound is left unset here.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MinValue.HasValue)
                {
                    _cbxBudgetOriginCreditResourcesValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MinValue;
                }
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MaxValue.HasValue)
                {
                    _cbxBudgetOriginCreditResourcesValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.MaxValue;
                }
                // Precision follows the request's TotalsDecimalPlaces, so this amount shows the
                // same number of decimal digits as the totals.
                _cbxBudgetOriginCreditResourcesValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                // On change, an AJAX POST goes to UpdateBudgetOriginCreditResourcesValueTotal
                // while the form is blocked. The Element delegate reads the field when the trigger
                // fires, and the box's value is sent URI-encoded.
                _cbxBudgetOriginCreditResourcesValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateBudgetOriginCreditResourcesValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // ASP.NET MVC binds posted values to action parameters by name, so
                            // this argument name ties the value to the receiving action.
                            Name = "budgetOriginCreditResourcesValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _cbxBudgetOriginCreditResourcesValue,
                                AddEncodeUri = true
                             }
                         }
                    })
                });
                // A node id is attached only when the request and its SIIF integration are both
                // present and the node is enabled. The id's Name matches the box's Id and Name,
                // which lets the node be traced back to this box.
                if(Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources != null && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsEnabled)
                {
                    MVCViewElementNodeIdentifier creditResourcesNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources);
                    creditResourcesNodeId.Name = "cbxBudgetOriginCreditResourcesValue";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.NodeId = creditResourcesNodeId;
                }
                // The key combines the controller and action names that the change trigger above
                // uses.
                this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.UpdateBudgetOriginCreditResourcesValueTotal" }, _cbxBudgetOriginCreditResourcesValue);
                // The box is registered under a key without the cbx prefix, and only on the first,
                // creating call.
                this.AddViewElementInstance("BudgetOriginCreditResourcesValue", _cbxBudgetOriginCreditResourcesValue);
            }
        }
        /// <summary>
        /// Creates the own-resources row once. Its visibility is tied to OwnResources.IsVisible,
        /// and its parent is the budget-origin table.
        /// </summary>
        public virtual void InitializeBudgetOriginOwnResourcesRowElement()
        {
            if (_trBudgetOriginOwnResourcesRow == null)
            {
                _trBudgetOriginOwnResourcesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginOwnResourcesRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                           () => Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible),
                    ParentElement = _tblBudgetOriginTable
                };
                // The row starts with a fresh collection. Each cell initializer must run before
                // its Add, because the Add reads the field that the initializer sets, and cells
                // are added in the order 1, 2, 3.
                _trBudgetOriginOwnResourcesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeBudgetOriginOwnResourcesRowCell1Element();
                _trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell1);
                this.InitializeBudgetOriginOwnResourcesRowCell2Element();
                _trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell2);
                this.InitializeBudgetOriginOwnResourcesRowCell3Element();
                _trBudgetOriginOwnResourcesRow.Cells.Add(_trBudgetOriginOwnResourcesRowTdCell3);
                // The row is registered only after all three cells are attached.
                this.AddViewElementInstance("BudgetOriginOwnResourcesRow", _trBudgetOriginOwnResourcesRow);
            }
        }
    }
}
