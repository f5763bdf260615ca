/*
 * Builds, on demand, part of a view element tree for a reply evaluation edit screen: a read-only
 * currency numeric box showing the calculated best case, and a table row with label and field
 * cells for the worst case. Each Initialize method does nothing if its backing field is already
 * set; otherwise it creates the element, sets controller, id and parent, stores it in the field,
 * then runs its children's initializers and adds them to its collections. Parents are stored
 * before their children are initialized because each child reads the parent's field to set
 * ParentElement. Model values are read through this.Model.ReplyEvaluation.Value cast to
 * ReplyEvaluationModelGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel> {
        
        /// <summary>
        /// Nome da UIElementDef: nbxBestCase1Gen
        /// </summary>
        public virtual void InitializeBestCase1GenElement() {
            // The null check makes the method idempotent, so repeated calls keep and reuse the
            // first instance. ParentElement below is read from _trCBCRowTdCell2 at the moment of
            // this call, so that cell's field must already hold the element to get a non-null
            // parent.
            if ((_nbxBestCase1Gen == null)) {
                // One empty-string wrapper is shared as both HelpText and Title, so the box gets
                // no help text or title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementAuxStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ReplyEvaluationEditControllerGenerated currentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox elementAux = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ReplyEvaluationEdit.nbxBestCase1Gen");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Id = "nbxBestCase1Gen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewNamedElement)(elementAux)).Name = "nbxBestCase1Gen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ValueNode = delegate  {
                    // ValueNode is a delegate, so it reads CalculatedBestCase again each time it
                    // is invoked. Value, set further down, is assigned once during initialization.
                    return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase;
                };
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)(elementAux)).IsEnabled = false;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ParentElement = _trCBCRowTdCell2;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).HelpText = elementAuxStringWrapper;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Title = elementAuxStringWrapper;
                // currentController is this, so this stores the new box in the field that later
                // lines and the null check read.
                currentController._nbxBestCase1Gen = elementAux;
                // Displays the number with the currency mask. The steps below configure the box
                // through the field that was just assigned.
                this._nbxBestCase1Gen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBoxBase)(this._nbxBestCase1Gen)).Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase;
                // MinValue is copied only when CalculatedBestCase exists and its MinValue is
                // non-null and HasValue. If any test fails, the box keeps its default minimum.
                if (((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase != null) 
                            && ((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MinValue != null) 
                            && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MinValue.HasValue))) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBoxBase)(this._nbxBestCase1Gen)).MinValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MinValue;
                }
                // MaxValue follows the same rule as MinValue: for example, a best case whose
                // MaxValue has no value leaves the box's maximum untouched.
                if (((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase != null) 
                            && ((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MaxValue != null) 
                            && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MaxValue.HasValue))) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBoxBase)(this._nbxBestCase1Gen)).MaxValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.MaxValue;
                }
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBoxBase)(this._nbxBestCase1Gen)).DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(2)));
                // Verifico se o modelo tem o valor onde o elemento será gerado
                if (((this.Model.ReplyEvaluation.HasValue && (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase != null)) 
                            && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.IsEnabled)) {
                    // The model node gets an identifier built from itself only when
                    // ReplyEvaluation has a value, CalculatedBestCase is non-null and that node is
                    // enabled. The element itself stays disabled either way, because it was set
                    // IsEnabled = false above.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase)));
                    // The identifier's name matches the element's Id and Name, which links the
                    // model node to this box.
                    elementNodeId.Name = "nbxBestCase1Gen";
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedBestCase.NodeId = elementNodeId;
                }
            }
        }
        
        /// <summary>
        /// Nome da UIElementDef: trCWCRow
        /// </summary>
        public virtual void InitializeCWCRowElement() {
            // Builds the worst case row once. The row is stored before its cells are built, so
            // each cell can use _trCWCRow as its parent.
            if ((_trCWCRow == null)) {
                ReplyEvaluationEditControllerGenerated currentController = this;
                // The row is created with a null string argument, unlike the label and numeric
                // boxes, which get keys of the form
                // BusinessLine.Tendering.ReplyEvaluationEdit.<id>.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow elementAux = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Id = "trCWCRow";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate  {
                                // Visibility is a delegate, so it is evaluated on each request.
                                // For example, when CalculatedWorstCase has no value it yields
                                // false and the row is hidden. When it has a value the row is
                                // shown.
                                return new bool?(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationModelGenerated)(this.Model.ReplyEvaluation.Value)).CalculatedWorstCase.HasValue);
                            });
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ParentElement = _fdsDetailsP2GenTblHeaderTable;
                // Stored before the cell initializers run, because they set their ParentElement
                // from _trCWCRow.
                currentController._trCWCRow = elementAux;
                // The Cells collection must exist before the Adds below, which cast it to
                // CustomList.
                this._trCWCRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are initialized and added in the order 1, 2, 3, which sets their order in
                // the collection. Each Add uses the field that its initializer has just set.
                this.InitializeCWCRowCell1Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trCWCRow.Cells)).Add(this._trCWCRowTdCell1);
                this.InitializeCWCRowCell2Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trCWCRow.Cells)).Add(this._trCWCRowTdCell2);
                this.InitializeCWCRowCell3Element();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)(this._trCWCRow.Cells)).Add(this._trCWCRowTdCell3);
            }
        }
        
        /// <summary>
        /// Nome da UIElementDef: trCWCRow_tdCell1
        /// </summary>
        public virtual void InitializeCWCRowCell1Element() {
            // Builds the row's first cell, which holds the worst case label, once and reuses it
            // afterwards.
            if ((_trCWCRowTdCell1 == null)) {
                ReplyEvaluationEditControllerGenerated currentController = this;
                // The cell gets the "Label" CSS class. Its sibling cell 2 gets "Field".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementAux = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Id = "trCWCRow_tdCell1";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).CssClass = "Label";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ParentElement = _trCWCRow;
                // Stored before the label initializer runs, because the label reads
                // _trCWCRowTdCell1 as its parent.
                currentController._trCWCRowTdCell1 = elementAux;
                // ChildElements is created here so that the label can be added to it right after
                // its initializer runs.
                this._trCWCRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label must be initialized first. The Add then puts _lblWorstCaseGen into the
                // cell's children.
                this.InitializeWorstCaseGenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._trCWCRowTdCell1.ChildElements)).Add(this._lblWorstCaseGen);
            }
        }
        
        /// <summary>
        /// Nome da UIElementDef: lblWorstCaseGen
        /// </summary>
        public virtual void InitializeWorstCaseGenElement() {
            // Builds the worst case label once. Its text comes from a fixed string rather than
            // from the model.
            if ((_lblWorstCaseGen == null)) {
                // The same "Worst Case(*)" wrapper is used for HelpText, Title and Text, so all
                // three show the same wording.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementAuxStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Worst Case(*)");
                ReplyEvaluationEditControllerGenerated currentController = this;
                // The label is created with a key of the same
                // BusinessLine.Tendering.ReplyEvaluationEdit.<id> form as the numeric box.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementAux = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblWorstCaseGen");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Id = "lblWorstCaseGen";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ParentElement = _trCWCRowTdCell1;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).HelpText = elementAuxStringWrapper;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Title = elementAuxStringWrapper;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(elementAux)).Text = elementAuxStringWrapper;
                // The field is assigned before the format check below, because the check reads
                // Text through _lblWorstCaseGen.
                currentController._lblWorstCaseGen = elementAux;
                // The sentence attribute is built only when Text is a StringFormatValueWrapper.
                // Otherwise the label has no data-sentencevalues attribute.
                if ((this._lblWorstCaseGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // Collects one anonymous {label, value} object for each format value, in the
                    // order Values yields them.
                    System.Collections.Generic.List<object> sentenceValuesStringWrapper = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper loText = (this._lblWorstCaseGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valor in loText.Values) {
                        // Missing values become empty strings and label is always empty. For
                        // example, values "10" and one with no value give [{label:"", value:"10"},
                        // {label:"", value:""}].
                        sentenceValuesStringWrapper.Add(new { label = string.Empty, value = (valor.HasValue ? valor.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper for use as an HTML attribute and
                    // stored under data-sentencevalues in the label's Attributes.
                    this._lblWorstCaseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValuesStringWrapper);
                }
            }
        }
        
        /// <summary>
        /// Nome da UIElementDef: trCWCRow_tdCell2
        /// </summary>
        public virtual void InitializeCWCRowCell2Element() {
            // Builds the row's second cell, the "Field" cell that hosts the worst case numeric
            // box, once.
            if ((_trCWCRowTdCell2 == null)) {
                ReplyEvaluationEditControllerGenerated currentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementAux = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).Id = "trCWCRow_tdCell2";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).CssClass = "Field";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(elementAux)).ParentElement = _trCWCRow;
                // Stored before the box initializer runs, so the box can set this cell as its
                // parent.
                currentController._trCWCRowTdCell2 = elementAux;
                this._trCWCRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The numeric box is initialized before the Add so that _nbxWorstCase1Gen is set
                // when it is put into the cell's ChildElements.
                this.InitializeWorstCase1GenElement();
                ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)(this._trCWCRowTdCell2.ChildElements)).Add(this._nbxWorstCase1Gen);
            }
        }
    }
}
