/*
 * Builds two parts of a tendering amendment page: a yes/no radio group tied to the amendment's
 * ComprehensiveEarlyChildhoodCareCheck node, and a table cell that holds a child element. Each
 * initializer builds its element only while the backing field is null, so repeated calls reuse the
 * first instance, and then registers the element with the base controller under a key. Clicking
 * the radio group sends an AJAX GET request to the BudgetOriginCECCCheckChanged action with the
 * chosen value. The radio group reads the second cell field as its parent when it is built, so
 * that field's value at that moment becomes the parent.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginCECCCheckValueP2GenElement()
        {
            // The null check builds, wires and registers the element once; later calls return
            // without doing anything.
            if (_rdbgBudgetOriginCECCCheckValueP2Gen == null)
            {
                // One empty wrapper serves as both HelpText and Title, so both show the same empty
                // text.
                var toolText = new StringValueWrapper("");
                var cntlr = this;
                // ValueNode and IsVisible are delegates, so the model is read each time they are
                // evaluated. The group is visible only when the node is visible and
                // HasBudgetSettingsDetails has a value whose inner Value is true.
                this._rdbgBudgetOriginCECCCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCECCCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginCECCCheckValueP2Gen",
                    Name = "rdbgBudgetOriginCECCCheckValueP2Gen",
                    ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue && this.Model.HasBudgetSettingsDetails.Value.Value == true),
                    ParentElement = this._trBudgetOriginCECCRowTdCell2,
                    HelpText = toolText,
                    Title = toolText,
                };
                // The click trigger sends a GET request over AJAX and blocks the form until the
                // action returns.
                this._rdbgBudgetOriginCECCCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "BudgetOriginCECCCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument value is taken from the element through a delegate when
                            // the click happens, and it is URI-encoded before it is sent.
                            Name = "budgetOriginCECCCheckValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => this._rdbgBudgetOriginCECCCheckValueP2Gen,
                                AddEncodeUri = true
                            }
                        }
                    }),
                });
                // The item creator builds the true and false radio items with "Yes"/"No" labels
                // and their resource keys. It reads the check node right away, unlike the
                // visibility delegate.
                this._rdbgBudgetOriginCECCCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginCECCCheckValueP2Gen, this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCECCCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginCECCCheckValueP2GenFalseText");
                // The NodeId is set only when the amendment and SIIFIntegration both have values,
                // the node exists and it is enabled; otherwise the node keeps its current NodeId.
                if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.IsEnabled)
                {
                    var wUiElementNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck);
                    wUiElementNodeId.Name = "rdbgBudgetOriginCECCCheckValueP2Gen";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCareCheck.NodeId = wUiElementNodeId;
                }
                // Links the radio group to the named service action configuration, so the group
                // and the click action share that configuration.
                base.GetServiceActionConfiguration(new String[] {
                        "ChangeRequestSettingsForAmendmentSupport.BudgetOriginCECCCheckChanged",
                    },
                    this._rdbgBudgetOriginCECCCheckValueP2Gen);
                // Registered under a key without the "rdbg" prefix, unlike its Id and Name.
                base.AddViewElementInstance("BudgetOriginCECCCheckValueP2Gen", this._rdbgBudgetOriginCECCCheckValueP2Gen);
            }
        }

        public virtual void InitializeBudgetOriginCECCRowCell3Element()
        {
            if (this._trBudgetOriginCECCRowTdCell3 == null)
            {
                var cntlr = this;
                // Builds the row's third cell with the "Field" CSS class and a width of 0%.
                this._trBudgetOriginCECCRowTdCell3 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "trBudgetOriginCECCRow_tdCell3",
                    CssClass = "Field",
                    Width = new System.Web.UI.WebControls.Unit("0%"),
                    ParentElement = this._trBudgetOriginCECCRow
                };
                // The collection must exist before the child is added, so it is created first.
                this._trBudgetOriginCECCRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // This call fills _cbxBudgetOriginCECCValue; it must run before the Add below, or
                // the field's value before initialization would be added instead.
                this.InitializeBudgetOriginCECCValueElement();
                this._trBudgetOriginCECCRowTdCell3.ChildElements.Add(this._cbxBudgetOriginCECCValue);
                base.AddViewElementInstance("BudgetOriginCECCRowCell3", this._trBudgetOriginCECCRowTdCell3);
            }
        }
    }
}
