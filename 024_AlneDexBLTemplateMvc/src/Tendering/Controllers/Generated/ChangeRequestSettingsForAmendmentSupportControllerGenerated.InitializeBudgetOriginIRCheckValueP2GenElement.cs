/*
 * Two lazy initializers build parts of the budget-origin row: a yes/no radio group bound to the
 * amendment's IndigenousReservesCheck node, and a table cell that holds the
 * _cbxBudgetOriginIRValue checkbox. Each one runs only while its backing field is null, so
 * repeated calls reuse the element already built. Each registers its element through
 * AddViewElementInstance at the end. The radio group sends an AJAX GET to the
 * BudgetOriginIRCheckChanged action when clicked. Its ParentElement takes whatever
 * _trBudgetOriginIRRowTdCell2 holds at the time of the call, so initialization order decides
 * whether the parent link is set.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        public virtual void InitializeBudgetOriginIRCheckValueP2GenElement()
        {
            if (_rdbgBudgetOriginIRCheckValueP2Gen == null)
            {
                // The same empty wrapper serves as both title and help text, so the group shows
                // neither.
                StringValueWrapper hideTitleWrapper = new StringValueWrapper("");
                _rdbgBudgetOriginIRCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginIRCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginIRCheckValueP2Gen",
                    Name = "rdbgBudgetOriginIRCheckValueP2Gen",
                    ValueNode = () => Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsVisible && Model.HasBudgetSettingsDetails.HasValue && Equals(Model.HasBudgetSettingsDetails.Value.Value, true)),
                    ParentElement = _trBudgetOriginIRRowTdCell2,
                    HelpText = hideTitleWrapper,
                    Title = hideTitleWrapper
                };

                // BlockForm with UseAjax blocks the form while the request is running.
                _rdbgBudgetOriginIRCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "BudgetOriginIRCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                   Arguments = new MVCViewArgumentCollection
                        (
                        new MVCViewArgument[]
                        {
                        new MVCViewArgument
                        {
                            // The element is read through a lambda, so the value sent is the
                            // group's current selection at click time. AddEncodeUri makes that
                            // value URI-encoded in the GET query.
                            Name = "budgetOriginIRCheckValue",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _rdbgBudgetOriginIRCheckValueP2Gen,
                                AddEncodeUri=true                            }
                        }
                        }
                        )


                });
                // Builds the two boolean items with "Yes"/"No" fallback text and translation keys
                // for the true and false labels, tied to the same node as ValueNode.
                _rdbgBudgetOriginIRCheckValueP2Gen.ItemCreator =
                    new MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginIRCheckValueP2Gen,
                        Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck,
                        new StringValueWrapper("Yes"),
                        new StringValueWrapper("No"),
                        "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginIRCheckValueP2GenTrueText",
                        "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginIRCheckValueP2GenFalseText");

                // The NodeId is set only when the amendment, its SIIFIntegration and the check
                // node all exist and the node is enabled.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck != null && Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsEnabled)
                {
                    // The identifier is named after the element id, which links the model node to
                    // this radio group.
                    MVCViewElementNodeIdentifier nodeId =
                        new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck);
                    nodeId.Name = "rdbgBudgetOriginIRCheckValueP2Gen";
                    Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.NodeId = nodeId;
                }

                // Applies the service action configuration stored under the
                // BudgetOriginIRCheckChanged key to this element.
                GetServiceActionConfiguration(new List<string>() { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginIRCheckChanged" }, _rdbgBudgetOriginIRCheckValueP2Gen);

                // Registered under a key without the "rdbg" prefix.
                AddViewElementInstance("BudgetOriginIRCheckValueP2Gen", _rdbgBudgetOriginIRCheckValueP2Gen);
            }
        }


        public virtual void InitializeBudgetOriginIRRowCell3Element()
        {
            if (_trBudgetOriginIRRowTdCell3 == null)
            {
                _trBudgetOriginIRRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginIRRow_tdCell3",
                    CssClass = "Field",
                    Width = new Unit("0%"),
                    ParentElement = _trBudgetOriginIRRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The checkbox initializer must run before the Add, because the Add reads the
                // _cbxBudgetOriginIRValue field as it stands at that moment.
                InitializeBudgetOriginIRValueElement();
                _trBudgetOriginIRRowTdCell3.ChildElements.Add(_cbxBudgetOriginIRValue);
                AddViewElementInstance("BudgetOriginIRRowCell3", _trBudgetOriginIRRowTdCell3);
            }
        }
    }
}
