/*
 * Lazily builds two view elements for this controller: a yes/no radio button group bound to the
 * GeneralPurposeUnrestrictedCategoriesCheck node under the model's current amendment and its SIIF
 * integration, and a table cell that holds a checkbox element. Each initializer first checks its
 * backing field for null, so repeated calls leave the first instance in place. After that it
 * configures the element, links it to a parent element that already exists, stores it in the field
 * and registers it with AddViewElementInstance. Parents are read when the method runs, so the row
 * and its second cell should be initialized before these methods are called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Engine;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the radio group once. It wires a lazily evaluated value and visibility, an Ajax
        /// click trigger and a boolean item creator to the same model node. When that node is
        /// reachable and enabled, it also tags the node with an identifier naming this element.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCCheckValueP2GenElement()
        {
            // The guard makes the method idempotent. A second call neither rebuilds the element
            // nor adds a duplicate click trigger or registration.
            if ((this._rdbgBudgetOriginGPUCCheckValueP2Gen == null))
            {
                // This single empty wrapper is assigned to both HelpText and Title, so the two
                // share one instance.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tempResourceVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // tempWrapper is just this, so assigning through it sets this controller's own
                // field.
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tempWrapper = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempMVCViewRadioButtonGroup = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPUCCheckValueP2GenFalseText");
                tempMVCViewRadioButtonGroup.Controller = this;
                tempMVCViewRadioButtonGroup.Id = "rdbgBudgetOriginGPUCCheckValueP2Gen";
                tempMVCViewRadioButtonGroup.Name = "rdbgBudgetOriginGPUCCheckValueP2Gen";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup tempMVCViewRadioButtonGroup2 = tempMVCViewRadioButtonGroup;
                // The lambda walks CurrentAmendment to SIIFIntegration to
                // GeneralPurposeUnrestrictedCategoriesCheck each time it is invoked. It therefore
                // reflects whatever amendment the model holds at that moment, not the one present
                // at initialization.
                tempMVCViewRadioButtonGroup2.ValueNode = () =>
                {
                    return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck;
                };
                // Visible only when the node itself is visible and HasBudgetSettingsDetails has a
                // value whose inner Value equals true. For example, if HasValue is false, the &&
                // short-circuits and the group is hidden without reading Value. An inner value of
                // false or null also hides it, because object.Equals compares against a boxed
                // true.
                tempMVCViewRadioButtonGroup2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck).IsVisible && (base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true));
                });
                // The parent is read now. If the row's second cell has not been initialized yet,
                // null is stored here and is not updated later.
                tempMVCViewRadioButtonGroup.ParentElement = this._trBudgetOriginGPUCRowTdCell2;
                tempMVCViewRadioButtonGroup.HelpText = tempResourceVariable;
                tempMVCViewRadioButtonGroup.Title = tempResourceVariable;
                // The field is assigned before OnClick and ItemCreator are set up, because both of
                // those statements dereference it.
                tempWrapper._rdbgBudgetOriginGPUCCheckValueP2Gen = tempMVCViewRadioButtonGroup;
                // Clicking sends an Ajax GET to the BudgetOriginGPUCCheckChanged action of
                // ChangeRequestSettingsForAmendmentSupport in the Tendering area. The form stays
                // blocked while the request runs, and the group's current form value is passed as
                // a single argument.
                tempWrapper._rdbgBudgetOriginGPUCCheckValueP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger {
                            AreaName = "Tendering",
                            ControllerName = "ChangeRequestSettingsForAmendmentSupport",
                            ActionName = "BudgetOriginGPUCCheckChanged",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                                            // This is the name the value travels under in the
                                            // request, so it must stay in step with the action's
                                            // parameter name.
                                            Name = "budgetOriginGPUCCheckValue",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                                Element = () =>
                                                {
                                                    // The element is resolved when the trigger fires
                                                    // rather than captured here. AddEncodeUri asks for
                                                    // the value to be URI-encoded before it is sent.
                                                    return _rdbgBudgetOriginGPUCCheckValueP2Gen;
                                                },
                                                AddEncodeUri = true
                                            }
                                        }}),});
                // Unlike ValueNode, the node passed here is evaluated once, at initialization. The
                // creator gets "Yes" and "No" display strings plus the true and false resource
                // keys, so swapping any two of these arguments would swap the labels of the two
                // buttons.
                _rdbgBudgetOriginGPUCCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginGPUCCheckValueP2Gen, ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPUCCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginGPUCCheckValueP2GenFalseText");
                // Each clause guards the next through short-circuiting. The checks run in this
                // order: the amendment has a value, its SIIF integration has a value, the check
                // node is not null, and the node is enabled. The NodeId is assigned only if all of
                // them pass.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).HasValue && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck, null) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck).IsEnabled)))
                {
                    // The identifier is built from the node and named after this element's Id.
                    // That links the model node back to this radio group.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck);
                    viewElementId.Name = "rdbgBudgetOriginGPUCCheckValueP2Gen";
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentAmendment).Value).SIIFIntegration).Value).GeneralPurposeUnrestrictedCategoriesCheck).NodeId = viewElementId;
                }
                // Passes the one action key used by the click trigger, together with the element,
                // to the base class's service action configuration.
                base.GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.BudgetOriginGPUCCheckChanged"}, _rdbgBudgetOriginGPUCCheckValueP2Gen);
                // The registration key omits the rdbg prefix, so it differs from both Id and Name.
                // Lookups through this registry must use this exact string.
                base.AddViewElementInstance("BudgetOriginGPUCCheckValueP2Gen", _rdbgBudgetOriginGPUCCheckValueP2Gen);
            }
        }
        
        /// <summary>
        /// Creates the third cell of the budget origin row once. It then builds the checkbox
        /// element and places it inside the cell as the cell's only child.
        /// </summary>
        public virtual void InitializeBudgetOriginGPUCRowCell3Element()
        {
            // Guarding on the field means the checkbox initializer and the Add below run only on
            // the first call, so the child is not added twice.
            if ((this._trBudgetOriginGPUCRowTdCell3 == null))
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated tempWrapper = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempMVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempMVCViewTableCell.Controller = this;
                tempMVCViewTableCell.Id = "trBudgetOriginGPUCRow_tdCell3";
                tempMVCViewTableCell.CssClass = "Field";
                // A width of "0%" is parsed by the WebControls Unit type as a percentage unit with
                // value zero.
                tempMVCViewTableCell.Width = new System.Web.UI.WebControls.Unit("0%");
                // The row is read now, so it must already be initialized or this cell gets a null
                // parent.
                tempMVCViewTableCell.ParentElement = this._trBudgetOriginGPUCRow;
                // The cell is stored before its child is created, so it already exists when
                // InitializeBudgetOriginGPUCValueElement runs.
                tempWrapper._trBudgetOriginGPUCRowTdCell3 = tempMVCViewTableCell;
                // A new empty collection is created here, so the checkbox added next is the cell's
                // only child.
                _trBudgetOriginGPUCRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This must run before the Add. Otherwise the checkbox field could still be null
                // and a null child would be added.
                this.InitializeBudgetOriginGPUCValueElement();
                _trBudgetOriginGPUCRowTdCell3.ChildElements.Add(this._cbxBudgetOriginGPUCValue);
                // Registered under a key without the row and td prefixes, distinct from the Id set
                // above.
                base.AddViewElementInstance("BudgetOriginGPUCRowCell3", _trBudgetOriginGPUCRowTdCell3);
            }
        }
    }
}
