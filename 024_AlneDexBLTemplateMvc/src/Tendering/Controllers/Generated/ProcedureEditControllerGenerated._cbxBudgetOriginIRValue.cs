/*
 * Lazily builds two parts of the procedure edit form: a yes/no radio button group bound to the
 * IndigenousReservesCheck node of the current request's SIIF integration, and the third cell of
 * the budget origin row, which holds the _cbxBudgetOriginIRValue currency box. Each initializer
 * builds its element only while its field is null, links it to its parent, and registers it with
 * AddViewElementInstance under a fixed key. A click on the radio group sends its value by AJAX to
 * BudgetOriginIRCheckChanged.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.ReferenceData.Mvc.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.BLTemplate.Services.Client;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts.Responses;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Requests;
using AlneDex.Services.Marketplace.Contracts.Responses;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<Models.ProcedureEditModel>
    {
        #region Constants
        #endregion

        /// <summary>
        /// Currency box that InitializeBudgetOriginIRRowCell3Element adds as the only child of the
        /// budget origin row's third cell.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginIRValue;

        /// <summary>
        /// Метод, призначений для ініціалізації UI компоненти _rdbgBudgetOriginIRCheckValueP2Gen
        /// </summary>
        public virtual void InitializeBudgetOriginIRCheckValueP2GenElement()
        {
            // The null check makes repeat calls do nothing, so the click trigger is attached and
            // the element registered only once per controller instance.
            if (_rdbgBudgetOriginIRCheckValueP2Gen == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both show empty text.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
                _rdbgBudgetOriginIRCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginIRCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginIRCheckValueP2Gen",
                    Name = "rdbgBudgetOriginIRCheckValueP2Gen",
                    ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true),
                    ParentElement = _trBudgetOriginIRRowTdCell2,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper
                };

                // On click, an AJAX GET goes to ProcedureEdit/BudgetOriginIRCheckChanged and
                // blocks the form while it runs. It passes the group's current value, URI-encoded,
                // as budgetOriginIRCheckValue.
                _rdbgBudgetOriginIRCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginIRCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Name = "budgetOriginIRCheckValue",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _rdbgBudgetOriginIRCheckValueP2Gen,
                            AddEncodeUri = true,
                        },
                    }) 
                });
                // Builds the two boolean options against the same node: "Yes" with the TrueText
                // resource key and "No" with the FalseText key.
                _rdbgBudgetOriginIRCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginIRCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginIRCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginIRCheckValueP2GenFalseText");
                // Each link in the chain is checked, and the node must be non-null and enabled. If
                // any check fails, NodeId is left as it was.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck != null && Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsEnabled)
                {
                    // The identifier wraps the node and takes the radio group's id as its name, so
                    // the node points back to this element.
                    var _AlertNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck);

                    _AlertNodeIdentifier.Name = "rdbgBudgetOriginIRCheckValueP2Gen";


                    Model.CurrentRequest.Value.SIIFIntegration.Value.IndigenousReservesCheck.NodeId = _AlertNodeIdentifier;
                }

                // Uses the same ProcedureEdit.BudgetOriginIRCheckChanged action key that the click
                // trigger calls.
                GetServiceActionConfiguration(new List<string> { "ProcedureEdit.BudgetOriginIRCheckChanged" }, _rdbgBudgetOriginIRCheckValueP2Gen);
                AddViewElementInstance("BudgetOriginIRCheckValueP2Gen", _rdbgBudgetOriginIRCheckValueP2Gen);

            }
        }

        /// <summary>
        /// Метод, призначений для ініціалізації UI компоненти _trBudgetOriginIRRowTdCell3
        /// </summary>
        public virtual void InitializeBudgetOriginIRRowCell3Element()
        {
            if (_trBudgetOriginIRRowTdCell3 == null)
            {
                // Zero percent width with the Field CSS class; the cell is a child of the budget
                // origin row.
                _trBudgetOriginIRRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginIRRow_tdCell3",
                    CssClass = "Field",
                    Width = new Unit("0%"),
                    ParentElement = _trBudgetOriginIRRow
                };
                // The child collection is created fresh here, so the currency box is its only
                // entry.
                _trBudgetOriginIRRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below, because the Add puts the _cbxBudgetOriginIRValue
                // field in the cell as it stands after this call.
                InitializeBudgetOriginIRValueElement();
                _trBudgetOriginIRRowTdCell3.ChildElements.Add(_cbxBudgetOriginIRValue);
                AddViewElementInstance("BudgetOriginIRRowCell3", _trBudgetOriginIRRowTdCell3);
            }
        }

    }
}
