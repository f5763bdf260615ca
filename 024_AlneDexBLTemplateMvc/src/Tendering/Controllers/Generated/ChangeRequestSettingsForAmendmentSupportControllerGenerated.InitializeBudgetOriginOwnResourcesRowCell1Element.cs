/*
 * Builds, on first use, the view elements for one table row: a label cell, a cell with a yes/no
 * radio button group bound to the amendment's own-resources check, and a third cell holding the
 * element kept in _cbxBudgetOriginOwnResourcesValue. Each initializer does work only while its
 * field is null; it creates the element, sets its controller, id and parent, stores it in the
 * field, fills its children and registers it by name through AddViewElementInstance. A cell
 * initializer stores itself in its field first and then calls its child's initializer, so the
 * child can take the cell as its parent before it is added to ChildElements. Visibility and the
 * bound value of the radio group are delegates, so they read the model each time they are
 * evaluated.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// ChangeRequestSettingsForAmendmentSupportControllerGenerated
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>Inicializer da célula BudgetOriginOwnResourcesRowCell1</summary>
        public virtual void InitializeBudgetOriginOwnResourcesRowCell1Element()
        {
            // The null check makes repeat calls do nothing, so the cell and its label are built
            // and registered once per controller instance.
            if ((_trBudgetOriginOwnResourcesRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                obj.Controller = this;
                obj.Id = "trBudgetOriginOwnResourcesRow_tdCell1";
                obj.CssClass = "Label";
                obj.Width = new System.Web.UI.WebControls.Unit("100%");
                // Takes whatever the row field holds at this moment; if the row has not been set
                // yet, the cell's parent stays null.
                obj.ParentElement = this._trBudgetOriginOwnResourcesRow;
                // The field is set before the label initializer runs, because that initializer
                // reads this field as the label's parent.
                this._trBudgetOriginOwnResourcesRowTdCell1 = obj;
                this._trBudgetOriginOwnResourcesRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs before the Add below so that _lblBudgetOriginOwnResourcesLabel is filled;
                // if the label already exists it is not rebuilt, and that existing instance is
                // added.
                InitializeBudgetOriginOwnResourcesLabelElement();
                _trBudgetOriginOwnResourcesRowTdCell1.ChildElements.Add(_lblBudgetOriginOwnResourcesLabel);
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell1", this._trBudgetOriginOwnResourcesRowTdCell1);
            }
        }
        
        /// <summary>Inicializer do label BudgetOriginOwnResourcesLabel</summary>
        public virtual void InitializeBudgetOriginOwnResourcesLabelElement()
        {
            if ((_lblBudgetOriginOwnResourcesLabel == null))
            {
                // One wrapper is shared by help text, title and text, so all three show the same
                // string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Own Resources");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginOwnResourcesLabel");
                obj.Controller = this;
                obj.Id = "lblBudgetOriginOwnResourcesLabel";
                obj.ParentElement = this._trBudgetOriginOwnResourcesRowTdCell1;
                obj.HelpText = helpTextExpressionWrapper;
                obj.Title = helpTextExpressionWrapper;
                obj.Text = helpTextExpressionWrapper;
                this._lblBudgetOriginOwnResourcesLabel = obj;
                // Only runs when Text is a StringFormatValueWrapper. Each fragment becomes an
                // object with an empty type and the fragment's value, or an empty string when the
                // fragment has no value, and the list is serialized into the data-sentencevalues
                // attribute. For example, a fragment "A" and a fragment without a value give a
                // list of two objects with values "A" and "".
                if ((_lblBudgetOriginOwnResourcesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tooltipAttribute = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = _lblBudgetOriginOwnResourcesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceFragment in formatWrapper.Values)
                    {
                        tooltipAttribute.Add(new { 
                                    type = string.Empty, 
                                    value = (sentenceFragment.HasValue ? sentenceFragment.Value : string.Empty)});
                    }
                    _lblBudgetOriginOwnResourcesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tooltipAttribute);
                }
                // The inline style keeps the label left-aligned across the whole cell.
                _lblBudgetOriginOwnResourcesLabel.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("text-align:left; width:100%");
                // The registration name leaves out the "lbl" prefix used in the element id.
                this.AddViewElementInstance("BudgetOriginOwnResourcesLabel", _lblBudgetOriginOwnResourcesLabel);
            }
        }
        
        /// <summary>Inicializer da célula BudgetOriginOwnResourcesRowCell2</summary>
        public virtual void InitializeBudgetOriginOwnResourcesRowCell2Element()
        {
            if ((_trBudgetOriginOwnResourcesRowTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                obj.Controller = this;
                obj.Id = "trBudgetOriginOwnResourcesRow_tdCell2";
                obj.CssClass = "Field";
                obj.ParentElement = this._trBudgetOriginOwnResourcesRow;
                this._trBudgetOriginOwnResourcesRowTdCell2 = obj;
                // Gives the field cell a minimum width of 90 pixels so the radio buttons keep
                // their space.
                _trBudgetOriginOwnResourcesRowTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("min-width: 90px;");
                this._trBudgetOriginOwnResourcesRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Called before the Add below so the radio group field is non-null when it is
                // added as the cell's child.
                InitializeBudgetOriginOwnResourcesCheckValueP2GenElement();
                _trBudgetOriginOwnResourcesRowTdCell2.ChildElements.Add(_rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell2", this._trBudgetOriginOwnResourcesRowTdCell2);
            }
        }
        
        /// <summary>Inicializer do RadioButtonGroup BudgetOriginOwnResourcesCheckValueP2Gen</summary>
        public virtual void InitializeBudgetOriginOwnResourcesCheckValueP2GenElement()
        {
            if ((_rdbgBudgetOriginOwnResourcesCheckValueP2Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextExpressionWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesCheckValueP2GenFalseText");
                obj.Controller = this;
                obj.Id = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen";
                obj.Name = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen";
                // The delegate reads the model when the value is requested, not when the group is
                // built, so it returns the current amendment's node.
                obj.ValueNode = () =>
                {
                    return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck;
                };
                // Shown only when the node itself is visible and HasBudgetSettingsDetails has a
                // value whose inner value is true. If the node is visible but
                // HasBudgetSettingsDetails has no value, the && stops early and the result is
                // false.
                obj.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.IsVisible 
                                && (this.Model.HasBudgetSettingsDetails.HasValue 
                                && (this.Model.HasBudgetSettingsDetails.Value.Value == true)));
                });
                obj.ParentElement = this._trBudgetOriginOwnResourcesRowTdCell2;
                obj.HelpText = helpTextExpressionWrapper;
                obj.Title = helpTextExpressionWrapper;
                this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen = obj;
                // A click sends an Ajax GET to the BudgetOriginOwnResourcesCheckChanged action of
                // this area and controller and blocks the form while it runs. It passes the
                // group's current form value as budgetOriginOwnResourcesCheckValue, URI-encoded.
                _rdbgBudgetOriginOwnResourcesCheckValueP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                        AreaName = AREA_NAME,
                        ControllerName = CONTROLLER_NAME,
                        ActionName = "BudgetOriginOwnResourcesCheckChanged",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "budgetOriginOwnResourcesCheckValue", 
                                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                        Element = () =>
                                                        {
                                                            // The element is found through the field when the
                                                            // trigger builds its argument, so the lambda returns
                                                            // the instance stored here.
                                                            return _rdbgBudgetOriginOwnResourcesCheckValueP2Gen;
                                                        }, 
                                                        AddEncodeUri = true}}})});
                // Builds the two options from the model node, with "Yes" and "No" as texts and
                // with resource keys for the true and false texts. Unlike the delegates above,
                // this reads the model chain right away, during initialization.
                _rdbgBudgetOriginOwnResourcesCheckValueP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen, this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesCheckValueP2GenTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgBudgetOriginOwnResourcesCheckValueP2GenFalseText");
                // The node gets a NodeId only when the amendment and its SIIF integration both
                // have values and the check node is non-null and enabled; otherwise the node keeps
                // whatever NodeId it already had.
                if ((this.Model.CurrentAmendment.HasValue 
                            && (this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue 
                            && (!(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck == null) 
                            && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.IsEnabled))))
                {
                    // The identifier wraps the model node and carries the radio group's name,
                    // linking the node to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dndNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck);
                    dndNodeIdentifier.Name = "rdbgBudgetOriginOwnResourcesCheckValueP2Gen";
                    this.Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.NodeId = dndNodeIdentifier;
                }
                // Passes the service action name for the change handler together with the group to
                // GetServiceActionConfiguration, after the click trigger has been added.
                this.GetServiceActionConfiguration(new string[] { "ChangeRequestSettingsForAmendmentSupport.BudgetOriginOwnResourcesCheckChanged"}, this._rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
                // Registered last, after the click trigger and item creator are in place.
                this.AddViewElementInstance("BudgetOriginOwnResourcesCheckValueP2Gen", _rdbgBudgetOriginOwnResourcesCheckValueP2Gen);
            }
        }
        
        /// <summary>Inicializer da célula BudgetOriginOwnResourcesRowCell3</summary>
        public virtual void InitializeBudgetOriginOwnResourcesRowCell3Element()
        {
            if ((_trBudgetOriginOwnResourcesRowTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                obj.Controller = this;
                obj.Id = "trBudgetOriginOwnResourcesRow_tdCell3";
                obj.CssClass = "Field";
                // A 0% width, set against the 100% label cell, keeps this trailing cell as narrow
                // as its content allows.
                obj.Width = new System.Web.UI.WebControls.Unit("0%");
                obj.ParentElement = this._trBudgetOriginOwnResourcesRow;
                this._trBudgetOriginOwnResourcesRowTdCell3 = obj;
                this._trBudgetOriginOwnResourcesRowTdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills _cbxBudgetOriginOwnResourcesValue before the Add below, the same order the
                // other two cells use.
                InitializeBudgetOriginOwnResourcesValueElement();
                _trBudgetOriginOwnResourcesRowTdCell3.ChildElements.Add(_cbxBudgetOriginOwnResourcesValue);
                // The cell is registered under its name only on the first call, because the null
                // check at the top skips later calls.
                this.AddViewElementInstance("BudgetOriginOwnResourcesRowCell3", this._trBudgetOriginOwnResourcesRowTdCell3);
            }
        }
    }
}
#pragma warning restore 1591
