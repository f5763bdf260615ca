/*
 * Lazily builds two elements of the change-request settings view and registers each by name. One
 * is a Yes/No radio group bound to the model's SportsAndRecreationCheck node, which sends an Ajax
 * GET to BudgetOriginSARCheckChanged when clicked. The other is a table cell that holds the
 * _cbxBudgetOriginSARValue element. Each method only does work while its backing field is null, so
 * repeated calls reuse the same instance. Each method reads its parent field as it stands at call
 * time, so the parent should be initialized first for the link to be set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

        /// <summary>
        /// Initializes the element "BudgetOriginSARCheckValueP2Gen" of <see cref="Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup"/> type.
        /// </summary>
        public virtual void InitializeBudgetOriginSARCheckValueP2GenElement() {
            // Guard for one-time setup; the field is assigned partway through, before the click
            // trigger is built, so the trigger's element delegate can resolve it.
            if ((_rdbgBudgetOriginSARCheckValueP2Gen == null)) {
                // One empty wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup viewItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSARCheckValueP2GenFalseText");
                viewItem.Controller = this;
                viewItem.Id = "rdbgBudgetOriginSARCheckValueP2Gen";
                viewItem.Name = "rdbgBudgetOriginSARCheckValueP2Gen";
                // ValueNode is a delegate, so the model node is looked up each time it is
                // evaluated rather than captured here.
                viewItem.ValueNode = delegate() {
                    return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck;
                };
                // Visible only when HasBudgetSettingsDetails holds a value and that value is true;
                // null gives false because HasValue short-circuits, and false hides the group.
                viewItem.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() {
                    return this.Model.HasBudgetSettingsDetails.Value.HasValue && Equals(this.Model.HasBudgetSettingsDetails.Value.Value, true);
                });
                // Takes whatever _trBudgetOriginSARRowTdCell2 holds now; if that cell has not been
                // initialized yet, the parent stays null.
                viewItem.ParentElement = _trBudgetOriginSARRowTdCell2;
                viewItem.HelpText = emptyText;
                viewItem.Title = emptyText;
                controller._rdbgBudgetOriginSARCheckValueP2Gen = viewItem;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger onGetTrigger;
                // The call-action trigger is attached to the group's OnClick collection, so every
                // click issues the request.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggerColl = viewItem.OnClick;
                onGetTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                onGetTrigger.AreaName = AREA_NAME;
                onGetTrigger.ControllerName = CONTROLLER_NAME;
                onGetTrigger.ActionName = "BudgetOriginSARCheckChanged";
                onGetTrigger.UseAjax = true;
                // The Ajax call uses GET and blocks the form while it is pending.
                onGetTrigger.BlockForm = true;
                onGetTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // Exactly one argument, budgetOriginSARCheckValue, is sent, and its value is read
                // from this radio group.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] onGetTriggerArgs = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[1];
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument triggerArg;
                triggerArg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                triggerArg.Name = "budgetOriginSARCheckValue";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue triggerArgValue;
                triggerArgValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
                // Resolved through a delegate so the element is looked up when the trigger runs,
                // not when it is built.
                triggerArgValue.Element = delegate() {
                    return _rdbgBudgetOriginSARCheckValueP2Gen;
                };
                // The form value is flagged for URI encoding because it travels in a GET request.
                triggerArgValue.AddEncodeUri = true;
                triggerArg.Value = triggerArgValue;
                onGetTriggerArgs[0] = triggerArg;
                onGetTrigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(onGetTriggerArgs);
                triggerColl.Add(onGetTrigger);
                // Unlike ValueNode, this reads the model node once, now, and gives the creator
                // "Yes" and "No" labels along with the true and false text resource keys.
                _rdbgBudgetOriginSARCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgBudgetOriginSARCheckValueP2Gen, this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSARCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginSARCheckValueP2GenFalseText");
                // The node id is set only when the amendment and SIIF integration both have values
                // and the check node is non-null and enabled; otherwise its NodeId is left as it
                // was.
                if (this.Model.CurrentAmendment.HasValue) {
                    if (this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue) {
                        if (!object.ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck, null)) {
                            if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.IsEnabled) {
                                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck);
                                // The node name matches the element Id, which ties the model node
                                // to this control.
                                nodeIdentifier.Name = "rdbgBudgetOriginSARCheckValueP2Gen";
                                this.Model.CurrentAmendment.Value.SIIFIntegration.Value.SportsAndRecreationCheck.NodeId = nodeIdentifier;
                            }
                        }
                    }
                }
                // Looks up the service action configuration for this control's change action and
                // applies it to the radio group.
                GetServiceActionConfiguration(new string[] {
                            "ChangeRequestSettingsForAmendmentSupport.BudgetOriginSARCheckChanged"}, _rdbgBudgetOriginSARCheckValueP2Gen);
                // Registered under the name without the "rdbg" prefix that the Id carries.
                AddViewElementInstance("BudgetOriginSARCheckValueP2Gen", _rdbgBudgetOriginSARCheckValueP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the element "BudgetOriginSARRowCell3" of <see cref="Vortal.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> type.
        /// </summary>
        public virtual void InitializeBudgetOriginSARRowCell3Element() {
            // Same one-time guard; a second call leaves the existing cell and its children
            // unchanged.
            if ((_trBudgetOriginSARRowTdCell3 == null)) {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewItem.Controller = this;
                viewItem.Id = "trBudgetOriginSARRow_tdCell3";
                viewItem.CssClass = "Field";
                viewItem.Width = new System.Web.UI.WebControls.Unit("0%");
                viewItem.ParentElement = _trBudgetOriginSARRow;
                // The cell is stored before its child is initialized, so the child initializer
                // runs with this field already set.
                controller._trBudgetOriginSARRowTdCell3 = viewItem;
                _trBudgetOriginSARRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBudgetOriginSARValueElement();
                // If the child was built earlier, its initializer does nothing and the existing
                // _cbxBudgetOriginSARValue instance is added here.
                _trBudgetOriginSARRowTdCell3.ChildElements.Add(_cbxBudgetOriginSARValue);
                AddViewElementInstance("BudgetOriginSARRowCell3", _trBudgetOriginSARRowTdCell3);
            }
        }
    }
}
