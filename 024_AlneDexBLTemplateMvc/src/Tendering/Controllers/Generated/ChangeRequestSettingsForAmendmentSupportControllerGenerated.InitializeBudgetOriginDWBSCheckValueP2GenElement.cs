/*
 * Lazily builds two elements of the amendment settings view: a yes/no radio button group bound to
 * the amendment's drinking-water-and-basic-sanitation check, and a table cell that hosts the
 * budget origin value element. Each initializer acts only while its backing field is still null.
 * It attaches the new element to a parent element held in another field and registers it with the
 * base controller under a fixed key. The radio group sends its chosen value by Ajax GET to the
 * BudgetOriginDWBSCheckChanged action. The cell initializer runs the value element's initializer
 * before adding that element as its child.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Supports changes of request amendment settings.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the view element button group.
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSCheckValueP2GenElement()
        {
            // The null check makes repeated calls do nothing, so the group and its click trigger
            // are created only once per controller instance.
            if (_rdbgBudgetOriginDWBSCheckValueP2Gen == null)
            {
                // One empty wrapper serves as both the help text and the title.
                StringValueWrapper stringValue = new StringValueWrapper(string.Empty);
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

                // The parent is whatever _trBudgetOriginDWBSRowTdCell2 holds at this moment.
                // Visibility is a delegate, so it is evaluated each time it is read. The group
                // shows only when the node is visible and HasBudgetSettingsDetails has a value
                // equal to true. For example, if HasBudgetSettingsDetails has no value, the group
                // is hidden.
                _rdbgBudgetOriginDWBSCheckValueP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginDWBSCheckValueP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgBudgetOriginDWBSCheckValueP2Gen",
                    Name = "rdbgBudgetOriginDWBSCheckValueP2Gen",
                    ValueNode = () => base.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck,
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsVisible && base.Model.HasBudgetSettingsDetails.HasValue && object.Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true)),
                    ParentElement = this._trBudgetOriginDWBSRowTdCell2,
                    HelpText = stringValue,
                    Title = stringValue
                };

                controller._rdbgBudgetOriginDWBSCheckValueP2Gen = _rdbgBudgetOriginDWBSCheckValueP2Gen;

                // While the GET request runs, the form is blocked.
                this._rdbgBudgetOriginDWBSCheckValueP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "BudgetOriginDWBSCheckChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // This name is the query parameter the action receives. Its value is
                            // read from the group through a lambda when the trigger fires, not
                            // now, and is URI-encoded.
                            Name = "budgetOriginDWBSCheckValue",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _rdbgBudgetOriginDWBSCheckValueP2Gen,
                                AddEncodeUri = true
                            }
                        }
                    })
                });

                // Builds the two options over the same node as ValueNode: "Yes" and "No", each
                // with its true or false resource key.
                _rdbgBudgetOriginDWBSCheckValueP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginDWBSCheckValueP2Gen, this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginDWBSCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginDWBSCheckValueP2GenFalseText" );
                
                // The node id is set only when the amendment and SIIF integration have values, the
                // node is non-null and the node is enabled. Otherwise NodeId is left as it was.
                if(this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck);
                    nodeId.Name = "rdbgBudgetOriginDWBSCheckValueP2Gen";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.DrinkingWaterAndBasicSanitationCheck.NodeId = nodeId;
                }

                // Passes the group together with the key of its change action to the base
                // controller's service action configuration.
                base.GetServiceActionConfiguration(new[]
                    {
                        $"ChangeRequestSettingsForAmendmentSupport.BudgetOriginDWBSCheckChanged"
                    }, _rdbgBudgetOriginDWBSCheckValueP2Gen);

                // The group is registered under a key without the "rdbg" prefix.
                base.AddViewElementInstance("BudgetOriginDWBSCheckValueP2Gen", _rdbgBudgetOriginDWBSCheckValueP2Gen);
            }
        }

        /// <summary>
        /// Initializes the view element table cell.
        /// </summary>
        public virtual void InitializeBudgetOriginDWBSRowCell3Element()
        {

            // The cell uses the same create-once guard as the radio group.
            if (_trBudgetOriginDWBSRowTdCell3 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated controller = this;

                this._trBudgetOriginDWBSRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBudgetOriginDWBSRow_tdCell3",
                    CssClass = "Field",
                    Width = new System.Web.UI.WebControls.Unit("0%"),
                    ParentElement = this._trBudgetOriginDWBSRow
                };

                // The child collection must exist before the Add below.
                this._trBudgetOriginDWBSRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // This call has to come before the Add, since the child added is whatever it
                // leaves in _cbxBudgetOriginDWBSValue.
                InitializeBudgetOriginDWBSValueElement();

                this._trBudgetOriginDWBSRowTdCell3.ChildElements.Add(this._cbxBudgetOriginDWBSValue);

                base.AddViewElementInstance("BudgetOriginDWBSRowCell3", this._trBudgetOriginDWBSRowTdCell3);
            }
        }
    }
}
