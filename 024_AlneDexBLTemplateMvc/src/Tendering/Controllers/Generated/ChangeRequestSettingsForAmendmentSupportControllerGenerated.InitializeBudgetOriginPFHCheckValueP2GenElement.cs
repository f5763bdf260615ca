/*
 * Lazily builds two pieces of the amendment settings view. The first is a radio button group bound
 * to the amendment's ParticipationForHealthCheck node. It shows only when that node is visible and
 * the model has budget settings details, and on click it runs an AJAX GET to the
 * BudgetOriginPFHCheckChanged action. The second is a table cell that holds the element produced
 * by InitializeBudgetOriginPFHValueElement. Each method builds its element once per controller
 * instance, because it only does anything while the backing field is null.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcHelpers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts.Models;
using System.Web;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Archive.Contracts;
using System;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Exceptions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Controller class for the ChangeRequestSettingsForAmendmentSupport area controller
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        public virtual void InitializeBudgetOriginPFHCheckValueP2GenElement() {
            if ((this._rdbgBudgetOriginPFHCheckValueP2Gen == null)) {
                // One empty wrapper instance is shared as both the help text and the title of the
                // radio group.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated instance = this;
                this._rdbgBudgetOriginPFHCheckValueP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFHCheckV" +
                        "alueP2GenFalseText");
                this._rdbgBudgetOriginPFHCheckValueP2Gen.Controller = this;
                this._rdbgBudgetOriginPFHCheckValueP2Gen.Id = "rdbgBudgetOriginPFHCheckValueP2Gen";
                this._rdbgBudgetOriginPFHCheckValueP2Gen.Name = "rdbgBudgetOriginPFHCheckValueP2Gen";
                // This delegate is evaluated later rather than now, so it reads the current model
                // each time. It casts through CurrentAmendment and SIIFIntegration to reach the
                // bound node.
                this._rdbgBudgetOriginPFHCheckValueP2Gen.ValueNode = delegate() {
                    return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).SIIFIntegration).Value).ParticipationForHealthCheck;
                };
                // Visibility needs three things: the node's own IsVisible, a value in
                // HasBudgetSettingsDetails, and that inner value equal to true. For example, if
                // HasBudgetSettingsDetails has no value, the group is hidden even when the node is
                // visible.
                this._rdbgBudgetOriginPFHCheckValueP2Gen.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                    return (((((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).SIIFIntegration).Value).ParticipationForHealthCheck).IsVisible && (base.Model.HasBudgetSettingsDetails).HasValue) 
                                && object.Equals((base.Model.HasBudgetSettingsDetails).Value.Value, true));
                });
                // This reads the cell field as it is at this moment, so
                // _trBudgetOriginPFHRowTdCell2 must already be initialized for the parent link to
                // be set.
                this._rdbgBudgetOriginPFHCheckValueP2Gen.ParentElement = this._trBudgetOriginPFHRowTdCell2;
                this._rdbgBudgetOriginPFHCheckValueP2Gen.HelpText = stringValueWrapper;
                this._rdbgBudgetOriginPFHCheckValueP2Gen.Title = stringValueWrapper;
                instance._rdbgBudgetOriginPFHCheckValueP2Gen = this._rdbgBudgetOriginPFHCheckValueP2Gen;
                // The trigger posts nothing in a form body. It calls the action in this area and
                // controller over AJAX with HttpVerbs.Get, and it blocks the form while the call
                // runs.
                MVCViewElementCallActionTrigger mVCViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                mVCViewElementCallActionTrigger.AreaName = AREA_NAME;
                mVCViewElementCallActionTrigger.ControllerName = CONTROLLER_NAME;
                mVCViewElementCallActionTrigger.ActionName = "BudgetOriginPFHCheckChanged";
                mVCViewElementCallActionTrigger.UseAjax = true;
                mVCViewElementCallActionTrigger.BlockForm = true;
                mVCViewElementCallActionTrigger.Method = HttpVerbs.Get;
                mVCViewElementCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // The single argument is sent under the name
                                // budgetOriginPFHCheckValue. Its value comes from the radio group
                                // element and is URI-encoded.
                                Name = "budgetOriginPFHCheckValue",
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        // The lambda reads the field when the trigger is built
                                        // into the view, not when this argument object is created.
                                        return _rdbgBudgetOriginPFHCheckValueP2Gen;
                                    },
                                    AddEncodeUri = true
                                }}});
                // The trigger is attached to the group's OnClick collection, so each click on an
                // item raises the AJAX call.
                this._rdbgBudgetOriginPFHCheckValueP2Gen.OnClick.Add(mVCViewElementCallActionTrigger);
                // The item creator builds the Yes and No items bound to the same
                // ParticipationForHealthCheck node. It receives the resource keys for the true
                // text and the false text, in that order.
                this._rdbgBudgetOriginPFHCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginPFHCheckValueP2Gen, ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).SIIFIntegration).Value).ParticipationForHealthCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFHCheckV" +
                            "alueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginPFHCheckV" +
                            "alueP2GenFalseText");
                // A NodeId is assigned only when CurrentAmendment and SIIFIntegration both have
                // values, the node is not null, and the node is enabled. A disabled node keeps
                // whatever NodeId it already had.
                if ((((base.Model.CurrentAmendment).HasValue 
                            && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).SIIFIntegration).HasValue 
                            && (null != base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck)) 
                            && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.IsEnabled)) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)(base.Model.CurrentAmendment).Value).SIIFIntegration).Value).ParticipationForHealthCheck);
                    // The identifier's name matches the radio group's Id and Name, which ties the
                    // node to this element.
                    nodeId.Name = "rdbgBudgetOriginPFHCheckValueP2Gen";
                    base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.NodeId = nodeId;
                }
                // The base class receives the service action key for BudgetOriginPFHCheckChanged,
                // prefixed with this controller's support name, together with the radio group.
                base.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.BudgetOriginPFHCheckChanged"}, this._rdbgBudgetOriginPFHCheckValueP2Gen);
                // The registration key omits the rdbg prefix used in the element's Id.
                base.AddViewElementInstance("BudgetOriginPFHCheckValueP2Gen", this._rdbgBudgetOriginPFHCheckValueP2Gen);
            }
        }

        public virtual void InitializeBudgetOriginPFHRowCell3Element() {
            if ((this._trBudgetOriginPFHRowTdCell3 == null)) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated instance = this;
                // The cell is created with null text, so its content comes only from its child
                // elements.
                this._trBudgetOriginPFHRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null)));
                this._trBudgetOriginPFHRowTdCell3.Controller = this;
                this._trBudgetOriginPFHRowTdCell3.Id = "trBudgetOriginPFHRow_tdCell3";
                this._trBudgetOriginPFHRowTdCell3.CssClass = "Field";
                // A width of "0%" is passed as a Unit string.
                this._trBudgetOriginPFHRowTdCell3.Width = new System.Web.UI.WebControls.Unit("0%");
                // As with the radio group, the parent is read from the field now, so
                // _trBudgetOriginPFHRow must be initialized before this method runs.
                this._trBudgetOriginPFHRowTdCell3.ParentElement = this._trBudgetOriginPFHRow;
                instance._trBudgetOriginPFHRowTdCell3 = this._trBudgetOriginPFHRowTdCell3;
                // The child collection must exist before the Add below.
                this._trBudgetOriginPFHRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer runs first so that _cbxBudgetOriginPFHValue is populated before
                // it is added. Because of its null guard, calling it again returns the same
                // instance.
                this.InitializeBudgetOriginPFHValueElement();
                this._trBudgetOriginPFHRowTdCell3.ChildElements.Add(this._cbxBudgetOriginPFHValue);
                base.AddViewElementInstance("BudgetOriginPFHRowCell3", this._trBudgetOriginPFHRowTdCell3);
            }
        }
    }
}
