/*
 * Lazily builds one branch of an import/export form's view-element tree: a label and a Yes/No
 * radio group bound to the model's SPGR interoperability setting, then a "Young group" fieldset
 * whose table row holds an age-limit label and field. Each Initialize method creates its element
 * at most once, guarded by a null check on its backing field, and sets Controller, Id, CssClass
 * and ParentElement. It then creates the child collection and calls each child's initializer
 * before adding that child's field. Because children read their parent's field as ParentElement, a
 * parent must be assigned before its children are initialized. The radio group also reads the
 * label field as AssociatedLabel, so the label initializer has to run first. All methods share the
 * backing fields, IncludedScreenCodes and Model.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.ImportExportModel> {
        
        /// <summary>
        /// Builds the caption for the interoperability radio group once; later calls find the field
        /// set and do nothing, so the text and attributes set here are never rebuilt.
        /// </summary>
        public virtual void InitializeInteroperabilityWithSPGRLabelElement() {
            if ((_lblInteroperabilityWithSPGRLabel == null)) {
                // AddIfNew records the screen code only when absent, so the labels here that
                // register the same code do not duplicate it.
                this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                // The constructor argument is the sentence code, and AssociatedElementId matches
                // the radio group's Id, which ties the caption to that control.
                _lblInteroperabilityWithSPGRLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.ImportExport.rdbgInteroperabilityWithSPGR") {
                        Controller = this,
                        Id = "lblInteroperabilityWithSPGRLabel",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell1,
                        AssociatedElementId = "rdbgInteroperabilityWithSPGR"};
                // The fixed English text is wrapped so the Text property can hold any
                // IValueWrapper<string>, including wrappers computed at render time.
                _lblInteroperabilityWithSPGRLabel.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Interoperability with SPGR to consult CDP")));
                // The test looks at the wrapper assigned just above, so the branch only does
                // anything when that wrapper is a StringFormatValueWrapper with format arguments
                // to export.
                if ((_lblInteroperabilityWithSPGRLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (_lblInteroperabilityWithSPGRLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
                        // Each format argument becomes an entry with an empty Key, and an argument
                        // without a value is sent as an empty string, so entries stay in argument
                        // order: values "a" and an empty wrapper give [{"", "a"}, {"", ""}].
                        sentenceValues.Add(new {
                                    Key = "",
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is serialized for use inside an HTML attribute, so client-side code
                    // can read the sentence arguments from data-sentencevalues.
                    _lblInteroperabilityWithSPGRLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the "Field" cell of the SPGR row. The cell field is assigned before the radio
        /// group's initializer runs, because that initializer uses this field as the group's
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell2Element() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2 == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet_tblSPGRInteroperabilityTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0};
                // The collection is created before any Add call. Without it, the Add below would
                // have no collection to add to.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeInteroperabilityWithSPGRElement();
                // If the radio group field was already set by an earlier call, that same instance
                // is added here and its setup is not repeated.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2.ChildElements.Add(_rdbgInteroperabilityWithSPGR);
            }
        }
        
        /// <summary>
        /// Builds the radio group for the boolean model node. Its value, its items and its tree
        /// identifier all come from Model.InteroperabilityWithSPGR.
        /// </summary>
        public virtual void InitializeInteroperabilityWithSPGRElement() {
            if ((this._rdbgInteroperabilityWithSPGR == null)) {
                // One empty wrapper serves as both HelpText and Title, so the two stay identical
                // unless one is reassigned later.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._rdbgInteroperabilityWithSPGR = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Directory.ImportExport.rdbgInteroperabilityWithSPGRFalseText") {
                        Controller = this,
                        Id = "rdbgInteroperabilityWithSPGR",
                        Name = "rdbgInteroperabilityWithSPGR",
                        ValueNode = () => {
                            // ValueNode reads Model each time it is invoked, so it follows a
                            // replaced Model. The item creator below instead receives the node as
                            // it is at this moment.
                            return this.Model.InteroperabilityWithSPGR;
                        },
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell2,
                        HelpText = helpText,
                        Title = helpText};
                // This reads the label field as it is now. If
                // InitializeInteroperabilityWithSPGRLabelElement has not run yet, the association
                // is null.
                this._rdbgInteroperabilityWithSPGR.AssociatedLabel = _lblInteroperabilityWithSPGRLabel;
                // The creator turns the boolean node into two items: captions "Yes" and "No", each
                // with its own sentence code for true and false.
                this._rdbgInteroperabilityWithSPGR.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgInteroperabilityWithSPGR, this.Model.InteroperabilityWithSPGR, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Directory.ImportExport.rdbgInteroperabilityWithSPGRTrueText", "Community.Directory.ImportExport.rdbgInteroperabilityWithSPGRFalseText");
                // The identifier is attached only when the node exists and IsEnabled is true. A
                // null or disabled node keeps whatever NodeId it already had.
                if (((!object.ReferenceEquals(this.Model.InteroperabilityWithSPGR, null)) 
                            && this.Model.InteroperabilityWithSPGR.IsEnabled)) {
                    // The identifier describes the node with the element's name, the label text
                    // and the label's sentence code, so it matches the visible caption.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.InteroperabilityWithSPGR);
                    identifier.Name = "rdbgInteroperabilityWithSPGR";
                    identifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Interoperability with SPGR to consult CDP");
                    identifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Directory.ImportExport.rdbgInteroperabilityWithSPGR");
                    this.Model.InteroperabilityWithSPGR.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the third cell of the SPGR row with CSS class "Validation". No children are
        /// added here, so the cell starts empty.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1SPGRInteroperabilityFieldSetSPGRInteroperabilityTableRow0Cell3Element() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell3 == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsSPGRInteroperabilityFieldSet_tblSPGRInteroperabilityTable_trRow0_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsSPGRInteroperabilityFieldSetTblSPGRInteroperabilityTableTrRow0};
            }
        }
        
        /// <summary>
        /// Builds the "Young group" fieldset under the main form cell. The fieldset then builds its
        /// table, which builds its row and cells, depth first.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetElement() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                            // Visibility is wrapped in a delegate, so it is evaluated on each read
                            // rather than once here. object.Equals on strings is an ordinal,
                            // case-sensitive comparison, so only exactly "Colombia" shows the
                            // fieldset, and a null PortalCode hides it.
                            return new bool?(object.Equals(Fenlalio.CommonLibrary.Common.CommonSettings.PortalCode, "Colombia"));
                        }),
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1,
                        SentenceCode = "Community.Directory.ImportExport.frmMainForm_tblMainTable_trFormRow_tdCell1_swYoungGroup"};
                // The legend text is fixed, while the fieldset's SentenceCode above identifies it
                // separately.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet.Legend = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Young group")));
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs after the fieldset field is assigned, because the
                // table takes that field as its ParentElement.
                this.InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable);
            }
        }
        
        /// <summary>
        /// Creates the "Form"-styled table inside the fieldset. The table holds a single row.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableElement() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet_tblYoungGroupTable",
                        CssClass = "Form",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSet};
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row is initialized before it is added, so the Add below receives the new row
                // instead of null.
                this.InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable.ChildElements.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0);
            }
        }
        
        /// <summary>
        /// Creates the table's only row and fills its Cells collection. The order of the Add calls
        /// sets the column order: cell 1, cell 2, cell 3.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Element() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0 == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet_tblYoungGroupTable_trRow0",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTable};
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is created just before it is added. This keeps the row field assigned
                // first, so every cell can take it as ParentElement.
                this.InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1);
                this.InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2);
                this.InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell3Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the "Label" cell of the young-group row and puts the age-limit caption into it.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell1Element() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1 == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet_tblYoungGroupTable_trRow0_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0};
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The caption's ParentElement is this cell's field, which is already assigned at
                // this point.
                this.InitializeYoungGroupAgeLimitLabelElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1.ChildElements.Add(_lblYoungGroupAgeLimitLabel);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the SPGR caption: it registers the screen code once, binds
        /// to the age-limit field by its Id and fixes the English text.
        /// </summary>
        public virtual void InitializeYoungGroupAgeLimitLabelElement() {
            if ((_lblYoungGroupAgeLimitLabel == null)) {
                this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                // AssociatedElementId names the age-limit input's Id, and the constructor argument
                // is the caption's sentence code.
                _lblYoungGroupAgeLimitLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Directory.ImportExport.nbxYoungGroupAgeLimit") {
                        Controller = this,
                        Id = "lblYoungGroupAgeLimitLabel",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell1,
                        AssociatedElementId = "nbxYoungGroupAgeLimit"};
                _lblYoungGroupAgeLimitLabel.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Maximum age of a young group (in years)")));
                // As with the SPGR caption, this only has an effect when the wrapper just assigned
                // is a format wrapper, which exports its arguments to data-sentencevalues.
                if ((_lblYoungGroupAgeLimitLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (_lblYoungGroupAgeLimitLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
                        // Arguments without a value become empty strings, so each argument keeps
                        // its position in the serialized list.
                        sentenceValues.Add(new {
                                    Key = "",
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    _lblYoungGroupAgeLimitLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the "Field" cell for the age-limit input and adds the _nbxYoungGroupAgeLimit
        /// element after running its initializer.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1YoungGroupFieldSetYoungGroupTableRow0Cell2Element() {
            if ((_frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2 == null)) {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsYoungGroupFieldSet_tblYoungGroupTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0};
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The input's initializer runs before the Add, so the field holds an element by
                // then. Later calls reuse the instance that already exists.
                this.InitializeYoungGroupAgeLimitElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsYoungGroupFieldSetTblYoungGroupTableTrRow0TdCell2.ChildElements.Add(_nbxYoungGroupAgeLimit);
            }
        }
    }
}
