/*
 * Lazily builds and registers a currency input bound to the school-feeding-programs node of the
 * current request's integration data. InitializeBudgetOriginSFPValueElement creates the box once
 * and stores it in the shared field _cbxBudgetOriginSFPValue. It sets the box's visibility rule,
 * value bounds, decimal places and an AJAX change trigger pointing at
 * UpdateBudgetOriginSFPValueTotal, then registers it under "BudgetOriginSFPValue". The parent cell
 * comes from the field _trBudgetOriginSFPRowTdCell3, whose value at call time becomes the box's
 * parent.
 */
#region Usings

using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Kontroler widoku ProcedureEdit
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated:
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Constants

        #endregion

        #region Protected fields

        /// <summary>
        /// Holds the one box built by the initializer; while it is null the box has not been built
        /// yet, and the guard below checks exactly that.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginSFPValue;

        #endregion

        #region Public properties

        #endregion

        #region Public methods

        /// <summary>
        /// Inicjalizacja elementu cbxBudgetOriginSFPValue
        /// </summary>
        public virtual void InitializeBudgetOriginSFPValueElement()
        {
            // Makes the method idempotent: a repeated call does not rebuild or re-register the
            // box, and it does not add a second OnChange trigger.
            if (_cbxBudgetOriginSFPValue == null)
            {
                // One wrapper is shared as both the help text and the title, so both render empty.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper
                    emptyString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                        "");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox
                    mvcViewCurrencyBox =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox(
                            "BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginSFPValue");
                mvcViewCurrencyBox.Controller = this;
                mvcViewCurrencyBox.Id = "cbxBudgetOriginSFPValue";
                mvcViewCurrencyBox.Name = "cbxBudgetOriginSFPValue";
                // ValueNode is a lambda, so the node is read from the model whenever it is
                // requested rather than captured once here.
                mvcViewCurrencyBox.ValueNode = () =>
                {
                    return this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms;
                };
                // Visibility is evaluated lazily. The box shows only when the node is visible and
                // either HasBudgetSettingsDetails is explicitly false, or
                // SchoolFeedingProgramsCheck has a value whose inner Value is true. For example,
                // with a visible node, HasBudgetSettingsDetails null and no check value, the box
                // is hidden. With HasBudgetSettingsDetails false, it is shown whatever the check
                // holds.
                mvcViewCurrencyBox.IsVisible = new DelegateValueWrapper<bool?>(() =>
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible &&
                    (this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value == false
                        ? true
                        : (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.HasValue
                            ? this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.Value
                                .Value == true
                            : false)));
                mvcViewCurrencyBox.ParentElement = _trBudgetOriginSFPRowTdCell3;
                mvcViewCurrencyBox.HelpText = emptyString;
                mvcViewCurrencyBox.Title = emptyString;
                // The field is assigned before the trigger is built because the trigger's Element
                // lambda reads this field when the change fires.
                _cbxBudgetOriginSFPValue = mvcViewCurrencyBox;
                /// Konfiguracja
                _cbxBudgetOriginSFPValue.Value =
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms;
                // The minimum is copied only when the node exists and MinValue is set; otherwise
                // the box keeps its own default minimum.
                if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms != null &&
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue != null &&
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue.HasValue)
                {
                    _cbxBudgetOriginSFPValue.MinValue =
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MinValue;
                }

                // The maximum follows the same rule as the minimum, independently, so a box can
                // end up with only one bound.
                if (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms != null &&
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue != null &&
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue.HasValue)
                {
                    _cbxBudgetOriginSFPValue.MaxValue =
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.MaxValue;
                }

                // Decimal places follow the request's totals precision, so this input rounds like
                // the other totals.
                _cbxBudgetOriginSFPValue.DecimalDigits = this.Model.CurrentRequest.Value.TotalsDecimalPlaces;
                // Each change sends an AJAX GET to UpdateBudgetOriginSFPValueTotal on this area's
                // ProcedureEdit controller and blocks the form while it runs.
                _cbxBudgetOriginSFPValue.OnChange.Add(
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureEdit",
                        ActionName = "UpdateBudgetOriginSFPValueTotal",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                            {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // This argument name is what the target action receives; the
                                    // value is the box's current content, URI-encoded.
                                    Name = "budgetOriginSFPValue",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
                                            MVCViewFormElementArgumentValue
                                    {
                                        Element = () => { return _cbxBudgetOriginSFPValue; },
                                        AddEncodeUri = true
                                    }
                                }
                            })
                    });
                // A NodeId is attached only when the request and integration have values and the
                // node is non-null and enabled, so a disabled node gets no identifier from here.
                if (this.Model.CurrentRequest.HasValue
                    && this.Model.CurrentRequest.Value.SIIFIntegration.HasValue
                    && !ReferenceEquals(
                        this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms, null)
                    && this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier
                        nodeIdentifier =
                            new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(
                                this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms);
                    // The identifier uses the same string as the box's Id and Name, which ties the
                    // model node to this element.
                    nodeIdentifier.Name = "cbxBudgetOriginSFPValue";
                    this.Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.NodeId =
                        nodeIdentifier;
                }

                // Passes the same action named in the change trigger, together with the box, to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new[]
                {
                    "ProcedureEdit.UpdateBudgetOriginSFPValueTotal"
                }, _cbxBudgetOriginSFPValue);

                /// Rejestracja instancji
                this.AddViewElementInstance("BudgetOriginSFPValue", _cbxBudgetOriginSFPValue);
            }
        }

        #endregion
    }
}
