/*
 * Builds, on first request, the third cell of the budget-origin GSP row of the procedure edit form
 * and the currency box inside it, binding the box to the GeneralSystemOfParticipations node of the
 * current request's SIIFIntegration. InitializeBudgetOriginGSPRowCell3Element creates the cell,
 * calls InitializeBudgetOriginGSPValueElement for the box, and adds that box as the cell's child.
 * Each method runs its body only while its field is null, so later calls reuse the existing
 * instance and do not register it again. Whenever the box changes, it sends its value by ajax GET
 * to the UpdateBudgetOriginGSPValueTotal action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
    using Fenlalio.CommonLibrary.Services.Client;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;

    /// <summary>
    /// The Procedure edit controller generated.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Constants

        #endregion Constants

        #region Fields

        /// <summary>
        /// The cbx budget origin g sp value.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginGSPValue;

        #endregion Fields

        #region Properties
        #endregion Properties

        #region Methods

        /// <summary>
        /// Initializes the budget origin g sp row cell 3 element.
        /// </summary>
        public virtual void InitializeBudgetOriginGSPRowCell3Element()
        {
            // ParentElement below is read from _trBudgetOriginGSPRow as it stands at this moment,
            // so if the row has not been initialized yet the cell gets a null parent.
            if (this._trBudgetOriginGSPRowTdCell3 == null)
            {
                // Create Instance
                this._trBudgetOriginGSPRowTdCell3 = new MVCViewTableCell(null);
                this._trBudgetOriginGSPRowTdCell3.Controller = this;
                this._trBudgetOriginGSPRowTdCell3.Id = "trBudgetOriginGSPRow_tdCell3";
                this._trBudgetOriginGSPRowTdCell3.CssClass = "Field";
                this._trBudgetOriginGSPRowTdCell3.Width = new Unit("0%");
                this._trBudgetOriginGSPRowTdCell3.ParentElement = this._trBudgetOriginGSPRow;
                this._trBudgetOriginGSPRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box must come after the cell exists, because the box takes
                // _trBudgetOriginGSPRowTdCell3 as its parent; if the box was already built, this
                // call does nothing and the existing box is added.
                this.InitializeBudgetOriginGSPValueElement();
                this._trBudgetOriginGSPRowTdCell3.ChildElements.Add(this._cbxBudgetOriginGSPValue);

                // Registers the cell under the key "BudgetOriginGSPRowCell3", once per created
                // instance.
                this.AddViewElementInstance("BudgetOriginGSPRowCell3", this._trBudgetOriginGSPRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the budget origin g sp value element.
        /// </summary>
        public virtual void InitializeBudgetOriginGSPValueElement()
        {
            if (this._cbxBudgetOriginGSPValue == null)
            {
                StringValueWrapper empty = new StringValueWrapper("");
                //Create instance
                this._cbxBudgetOriginGSPValue = new MvcViewCurrencyBox("BusinessLine.Tendering.ProcedureEdit.cbxBudgetOriginGSPValue");
                this._cbxBudgetOriginGSPValue.Controller = this;
                this._cbxBudgetOriginGSPValue.Id = "cbxBudgetOriginGSPValue";
                this._cbxBudgetOriginGSPValue.Name = "cbxBudgetOriginGSPValue";
                // ValueNode is a delegate and so re-reads the node each time it is used, while
                // Value below is read once, now.
                this._cbxBudgetOriginGSPValue.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                // Since && binds tighter than ||, the box is visible only when the node is visible
                // and either HasBudgetSettingsDetails is known to be false, or
                // HasBudgetSettingsDetails has any value and GeneralSystemOfParticipationsCheck is
                // true. For example, HasBudgetSettingsDetails = true with the check false hides
                // the box, and HasBudgetSettingsDetails = null hides it whatever the check says;
                // the delegate re-evaluates this on each read.
                this._cbxBudgetOriginGSPValue.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false || Model.HasBudgetSettingsDetails.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value == true) ? true : false);
                // When this method is called before the cell initializer, the parent is null.
                this._cbxBudgetOriginGSPValue.ParentElement = this._trBudgetOriginGSPRowTdCell3;
                this._cbxBudgetOriginGSPValue.HelpText = empty;
                this._cbxBudgetOriginGSPValue.Title = empty;
                this._cbxBudgetOriginGSPValue.Value = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
                // MinValue is copied only when the node is present and its MinValue has a value;
                // otherwise the box keeps whatever minimum it had by default.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue.HasValue)
                {
                    this._cbxBudgetOriginGSPValue.MinValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MinValue;
                }
                // The same rule as for MinValue applies to the upper bound.
                if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue != null && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue.HasValue)
                {
                    this._cbxBudgetOriginGSPValue.MaxValue = Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.MaxValue;
                }
                // The box shows as many decimals as the request's TotalsDecimalPlaces, so entered
                // amounts match the precision used for totals.
                this._cbxBudgetOriginGSPValue.DecimalDigits = Model.CurrentRequest.Value.TotalsDecimalPlaces;
                // The trigger blocks the form during the call, and passes the box's current
                // content as the URI-encoded argument "budgetOriginGSPValue". Because the element
                // is given as a lambda, the box is looked up when the change fires rather than
                // when the trigger is built.
                this._cbxBudgetOriginGSPValue.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "UpdateBudgetOriginGSPValueTotal",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name="budgetOriginGSPValue",
                            Value=new MVCViewFormElementArgumentValue()
                            {
                                Element=()=>{return this._cbxBudgetOriginGSPValue;},
                                AddEncodeUri=true
                            }
}})
                });
                // The node gets a NodeId only when the request and its SIIFIntegration have values
                // and the node exists and is enabled; naming the identifier
                // "cbxBudgetOriginGSPValue" ties the model node to this box's Id.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration.HasValue && !object.ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations, null) && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdByObject = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations);
                    nodeIdByObject.Name = "cbxBudgetOriginGSPValue";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.NodeId = nodeIdByObject;
                }
                // Applies the service action configuration for the same action that the change
                // trigger calls to this box.
                this.GetServiceActionConfiguration(new string[1]
                {
          "ProcedureEdit.UpdateBudgetOriginGSPValueTotal"
                }, this._cbxBudgetOriginGSPValue);
                // Registers the box under the key "BudgetOriginGSPValue", once per created
                // instance.
                this.AddViewElementInstance("BudgetOriginGSPValue", this._cbxBudgetOriginGSPValue);
            }
        }
        #endregion Methods
    }
}
