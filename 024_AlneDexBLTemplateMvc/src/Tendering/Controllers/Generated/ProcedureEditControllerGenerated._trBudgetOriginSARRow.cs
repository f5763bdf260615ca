/*
 * Lazily builds two view elements of the budget origin row and registers each with the controller.
 * One is a boolean radio button group bound to the request's SportsAndRecreationCheck node, which
 * posts its value by Ajax when clicked. The other is the row's third cell, which hosts the budget
 * origin currency box. Each initializer does its work only while its field is still null, so
 * repeated calls return without change. The radio group takes whatever cell 2 field holds at that
 * moment as its parent, so cell 2 should already be set when it runs.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#region Code

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for dynamic model ProcedureEdit Generated for model type - ProcedureEditModel
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Declarations

        /// <summary>
        /// Tr Budget Original SAR Row
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginSARRow;

        /// <summary>
        /// Tr Budget Original SAR Row - Cell 2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginSARRowTdCell2;

        /// <summary>
        /// Property Budget Origin SAR
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginSARCheckValueP2Gen;

        /// <summary>
        /// Tr Budget Original SAR Row - Cell 3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginSARRowTdCell3;

        /// <summary>
        /// Property Budget Origin SAR Value
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBudgetOriginSARValue;

        #endregion Declarations

        /// <summary>
        /// Initialize BudgetOriginSARCheckValueP2GenElement
        /// </summary>
        public virtual void InitializeBudgetOriginSARCheckValueP2GenElement()
        {
            // Guard that makes the initializer idempotent: once the field is assigned, later calls
            // skip all setup, including trigger registration, so the click trigger is added only
            // once.
            if (this._rdbgBudgetOriginSARCheckValueP2Gen == null)
            {
                // One blank wrapper instance is shared by both HelpText and Title.
                StringValueWrapper blankValueWrapper = new StringValueWrapper("");

                // The constructor receives the same resource key that is later passed to the item
                // creator as the false text.
                var radioButtonGroup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSARCheckValueP2GenFalseText");
                radioButtonGroup.Controller = this;
                radioButtonGroup.Id = "rdbgBudgetOriginSARCheckValueP2Gen";
                radioButtonGroup.Name = "rdbgBudgetOriginSARCheckValueP2Gen";
                // The node is supplied as a delegate, so it is read from the model when the
                // element needs it rather than at setup time.
                radioButtonGroup.ValueNode = () => Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck;
                // Visible only when the node itself is visible and HasBudgetSettingsDetails both
                // has a value and holds true; a missing value hides the group.
                radioButtonGroup.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true);
                radioButtonGroup.ParentElement = this._trBudgetOriginSARRowTdCell2;
                radioButtonGroup.HelpText = blankValueWrapper;
                radioButtonGroup.Title = blankValueWrapper;
                this._rdbgBudgetOriginSARCheckValueP2Gen = radioButtonGroup;
                // Each click issues a GET Ajax call to the ProcedureEdit
                // BudgetOriginSARCheckChanged action in this area, blocking the form while the
                // call is pending.
                this._rdbgBudgetOriginSARCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureEdit",
                    ActionName = "BudgetOriginSARCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument()
                            {
                                // The argument value is taken from the radio group at trigger
                                // time, through a lambda over the field, and is URI-encoded.
                                Name = "budgetOriginSARCheckValue",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () =>this._rdbgBudgetOriginSARCheckValueP2Gen,
                                    AddEncodeUri = true
                                }
                            }
                        })
                });


                // Items are built from the same node, pairing Yes and No values with the true and
                // false text resource keys.
                this._rdbgBudgetOriginSARCheckValueP2Gen.ItemCreator =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginSARCheckValueP2Gen, Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSARCheckValueP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgBudgetOriginSARCheckValueP2GenFalseText");
                // The node identifier is attached only when the request and integration both have
                // values and the node exists and is enabled; otherwise the node keeps whatever
                // NodeId it had.
                if (Model.CurrentRequest.HasValue 
                    && Model.CurrentRequest.Value.SIIFIntegration.HasValue
                    &&  !ReferenceEquals(Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck, null)
                    && Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.IsEnabled)
                {
                    // Naming the identifier with the element's Id ties the model node to this
                    // element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck);
                    nodeIdentifier.Name = "rdbgBudgetOriginSARCheckValueP2Gen";
                    Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreationCheck.NodeId = nodeIdentifier;
                }
                // Applies any service action configuration registered for the change action to
                // this element.
                this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.BudgetOriginSARCheckChanged" }, this._rdbgBudgetOriginSARCheckValueP2Gen);
                // Registers the element under its key so it can be looked up later.
                this.AddViewElementInstance(@"BudgetOriginSARCheckValueP2Gen", this._rdbgBudgetOriginSARCheckValueP2Gen);
            }
        }


        /// <summary>
        /// Initialize BudgetOriginSARRowCell3Element
        /// </summary>
        public virtual void InitializeBudgetOriginSARRowCell3Element()
        {
            // Same idempotence guard; a second call does not rebuild the cell or add the currency
            // box again.
            if (this._trBudgetOriginSARRowTdCell3 == null)
            {
                // The null is cast to string to select the string-taking constructor overload.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                tableCell.Controller = this;
                tableCell.Id = "trBudgetOriginSARRow_tdCell3";
                tableCell.CssClass = "Field";
                tableCell.Width = new System.Web.UI.WebControls.Unit("0%");
                tableCell.ParentElement = this._trBudgetOriginSARRow;
                this._trBudgetOriginSARRowTdCell3 = tableCell;
                // A fresh child collection must exist before the currency box is added to it.
                this._trBudgetOriginSARRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Ensures the currency box field is assigned before it is added; if it was already
                // initialized, that existing instance is the one added.
                this.InitializeBudgetOriginSARValueElement();
                this._trBudgetOriginSARRowTdCell3.ChildElements.Add(this._cbxBudgetOriginSARValue);
                this.AddViewElementInstance(@"BudgetOriginSARRowCell3", this._trBudgetOriginSARRowTdCell3);
            }
        }
    }
}

#endregion Code
