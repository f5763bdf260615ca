/*
 * Builds the currency box for the sports-and-recreation budget origin value on the procedure edit
 * form, once per controller instance, and caches it in a field. The box reads and writes the
 * SportsAndRecreation node of the current request's SIIF integration data, and takes its bounds
 * and decimal places from the model. Changing it calls the UpdateBudgetOriginSARValueTotal action
 * over Ajax. The method gives the node a name-based identifier, attaches the service configuration
 * for that action, and registers the box in the controller's element list. The parent cell field
 * _trBudgetOriginSARRowTdCell3 is read during construction, so it should be initialized before
 * this method runs.
 */
#region

using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Procedure edit controller generated class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
		#region [ Fields ]

        #endregion [ Fields ]

        #region [ Properties ]

        #endregion [ Properties ]

            #region [ InitializeBudgetOriginSARValueElement() Methods ]

        /// <summary>
        /// INITs: Initializes the BudgetOriginSARValue element instance<para />
        /// </summary>
        public virtual void InitializeBudgetOriginSARValueElement()
        {
            #region [ Init Field ]
            // The field doubles as an initialized flag: a second call skips all the work below, so
            // the element, its trigger and its registration are added only once.
            if (_cbxBudgetOriginSARValue == null)
            {
            #endregion [ Init Field ]
            #region [ Declarations ]

            // One wrapper instance is shared by both the help text and the title, so both show the
            // same value.
            StringValueWrapper __expressionnull = new StringValueWrapper("");

            #endregion [ Declarations ]

            #region [ Create Element ]

            // ValueNode and IsVisible are lambdas, so they read the model when they are evaluated,
            // not only here. The box is visible only if the node itself is visible and either
            // budget settings details are known to be absent or the sports-and-recreation check is
            // set to true. For example, a visible node with HasBudgetSettingsDetails false is
            // shown, while HasBudgetSettingsDetails true with no check value is hidden.
            _cbxBudgetOriginSARValue =
                new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginSARValue")
                {
                    Controller = this,
                    Id = "cbxBudgetOriginSARValue",
                    Name = "cbxBudgetOriginSARValue",
                    ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation,
                    IsVisible =
                                            new DelegateValueWrapper<bool?>(
                                            () => (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible &&
                                                   (Model.HasBudgetSettingsDetails.HasValue && (Model.HasBudgetSettingsDetails.Value.Value == false) || (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.HasValue) && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.Value.Value == true))),
                    ParentElement = _trBudgetOriginSARRowTdCell3,
                    HelpText = __expressionnull,
                    Title = __expressionnull
                };

            // The value is also assigned once directly, in addition to the ValueNode binding.
            _cbxBudgetOriginSARValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation;

            // The bound is copied only when the node exists and has a minimum, so an absent limit
            // leaves the box's default unchanged.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue.HasValue)
            {
                _cbxBudgetOriginSARValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MinValue;
            }

            // The maximum follows the same rule as the minimum: it is copied only when present.
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation != null && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue.HasValue)
            {
                _cbxBudgetOriginSARValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.MaxValue;
            }

            // The precision follows the request's totals setting, so a setting of 2 gives the box
            // two decimal places.
            _cbxBudgetOriginSARValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;

            // An edit sends an Ajax GET to UpdateBudgetOriginSARValueTotal in this area. BlockForm
            // keeps the form blocked while the request runs.
            _cbxBudgetOriginSARValue.OnChange.Add(
                            new MVCViewElementCallActionTrigger
                            {
                                AreaName = AREA_NAME,
                                ControllerName = "ProcedureEdit",
                                ActionName = "UpdateBudgetOriginSARValueTotal",
                                UseAjax = true,
                                BlockForm = true,
                                Method = HttpVerbs.Get,
                                Arguments =
                                    new MVCViewArgumentCollection
                                        {
                                            new MVCViewArgument
                                                {
                                                    // The current box value is sent under this argument
                                                    // name and URI-encoded because it travels in the GET
                                                    // query string. The receiving action parameter must
                                                    // use the same name for binding to pick it up.
                                                    Name = "budgetOriginSARValue",
                                                    Value =
                                                        new MVCViewFormElementArgumentValue
                                                            {
                                                                Element = () => _cbxBudgetOriginSARValue,
                                                                AddEncodeUri = true
                                                            }
                                                }
                                        }
                            });

            #endregion [ Create Element ]

            #region [ Add Node Id ]

            // The identifier is only attached when the request, its integration data and the node
            // all exist and the node is enabled. A disabled node gets no identifier.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue &&
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation != null &&
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.IsEnabled)
            {
                // The identifier ties the model node to the element name used as the box's Id and
                // Name.
                Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.NodeId =
                    new MVCViewElementNodeIdentifier(
                        Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation)
                    {
                        Name = "cbxBudgetOriginSARValue"
                    };
            }
            #endregion [ Add Node Id ]

            #region [ Add To Service Configuration ]

            #region [ Get Service Configuration UpdateBudgetOriginSARValueTotal ]
            // Looks up the service configuration registered under the key
            // "ProcedureEdit.UpdateBudgetOriginSARValueTotal" and applies it to this box.
            GetServiceActionConfiguration(
                                            new[]
                                                {
                                                    "ProcedureEdit.UpdateBudgetOriginSARValueTotal"
                                                }, _cbxBudgetOriginSARValue);
            #endregion [ Get Service Configuration UpdateBudgetOriginSARValueTotal ]

            #endregion [ Add To Service Configuration ]
            #region [ Add Element To Element List]
            // The element is registered under "BudgetOriginSARValue", without the "cbx" prefix
            // that its Id and Name carry.
            AddViewElementInstance("BudgetOriginSARValue", _cbxBudgetOriginSARValue);
            #endregion [ Add Element To Element List]
            #region [ Init Field ]
            }
            #endregion [ Init Field ]
        }

            #endregion [ InitializeBudgetOriginSARValueElement() Methods ]
    }
}
