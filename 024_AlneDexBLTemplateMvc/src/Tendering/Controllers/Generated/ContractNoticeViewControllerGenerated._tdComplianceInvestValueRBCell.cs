/*
 * Builds, on demand, part of the element tree for a contract notice view: one cell holds a
 * disabled radio button bound to the model's ComplianceInvestValueCheck, and another holds a table
 * whose first row carries a numeric box. Each Initialize method creates its element only while its
 * backing field is still null, sets Controller, Id and ParentElement, stores the element in the
 * field, then runs each child's initializer and appends that child to its own collection, so a
 * call on an outer element builds the whole subtree below it. The fields are the shared state: a
 * child reads its parent's field to set ParentElement, and a parent reads a child's field once the
 * child initializer returns. Model values are bound through lambdas, so they are read when the
 * element evaluates them, not when it is constructed.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        /// <summary>
        /// Parent of the radio-button div. No method here assigns it, so the div's ParentElement
        /// takes whatever this field holds when the div initializer runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestValueRBCell;

        /// <summary>
        /// Div wrapping the radio button. Its null state is the only guard against building the div
        /// twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv;

        /// <summary>
        /// Disabled radio button bound to ComplianceInvestValueCheck. It is built by its own
        /// initializer and appended as the div's only child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton _tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB;

        /// <summary>
        /// Root of the table subtree in this class. Building it cascades down through the table,
        /// the row and the first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestValueFieldCell;

        /// <summary>
        /// Table whose visibility follows the model's compliance flags. It is the only child of the
        /// field cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdComplianceInvestValueFieldCellTblComplianceInvestValueTable;

        /// <summary>
        /// The single row of the table. Its children go into Cells rather than ChildElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1;

        /// <summary>
        /// First cell of the row, holding the numeric box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1;

        /// <summary>
        /// Numeric box built by InitializeComplianceInvestValueFieldElement and added to the first
        /// cell after that call returns.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceInvestValueField;

        /// <summary>
        /// Second cell of the row, filled by its own initializer and appended after the first cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2;
        
        ///<summary>
        /// This is contains the initialize method for div element with id: tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv
        ///</summary>
        public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement() {
            // The null check makes repeated or nested calls return at once, so a parent can call
            // this freely without producing a second div.
            if ((_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Width = new System.Web.UI.WebControls.Unit("160px");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCell));
                // The field is set before any child is built because the radio-button initializer
                // reads it as its ParentElement. Doing this after the child call would give the
                // button a null parent.
                current._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv = view;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs the child initializer first so the field read by the Add call below holds
                // the button. If the button already exists, its guard skips rebuilding and the
                // existing instance is appended.
                this.InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv)).ChildElements)).Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB)));
            }
        }
        
        ///<summary>
        /// This is contains the initialize method for radiobutton element with id: tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB
        ///</summary>
        public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement() {
            // Same once-only guard: the button and its model hookup below happen only on the first
            // call.
            if ((_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB == null)) {
                // One wrapper is used as help text, title and display text, so all three always
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                // The constructor receives a dotted name built from the business line, the view
                // and the element id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton radioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement)(radioButton)).Name = "ComplianceInvestValueRB";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).ValueNode = () => base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)(radioButton)).IsEnabled = false;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(helpText));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(radioButton)).Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(helpText));
                // IsEnabled was set to false just above, so the button renders but cannot be
                // changed. Its ValueNode lambda reads the model each time it is evaluated rather
                // than once here.
                radioButton.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(helpText));
                // The button's value is the string true, matched against the boolean
                // ComplianceInvestValueCheck reached through ValueNode.
                radioButton.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")));
                // The field is assigned before the next two checks because both read it.
                current._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB = radioButton;
                // Only a format-style wrapper gets its argument values exported. Any other wrapper
                // type skips this block and the attribute is not set.
                if ((_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentence = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format argument becomes an object with an empty Property. An argument
                    // whose HasValue is false contributes an empty string, so arguments "a" and an
                    // unset value serialize as two entries with Value "a" and Value "".
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> s in sfvw.Values) {
                        sentence.Add(new {
                            Property = "",
                            Value = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(s)).HasValue ? s.Value : string.Empty)
                        });
                    }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB)).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentence);
                }
                // The conditions are ordered so each Value is dereferenced only after its HasValue
                // or null test passes. The node id is attached only when the check node exists and
                // IsEnabled is true, so a disabled or absent node gets none.
                if ((((base.Model.CurrentNotice.HasValue && base.Model.CurrentNotice.Value.FinancialSettings.HasValue) 
                            && (!object.ReferenceEquals(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck, null))) 
                            && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.IsEnabled)) {
                    // The identifier wraps the model node itself, and its Name is then set to the
                    // button's element id. This ties the model node to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck);
                    nodeId.Name = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv_rdbComplianceInvestValueRB";
                    // Storing the id on the model node lets code that holds the node find the
                    // matching view element by name.
                    base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.NodeId = nodeId;
                }
            }
        }
        
        ///<summary>
        /// This is contains the initialize method for table cell element with id: tdComplianceInvestValueFieldCell
        ///</summary>
        public virtual void InitializeComplianceInvestValueFieldCellElement() {
            // Guard that keeps the cell, and the subtree built from it, from being created more
            // than once.
            if ((_tdComplianceInvestValueFieldCell == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueFieldCell";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trComplianceInvestValueRow));
                // ParentElement was taken from _trComplianceInvestValueRow at the moment of
                // assignment, so it is whatever that field held when this method ran. The cell's
                // own field is then set before the table initializer reads it.
                current._tdComplianceInvestValueFieldCell = view;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCell)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the table, its row and its first cell before the table is added here, so
                // the Add call below sees a non-null field.
                this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCell)).ChildElements)).Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable)));
            }
        }
        
        ///<summary>
        /// This is contains the initialize method for table element with id: tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable
        ///</summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableElement() {
            // Guard that keeps the table from being created more than once.
            if ((_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                // This table gets an IsVisible delegate that is evaluated later. It yields
                // ComplianceInvestValueCheck's bool only when ComplianceInvestment has a value
                // that is true and the check has a value, and false otherwise. For example,
                // investment true with check false gives false, investment true with check true
                // gives true, and investment false gives false without the check being read.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((((base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue 
                                && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment != null)) 
                                && (base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value 
                                && base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.HasValue))) ? ((System.Nullable<bool>)(base.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValueCheck.Value.Value)) : false));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueFieldCell));
                // The table field is assigned before its row is built because the row takes this
                // field as its ParentElement.
                current._tdComplianceInvestValueFieldCellTblComplianceInvestValueTable = view;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row is built completely, cells included, before it is appended as the
                // table's only child.
                this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable)).ChildElements)).Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1)));
            }
        }
        
        ///<summary>
        /// This is contains the initialize method for table row element with id: tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1
        ///</summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Element() {
            // Guard that keeps the row from being created more than once.
            if ((_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTable));
                current._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 = view;
                // Rows keep their children in a dedicated cell collection, so cells are added to
                // Cells and not to a ChildElements list.
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and appended one after another, so Cell1 always precedes Cell2
                // in Cells. Reordering these pairs changes their order in the collection.
                this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells)).Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1);
                // The second cell's initializer runs only after the first cell has been appended.
                this.InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1.Cells)).Add(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2);
            }
        }
        
        ///<summary>
        /// This is contains the initialize method for table cell element with id: tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell1
        ///</summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell1Element() {
            // Guard that keeps the first cell from being created more than once.
            if ((_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 == null)) {
                AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewControllerGenerated current = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Controller = this;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell1";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(view)).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1));
                // The cell field is set before the numeric-box initializer runs, since that child
                // can read it as its parent.
                current._tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1 = view;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1)).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the numeric box before it is appended as this cell's only child, so the
                // Add call below reads an assigned field.
                this.InitializeComplianceInvestValueFieldElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1)).ChildElements)).Add(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_nbxComplianceInvestValueField)));
            }
        }
    }
}

#pragma warning restore 1591
