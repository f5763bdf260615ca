/*
 * Builds, on first request, part of the view-element tree for the comparative analysis config edit
 * page: a boolean radio-button group placed in row 2, all of row 3 (a label cell and a field cell
 * holding a second radio-button group), and the frame of row 4. Each initializer returns at once
 * when its backing field is already set, so repeated calls are harmless and the element built
 * first is kept. Row initializers create a cell collection and call the cell initializers, which
 * in turn call the initializers of their child controls, so construction flows from the table down
 * to each control. Every element stores its parent's backing field as ParentElement, so a parent's
 * field must be assigned before its children are initialized. Both radio groups bind to boolean
 * nodes of the model's current config and tag those nodes with an identifier named after the
 * group's Id.
 */
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated {
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel> {
        /// <summary>
        /// Lazy-loader method for the element rdbgComparativeAnalysisConfigValid1P2Gen.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigValid1P2GenElement() {
            // The null check on the backing field is the only guard, so rebuilding the group needs
            // the field cleared first; otherwise this method does nothing.
            if ((this._rdbgComparativeAnalysisConfigValid1P2Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = null;
                // An empty help text is shared as both HelpText and Title, so the group carries no
                // tooltip text of its own.
                helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                // The constructor receives the same resource key that is later passed as the
                // false-text key to the item creator.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup mvcViewRadioButtonGroup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid1P2GenFalseText");
                mvcViewRadioButtonGroup.Controller = this;
                mvcViewRadioButtonGroup.Id = "rdbgComparativeAnalysisConfigValid1P2Gen";
                mvcViewRadioButtonGroup.Name = "rdbgComparativeAnalysisConfigValid1P2Gen";
                // ValueNode is a delegate, so the model is read each time the group asks for its
                // value rather than now, and it follows later changes to
                // CurrentComparativeAnalysisConfig.
                mvcViewRadioButtonGroup.ValueNode = () => base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit;
                // The parent is the second cell of row 2, read from its backing field at this
                // moment; if that cell has not been initialized yet, ParentElement stays null.
                mvcViewRadioButtonGroup.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2;
                mvcViewRadioButtonGroup.HelpText = helpText;
                mvcViewRadioButtonGroup.Title = helpText;
                // The field is assigned before the item creator is built because the next line
                // passes the field itself to the creator.
                thisController._rdbgComparativeAnalysisConfigValid1P2Gen = mvcViewRadioButtonGroup;
                // Unlike ValueNode, the model node is read here at once and handed to the boolean
                // creator together with the "Yes"/"No" captions and the true/false resource keys,
                // from which the group creates its items.
                _rdbgComparativeAnalysisConfigValid1P2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigValid1P2Gen, base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid1P2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid1P2GenFalseText");
                // An identifier is attached only when the config has a value, the node exists and
                // IsEnabled is true; a disabled node, for example, keeps whatever NodeId it
                // already had.
                if ((((base.Model.CurrentComparativeAnalysisConfig.HasValue == true) 
                            && (base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit != null)) 
                            && (base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeIdentifier = null;
                    // The identifier wraps the model node and is named after the group's Id, which
                    // links that node to this view element.
                    viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit);
                    viewElementNodeIdentifier.Name = "rdbgComparativeAnalysisConfigValid1P2Gen";
                    base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMeasurementUnit.NodeId = viewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Lazy-loader method for the element fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Element() {
            // Same lazy guard as the other initializers; the table's backing field, used as parent
            // below, must already be set.
            if ((_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3 == null)) {
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null)));
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3";
                mvcViewTableRow.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable;
                // The row field is assigned before its cells are built because each cell reads
                // this field as its ParentElement; reversing the order would leave the cells
                // without a parent.
                thisController._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3 = mvcViewTableRow;
                // A fresh cell collection is created, and cells are appended in call order, so
                // cell 1 comes before cell 2.
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Calling the initializer first ensures the field added on the next line is set;
                // if the cell was built earlier, the existing instance is reused.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Cell1Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Cell2Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Lazy-loader method for the element fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3_tdCell1.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Cell1Element() {
            if ((_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1 == null)) {
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null)));
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3_tdCell1";
                // "Label" marks the left cell of the row, while the right cell of the same row
                // uses "Field".
                mvcViewTableCell.CssClass = "Label";
                mvcViewTableCell.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3;
                thisController._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1 = mvcViewTableCell;
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built before it is added, so the child list receives a non-null
                // element.
                this.InitializeValidateMatchBetweenInternalCoGenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1.ChildElements.Add(this._lblValidateMatchBetweenInternalCoGen);
            }
        }

        /// <summary>
        /// Lazy-loader method for the element lblValidateMatchBetweenInternalCoGen.
        /// </summary>
        public virtual void InitializeValidateMatchBetweenInternalCoGenElement() {
            if ((this._lblValidateMatchBetweenInternalCoGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = null;
                // One wrapper serves as help text, title and visible text, so changing this string
                // changes all three.
                helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Validate match between internal code an measurement unit?");
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblValidateMatchBetweenInternalCoGen");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblValidateMatchBetweenInternalCoGen";
                mvcViewLabel.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell1;
                mvcViewLabel.HelpText = helpText;
                mvcViewLabel.Title = helpText;
                mvcViewLabel.Text = helpText;
                thisController._lblValidateMatchBetweenInternalCoGen = mvcViewLabel;
                // The sentence-values attribute is produced only when Text is a format wrapper;
                // with a plain string wrapper the label gets no such attribute.
                if ((_lblValidateMatchBetweenInternalCoGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatString = (_lblValidateMatchBetweenInternalCoGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Entity and its text as
                    // Label, and an absent value gives an empty Label; for values "A" and one
                    // without a value, the list is [{Entity:"",Label:"A"},{Entity:"",Label:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> obj in formatString.Values) {
                        sentenceValuesList.Add(new {
                                    Entity = string.Empty,
                                    Label = (obj.HasValue ? obj.Value : string.Empty) });
                    }
                    // The list is serialized by the JSON helper into a form fit for an HTML
                    // attribute and stored under data-sentencevalues.
                    _lblValidateMatchBetweenInternalCoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Lazy-loader method for the element fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3_tdCell2.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Cell2Element() {
            // The right-hand field cell of row 3 is built once; its parent is the row-3 field, so
            // the row must be assigned first, as the row initializer does before calling here.
            if ((_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2 == null)) {
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mvcViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(((string)(null)));
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow3_tdCell2";
                // "Field" marks this as the value cell next to the "Label" cell of the same row.
                mvcViewTableCell.CssClass = "Field";
                mvcViewTableCell.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3;
                thisController._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2 = mvcViewTableCell;
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The radio group is created before being added so that the child collection
                // receives the built element.
                this.InitializeComparativeAnalysisConfigValid2P2GenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2.ChildElements.Add(this._rdbgComparativeAnalysisConfigValid2P2Gen);
            }
        }

        /// <summary>
        /// Lazy-loader method for the element rdbgComparativeAnalysisConfigValid2P2Gen.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigValid2P2GenElement() {
            if ((this._rdbgComparativeAnalysisConfigValid2P2Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = null;
                helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup mvcViewRadioButtonGroup = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid2P2GenFalseText");
                mvcViewRadioButtonGroup.Controller = this;
                mvcViewRadioButtonGroup.Id = "rdbgComparativeAnalysisConfigValid2P2Gen";
                mvcViewRadioButtonGroup.Name = "rdbgComparativeAnalysisConfigValid2P2Gen";
                // This group binds to ValidateMatchInternalCodeAndUnit, the setting asked about by
                // the row-3 label; the delegate again defers reading the model.
                mvcViewRadioButtonGroup.ValueNode = () => base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit;
                mvcViewRadioButtonGroup.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3TdCell2;
                mvcViewRadioButtonGroup.HelpText = helpText;
                mvcViewRadioButtonGroup.Title = helpText;
                // Assigned before the next line, which hands this same field to the item creator.
                thisController._rdbgComparativeAnalysisConfigValid2P2Gen = mvcViewRadioButtonGroup;
                // As with the row-2 group, the node is read at once and passed with the captions
                // and true/false resource keys for this group.
                _rdbgComparativeAnalysisConfigValid2P2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigValid2P2Gen, base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid2P2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValid2P2GenFalseText");
                // The same three conditions as for the row-2 group decide whether this node gets
                // an identifier named after this group's Id.
                if ((((base.Model.CurrentComparativeAnalysisConfig.HasValue == true) 
                            && (base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit != null)) 
                            && (base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeIdentifier = null;
                    viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit);
                    viewElementNodeIdentifier.Name = "rdbgComparativeAnalysisConfigValid2P2Gen";
                    base.Model.CurrentComparativeAnalysisConfig.Value.ValidateMatchInternalCodeAndUnit.NodeId = viewElementNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Lazy-loader method for the element fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow4.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Element() {
            // Row 4 follows the row-3 pattern: the guard, then the row field set before any cell
            // is built.
            if ((_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4 == null)) {
                ComparativeAnalysisConfigEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(((string)(null)));
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow4";
                // The parent is the table field, so the table must already be initialized when
                // this runs.
                mvcViewTableRow.ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable;
                thisController._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4 = mvcViewTableRow;
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and then appended, so the collection order matches the
                // call order, cell 1 first.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Cell1Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell1);
                // The second cell is initialized only after the first has been added, keeping the
                // left-to-right column order.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Cell2Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4TdCell2);
            }
        }
    }
}
