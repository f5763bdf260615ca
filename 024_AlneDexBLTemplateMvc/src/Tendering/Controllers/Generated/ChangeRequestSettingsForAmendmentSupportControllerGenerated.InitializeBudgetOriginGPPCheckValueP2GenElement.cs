/*
 * Builds two parts of the amendment's budget-origin row, once each: a yes/no radio-button group
 * bound to the current amendment's GeneralPurposeParticipationCheck node, and the row's third
 * table cell, which holds the _cbxBudgetOriginGPPValue element. Each initializer is guarded by a
 * null check on its field, so repeated calls keep the first instance. Both elements link to their
 * parent through fields read at call time, so the parents should be set up first. Each finished
 * element is registered through AddViewElementInstance under a short key.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;

using FenlalioControl = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using FenlalioMvcLib = Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginGPPCheckValueP2GenElement()
        {
            // Returns without doing anything when the group already exists.
            if (_rdbgBudgetOriginGPPCheckValueP2Gen is null)
            {
                // HelpText and Title below share this one wrapper.
                StringValueWrapper emptyString = new StringValueWrapper("");

                // ValueNode and IsVisible are delegates, so they read Model each time they are
                // evaluated rather than once here.
                this._rdbgBudgetOriginGPPCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPPCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginGPPCheckValueP2Gen",
                    Name = "rdbgBudgetOriginGPPCheckValueP2Gen",
                    ValueNode = () => { return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck; },
                    IsVisible = ((FenlalioMvcLib.Expressions.IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(() => { return (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true); })),
                    ParentElement = this._trBudgetOriginGPPRowTdCell2,
                    HelpText = emptyString,
                    Title = emptyString,
                    OnClick =
                    {
                        new MVCViewElementCallActionTrigger
                        {
                            // Clicking either button sends a blocking AJAX GET to
                            // BudgetOriginGPPCheckChanged in this controller's area.
                            AreaName = AREA_NAME,
                            ControllerName = CONTROLLER_NAME,
                            ActionName = "BudgetOriginGPPCheckChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(
                                new[] 
                                { 
                                    new MVCViewArgument
                                    {
                                        // The argument's Element is a delegate, so the value sent
                                        // is whatever the group holds at click time, not at setup.
                                        Name = "budgetOriginGPPCheckValue",
                                        Value = new MVCViewFormElementArgumentValue
                                        {
                                            Element = () => { return this._rdbgBudgetOriginGPPCheckValueP2Gen; },
                                            AddEncodeUri = true
                                        }
                                    },
                                }),
                        }
                    },
                };

                // Unlike ValueNode, the node is passed here as a value read now, so this line
                // needs CurrentAmendment and SIIFIntegration to have values when it runs. The
                // items carry the values "Yes" and "No", with one resource key for the true text
                // and one for the false text.
                this._rdbgBudgetOriginGPPCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginGPPCheckValueP2Gen, Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPPCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPPCheckValueP2GenFalseText");

                // Each link in the chain is checked, and the node must be enabled; a disabled or
                // missing node gets no NodeId.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck != null &&
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.IsEnabled)
                {
                    // The identifier wraps the node itself.
                    var nodeIdentifier = new FenlalioMvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck);
                    // The name matches the group's Id and Name, which ties the node to this
                    // element.
                    nodeIdentifier.Name = "rdbgBudgetOriginGPPCheckValueP2Gen";
                    // The node's NodeId is replaced with this identifier.
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.NodeId = nodeIdentifier;
                }

                // Passes the action key for the click trigger's action together with the group.
                GetServiceActionConfiguration(new[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginGPPCheckChanged" }, _rdbgBudgetOriginGPPCheckValueP2Gen);

                // The registration key drops the "rdbg" prefix used by the element's Id.
                AddViewElementInstance("BudgetOriginGPPCheckValueP2Gen", this._rdbgBudgetOriginGPPCheckValueP2Gen);
            }
        }

        /// <summary>
        /// MVCViewTableCell _trBudgetOriginGPPRow_tdCell3
        /// </summary>
        public virtual void InitializeBudgetOriginGPPRowCell3Element()
        {
            // Returns without doing anything when the cell already exists.
            if (_trBudgetOriginGPPRowTdCell3 is null)
            {
                // The cell takes its parent from _trBudgetOriginGPPRow as it stands now, and
                // starts with an empty child collection for the Add below.
                this._trBudgetOriginGPPRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginGPPRow_tdCell3",
                    CssClass = "Field",
                    Width = new Unit("0%"),
                    ParentElement = this._trBudgetOriginGPPRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // The value element's initializer runs before the Add because the Add reads
                // _cbxBudgetOriginGPPValue at that moment.
                InitializeBudgetOriginGPPValueElement();
                _trBudgetOriginGPPRowTdCell3.ChildElements.Add(_cbxBudgetOriginGPPValue);

                // Registered only after its child has been added.
                AddViewElementInstance("BudgetOriginGPPRowCell3", this._trBudgetOriginGPPRowTdCell3);
            }
        }
    }
}
