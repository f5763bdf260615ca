/*
 * Lazily builds part of the view-element tree for an edit screen: the Code row's textbox and
 * validation cell, and the Balance row with its label cell and field cell. Each Initialize method
 * runs only while its backing field is null; it creates one element, sets its Controller, Id and
 * ParentElement, and stores it in that field. Container methods then create their child
 * collection, call the child initializers in a fixed order and add whatever each child field
 * holds. A parent is read from its field at the moment the child is built, so parents must be
 * initialized before their children. Data comes from the model's current item, its perspective and
 * its Balance visibility flag.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SIIFIntegrationItemEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditModel>
    {
        /// <summary>
        /// Builds the Code textbox, binds it to the current item's Code node, enables it only when
        /// creating or editing, and then tags that node with the element's name.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemTextboxElement()
        {
            // The null guard makes repeated calls do nothing, so the element and its bindings are
            // built once per controller instance.
            if ((this._txtSIIFIntegrationItemTextbox == null))
            {
                // A single empty-text wrapper instance is assigned to both HelpText and Title
                // below, so the two properties share it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpTextStringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                SIIFIntegrationItemEditControllerGenerated c = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox e = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.SIIFIntegrationItemEdit.txtSIIFIntegrationItemTextbox" +
                        "");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(e)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(e)).Id = "txtSIIFIntegrationItemTextbox";
                e.Name = "txtSIIFIntegrationItemTextbox";
                // ValueNode is a lambda, so the current item's Code is looked up again each time
                // it is called. The Value assigned further down is read once, at build time.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox f = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(f)).ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>  {
                return ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code;
                            });
                // The enabled state is computed once, here, from the current perspective. It is
                // true only for Edit or Create; any other perspective value gives a disabled
                // textbox.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox o = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)(o)).IsEnabled = (object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Edit) || object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum.Create));
                // The parent is whatever the Code row's second cell field holds right now. If that
                // cell has not been initialized yet, the textbox gets a null parent.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox p = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(p)).ParentElement = this._trSIIFIntegrationItemCodeRowTdCell2;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox q = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(q)).HelpText = HelpTextStringValueWrapper1;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox r = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(r)).Title = HelpTextStringValueWrapper1;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox s = e;
                s.DataFormat = new System.Nullable<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum>(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum.Textbox);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox t = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBoxBase<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)(t)).Value = ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code;
                // MaxLength of 50 is the maximum input length set on the textbox.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox u = e;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBoxBase)(u)).MaxLength = new System.Nullable<int>(50);
                // The field is assigned before the node-id step, so the element exists even when
                // the condition below is false.
                c._txtSIIFIntegrationItemTextbox = e;
                // A NodeId is attached only when a current item exists, its Code is non-null and
                // Code reports itself enabled. Otherwise the node keeps whatever NodeId it already
                // had.
                if ((base.Model.CurrentSIIFIntegrationItem.HasValue
                            && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code, null)
                            && ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code.IsEnabled)))
                {
                    ((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(((AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated.SIIFIntegrationItemModelGenerated)(base.Model.CurrentSIIFIntegrationItem.Value)).Code))) {
                        // The identifier wraps the Code node and carries the textbox's element
                        // name, which ties that model node to this element.
                        Name = "txtSIIFIntegrationItemTextbox"};
                }
            }
        }
        
        /// <summary>
        /// Builds the Code row's third cell, which has no children and carries the "Validation" CSS
        /// class, under the Code row field.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemCodeRowCell3Element()
        {
            if ((this._trSIIFIntegrationItemCodeRowTdCell3 == null))
            {
                SIIFIntegrationItemEditControllerGenerated a = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Id = "trSIIFIntegrationItemCodeRow_tdCell3";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).CssClass = "Validation";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).ParentElement = this._trSIIFIntegrationItemCodeRow;
                a._trSIIFIntegrationItemCodeRowTdCell3 = c;
            }
        }
        
        /// <summary>
        /// Builds the Balance row under the item table and then fills it with its cells.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceRowElement()
        {
            if ((this._trSIIFIntegrationItemBalanceRow == null))
            {
                SIIFIntegrationItemEditControllerGenerated c = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow d = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(d)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(d)).Id = "trSIIFIntegrationItemBalanceRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow f = d;
                // Visibility is wrapped in a delegate, so BalanceIsVisible is read from the model
                // each time the wrapper is evaluated rather than once at build time.
                f.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() =>  {
                return new System.Nullable<bool>(base.Model.BalanceIsVisible.Value.Value);
                            });
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow g = d;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(g)).ParentElement = this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable;
                // The row is stored in its field before the cells are built. Each cell initializer
                // reads this field as its ParentElement, so moving this line later would leave the
                // cells with a null parent.
                c._trSIIFIntegrationItemBalanceRow = d;
                // A fresh Cells collection is created here, so only the four cells added below are
                // in it.
                this._trSIIFIntegrationItemBalanceRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSIIFIntegrationItemBalanceRowCell1Element();
                this._trSIIFIntegrationItemBalanceRow.Cells.Add(this._trSIIFIntegrationItemBalanceRowTdCell1);
                this.InitializeSIIFIntegrationItemBalanceRowCell2Element();
                this._trSIIFIntegrationItemBalanceRow.Cells.Add(this._trSIIFIntegrationItemBalanceRowTdCell2);
                // Cells are added in the order 1, 2, 4, 3, so the fourth cell comes before the
                // third in the collection.
                this.InitializeSIIFIntegrationItemBalanceRowCell4Element();
                this._trSIIFIntegrationItemBalanceRow.Cells.Add(this._trSIIFIntegrationItemBalanceRowTdCell4);
                this.InitializeSIIFIntegrationItemBalanceRowCell3Element();
                this._trSIIFIntegrationItemBalanceRow.Cells.Add(this._trSIIFIntegrationItemBalanceRowTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the Balance row's "Label" cell and puts the Balance label inside it.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceRowCell1Element()
        {
            if ((this._trSIIFIntegrationItemBalanceRowTdCell1 == null))
            {
                SIIFIntegrationItemEditControllerGenerated a = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Id = "trSIIFIntegrationItemBalanceRow_tdCell1";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).CssClass = "Label";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).ParentElement = this._trSIIFIntegrationItemBalanceRow;
                a._trSIIFIntegrationItemBalanceRowTdCell1 = c;
                // The child collection must exist before the label is added. The cell is stored
                // first so the label initializer can read it as its parent.
                this._trSIIFIntegrationItemBalanceRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSIIFIntegrationItemBalanceLabelElement();
                // This adds whatever the label initializer left in its field. A second call to the
                // cell initializer returns early and does not add the label again.
                this._trSIIFIntegrationItemBalanceRowTdCell1.ChildElements.Add(this._lblSIIFIntegrationItemBalanceLabel);
            }
        }
        
        /// <summary>
        /// Builds the Balance label. When its text is a format wrapper, the label also gets the
        /// format's values as a JSON attribute.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceLabelElement()
        {
            if ((this._lblSIIFIntegrationItemBalanceLabel == null))
            {
                // One wrapper holding "Balance" is shared as HelpText, Title and the span Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper HelpTextStringValueWrapper2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Balance");
                SIIFIntegrationItemEditControllerGenerated e = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel f = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.SIIFIntegrationItemEdit.lblSIIFIntegrationItemBalanceLabel" +
                        "");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(f)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(f)).Id = "lblSIIFIntegrationItemBalanceLabel";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel g = f;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(g)).ParentElement = this._trSIIFIntegrationItemBalanceRowTdCell1;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel h = f;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(h)).HelpText = HelpTextStringValueWrapper2;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel o = f;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(o)).Title = HelpTextStringValueWrapper2;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel p = f;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(p)).Text = HelpTextStringValueWrapper2;
                e._lblSIIFIntegrationItemBalanceLabel = f;
                // This branch runs only if the Text assigned above is a StringFormatValueWrapper.
                // It walks the wrapper's Values to fill the attribute.
                if ((this._lblSIIFIntegrationItemBalanceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> SentenceValuesList3 = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper SentenceStringFormatValueWrapper3 = (this._lblSIIFIntegrationItemBalanceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v3 in SentenceStringFormatValueWrapper3.Values)
                    {
                        // Each entry is an anonymous object with an empty Name. A value without
                        // HasValue becomes an empty string, so for two values where only the first
                        // is set, the list is [{Name:"", Value:v1}, {Name:"", Value:""}].
                        SentenceValuesList3.Add(new { Name = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(v3)).HasValue ? v3.Value : string.Empty});
                    }
                    // The list is serialized with the HTML-attribute helper and stored under
                    // "data-sentencevalues", overwriting any earlier value for that key.
                    this._lblSIIFIntegrationItemBalanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(SentenceValuesList3);
                }
            }
        }
        
        /// <summary>
        /// Builds the Balance row's "Field" cell and places the Balance input element inside it.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemBalanceRowCell2Element()
        {
            if ((this._trSIIFIntegrationItemBalanceRowTdCell2 == null))
            {
                SIIFIntegrationItemEditControllerGenerated a = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell c = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).Id = "trSIIFIntegrationItemBalanceRow_tdCell2";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).CssClass = "Field";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(c)).ParentElement = this._trSIIFIntegrationItemBalanceRow;
                a._trSIIFIntegrationItemBalanceRowTdCell2 = c;
                // As in the label cell, the child collection is created after the cell is stored
                // and before the child initializer runs.
                this._trSIIFIntegrationItemBalanceRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child added next is whatever this initializer leaves in the
                // _cbxSIIFIntegrationItemBalanceTextbox field, and it is added as that field
                // stands after the call.
                this.InitializeSIIFIntegrationItemBalanceTextboxElement();
                this._trSIIFIntegrationItemBalanceRowTdCell2.ChildElements.Add(this._cbxSIIFIntegrationItemBalanceTextbox);
            }
        }
    }
}
