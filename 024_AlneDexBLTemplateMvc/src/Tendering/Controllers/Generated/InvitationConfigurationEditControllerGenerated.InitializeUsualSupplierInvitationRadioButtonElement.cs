/*
 * Builds, on first use, the view elements for the usual-supplier and region-supplier invitation
 * choices on the invitation configuration edit page, each cached in a controller field and
 * registered by name. Row methods create the row, then call the cell methods, which call the label
 * and radio button methods, so each child can point its ParentElement at a parent that already
 * exists. Both radio button groups bind to boolean model nodes under CurrentRequestInvitations,
 * post back through Ajax when clicked, and get a node identifier only when their model node is
 * present and enabled.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {
        
        /// <summary>
        /// Initialized the UsualSupplierInvitationRadioButton element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeUsualSupplierInvitationRadioButtonElement()
        {
            // The null check makes this method idempotent: a second call does nothing, so the
            // element is built, wired and registered only once per controller instance.
            if ((this._rdbgUsualSupplierInvitationRadioButton == null))
            {
                // One empty wrapper is shared as both HelpText and Title, so neither shows any
                // text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ParentElement reads the cell field at this moment, so the cell must already be
                // assigned for the parent link to be set. ValueNode is a lambda, so the model node
                // is looked up each time it is invoked rather than captured here.
                this._rdbgUsualSupplierInvitationRadioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.InvitationConfigurationEdit.rdbgUsualSupplierInvitationRadioButton" +
                        "FalseText")
                {
                    Controller = this, Id = "rdbgUsualSupplierInvitationRadioButton", Name = "rdbgUsualSupplierInvitationRadioBut" +
                        "ton", ValueNode = () => base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers, ParentElement = this._trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2, HelpText = emptyMessage, Title = emptyMessage
                };
                // Clicking posts the form through Ajax to the SelectUsualSuppliersChanged action
                // of this same area and controller. BypassFormSubmit is false, so the form values
                // are sent, and BlockForm is true.
                this._rdbgUsualSupplierInvitationRadioButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectUsualSuppliersChanged", UseAjax = true, BlockForm = true});
                // Gives the group a Yes and a No item for the boolean node, with one resource key
                // for each label. Unlike ValueNode, this reads SelectUsualSuppliers immediately,
                // at build time.
                this._rdbgUsualSupplierInvitationRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgUsualSupplierInvitationRadioButton, base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgUsualSupplier" +
                        "InvitationRadioButtonTrueText", "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgUsualSupplier" +
                        "InvitationRadioButtonFalseText");
                // The node identifier is assigned only when the invitations value exists, its
                // SelectUsualSuppliers node is not null and that node is enabled; in any other
                // case the node keeps whatever NodeId it already had.
                if ((base.Model.CurrentRequestInvitations.HasValue
                            && (!object.ReferenceEquals(base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers, null)
                            && base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.IsEnabled)))
                {
                    // The identifier wraps the model node and is named after the radio button's
                    // Name, linking that node to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers);
                    nodeId.Name = "rdbgUsualSupplierInvitationRadioButton";
                    base.Model.CurrentRequestInvitations.Value.SelectUsualSuppliers.NodeId = nodeId;
                }
                // The key joins the controller name with the same action used by the OnClick
                // trigger, so the service action settings apply to this element.
                this.GetServiceActionConfiguration(new string[] {
                            "InvitationConfigurationEdit.SelectUsualSuppliersChanged"}, this._rdbgUsualSupplierInvitationRadioButton);
                // Registration comes last, after the triggers, items and node id are in place, so
                // the registered element is fully configured.
                this.AddViewElementInstance("UsualSupplierInvitationRadioButton", this._rdbgUsualSupplierInvitationRadioButton);
            }
        }
        
        /// <summary>
        /// Initialized the RegionInvitationRow element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeRegionInvitationRowElement()
        {
            // Guarded like the other initializers, so the row and its two cells are built and
            // registered at most once.
            if ((this._trRegionInvitationRow == null))
            {
                // IsVisible wraps a delegate, so the row's visibility follows
                // SelectRegionSuppliers.IsVisible whenever it is read, not the value at build
                // time.
                this._trRegionInvitationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this, Id = "trRegionInvitationRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsVisible), ParentElement = this._fdsInvitationScopeP2GenTblInvitationScopeTable
                };
                // Adds an inline style keyed "Style" that aligns the row's contents to the top.
                this._trRegionInvitationRow.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("vertical-align:top;");
                // The cell collection is created before the cells are added; Add needs an existing
                // collection.
                this._trRegionInvitationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each cell's ParentElement
                // refers to this row. Cells are added in order, label cell first and radio button
                // cell second.
                this.InitializeRegionInvitationRowRegionInvitationCell1Element();
                this._trRegionInvitationRow.Cells.Add(this._trRegionInvitationRowTdRegionInvitationCell1);
                this.InitializeRegionInvitationRowRegionInvitationCell2Element();
                this._trRegionInvitationRow.Cells.Add(this._trRegionInvitationRowTdRegionInvitationCell2);
                this.AddViewElementInstance("RegionInvitationRow", this._trRegionInvitationRow);
            }
        }
        
        /// <summary>
        /// Initialized the RegionInvitationRowRegionInvitationCell1 element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeRegionInvitationRowRegionInvitationCell1Element()
        {
            // Guarded so that a repeat call, for example from the row initializer after an
            // override has already run it, neither rebuilds nor re-registers the cell.
            if ((this._trRegionInvitationRowTdRegionInvitationCell1 == null))
            {
                this._trRegionInvitationRowTdRegionInvitationCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trRegionInvitationRow_tdRegionInvitationCell1", CssClass = "Label", ParentElement = this._trRegionInvitationRow
                };
                // The child collection must exist before the label is added to it.
                this._trRegionInvitationRowTdRegionInvitationCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is created here while the cell field is already set, so its
                // ParentElement points at this cell.
                this.InitializeRegionInvitationLabelElement();
                this._trRegionInvitationRowTdRegionInvitationCell1.ChildElements.Add(this._spnRegionInvitationLabel);
                this.AddViewElementInstance("RegionInvitationRowRegionInvitationCell1", this._trRegionInvitationRowTdRegionInvitationCell1);
            }
        }
        
        /// <summary>
        /// Initialized the RegionInvitationLabel element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeRegionInvitationLabelElement()
        {
            if ((this._spnRegionInvitationLabel == null))
            {
                // Despite its name, this wrapper holds the visible question text and is used for
                // HelpText, Title and Text alike.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search over geographical area?");
                // The constructor argument is a resource key, while Text, Title and HelpText carry
                // the literal question.
                this._spnRegionInvitationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnRegionInvitationLabel")
                {
                    Controller = this, Id = "spnRegionInvitationLabel", ParentElement = this._trRegionInvitationRowTdRegionInvitationCell1, HelpText = emptyMessage, Title = emptyMessage, Text = emptyMessage};
                // The data attribute is written only when Text is a StringFormatValueWrapper; for
                // any other wrapper type the label gets no sentence values.
                if (this._spnRegionInvitationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper f = (this._spnRegionInvitationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one entry, in the same order as f.Values.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> v in f.Values)
                    {
                        // Key is always empty, and a value without HasValue becomes an empty
                        // Label. For values "Region" and an unset one, the list is Key "" with
                        // Label "Region", then Key "" with Label "".
                        values.Add(new {Key = string.Empty, Label = v.HasValue ? v.Value : string.Empty});
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // on the span.
                    this._spnRegionInvitationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                this.AddViewElementInstance("RegionInvitationLabel", this._spnRegionInvitationLabel);
            }
        }
        
        /// <summary>
        /// Initialized the RegionInvitationRowRegionInvitationCell2 element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeRegionInvitationRowRegionInvitationCell2Element()
        {
            // Guarded like the first cell; it has no CssClass, unlike the label cell, which uses
            // "Label".
            if ((this._trRegionInvitationRowTdRegionInvitationCell2 == null))
            {
                this._trRegionInvitationRowTdRegionInvitationCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this, Id = "trRegionInvitationRow_tdRegionInvitationCell2", ParentElement = this._trRegionInvitationRow
                };
                this._trRegionInvitationRowTdRegionInvitationCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs after this cell is assigned, so the radio button's ParentElement refers to
                // this cell and the button can be added straight after.
                this.InitializeRegionInvitationRadioButtonElement();
                this._trRegionInvitationRowTdRegionInvitationCell2.ChildElements.Add(this._rdbgRegionInvitationRadioButton);
                this.AddViewElementInstance("RegionInvitationRowRegionInvitationCell2", this._trRegionInvitationRowTdRegionInvitationCell2);
            }
        }
        
        /// <summary>
        /// Initialized the RegionInvitationRadioButton element.
        /// This methoed is meant to be overriden by the BaseViewController virtual controller.
        /// </summary>
        public virtual void InitializeRegionInvitationRadioButtonElement()
        {
            // Same sequence as the usual-supplier group, applied to the SelectRegionSuppliers
            // node.
            if ((this._rdbgRegionInvitationRadioButton == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is looked up lazily, and the empty wrapper again leaves HelpText and
                // Title blank.
                this._rdbgRegionInvitationRadioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.InvitationConfigurationEdit.rdbgRegionInvitationRadioButtonFa" +
                        "lseText")
                {
                    Controller = this, Id = "rdbgRegionInvitationRadioButton", Name = "rdbgRegionInvitationRadioButton", ValueNode = () => base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers, ParentElement = this._trRegionInvitationRowTdRegionInvitationCell2, HelpText = emptyMessage, Title = emptyMessage
                };
                // Posts the form through Ajax to SelectRegionSuppliersChanged on this controller
                // and blocks the form while the request runs.
                this._rdbgRegionInvitationRadioButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectRegionSuppliersChanged", UseAjax = true, BlockForm = true});
                // Reads SelectRegionSuppliers immediately and builds Yes and No items from the
                // true and false resource keys.
                this._rdbgRegionInvitationRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgRegionInvitationRadioButton, base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgRegionInvitationRadio" +
                        "ButtonTrueText", "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgRegionInvitationRadio" +
                        "ButtonFalseText");
                // The NodeId is set only when the invitations value exists and
                // SelectRegionSuppliers is non-null and enabled.
                if ((base.Model.CurrentRequestInvitations.HasValue
                            && (!object.ReferenceEquals(base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers, null)
                            && base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsEnabled)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers);
                    nodeId.Name = "rdbgRegionInvitationRadioButton";
                    base.Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.NodeId = nodeId;
                }
                // The action key matches the OnClick action name prefixed with the controller
                // name, as for the usual-supplier group.
                this.GetServiceActionConfiguration(new string[] {
                            "InvitationConfigurationEdit.SelectRegionSuppliersChanged"}, this._rdbgRegionInvitationRadioButton);
                this.AddViewElementInstance("RegionInvitationRadioButton", this._rdbgRegionInvitationRadioButton);
            }
        }
    }
}
#pragma warning restore 1591
