/*
 * Builds, on first use, part of a table of view elements that displays a TSA provider. Two rows
 * are shown only while the current provider's UseBackupProviders flag is true, and each row holds
 * a label cell, a field cell and a validation cell. Each Initialize method creates its element
 * only if the backing field is null, sets Controller, Id and ParentElement, and stores the
 * element. Container methods then call their children's initializers in order and add the results
 * to Cells or ChildElements. A child copies its parent's field when it is created, so the parent
 * field must be stored before the child initializer runs.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    
    
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel> {
        
        /// <summary>
        /// Creates the validation cell of the first row, with no children. ParentElement is read
        /// from the first row's field at this moment, so calling this before that row is stored
        /// leaves the cell without a parent.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR1AFPC3Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR1_tdAFPC3",
                        CssClass = "Validation",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR1};
            }
        }
        
        /// <summary>
        /// Builds the second row and its three cells once; a repeat call finds the field set and
        /// changes nothing, so the cells are never added twice.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2Element() {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row;
            System.Func<System.Nullable<bool>> isVisibleGetter = null;
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2 == null)) {
                TSAProviderDisplayControllerGenerated controller = this;
                row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowElement = row;
                // isVisibleGetter is always null here, so this check always passes and the lambda
                // is always built.
                if ((isVisibleGetter == null)) {
                    // The lambda reads the model each time visibility is evaluated, not now, so
                    // the row follows later changes to UseBackupProviders. It unwraps
                    // CurrentTSAProvider to its TSAProviderModel, then the flag node to its
                    // nullable bool, which is null when the flag holds no value.
                    isVisibleGetter = () => {
                        return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentTSAProvider).Value.UseBackupProviders).Value;
                    };
                }
                rowElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(isVisibleGetter);
                // The row takes whatever the table field holds at this point; if the table is not
                // built yet, the row's parent is null.
                row.ParentElement = this._fdsAFPFSP2GenTblAFPT;
                // The row is stored before its cells are built because each cell initializer reads
                // this field for its own ParentElement.
                controller._fdsAFPFSP2GenTblAFPTTrAFPR2 = row;
                // The collection must exist before the Add calls below, and the call order sets
                // the cell order: label, field, validation.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAFPFSP2GenAFPTAFPR2AFPC4Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4);
                this.InitializeAFPFSP2GenAFPTAFPR2AFPC5Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5);
                this.InitializeAFPFSP2GenAFPTAFPR2AFPC6Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6);
            }
        }
        
        /// <summary>
        /// Creates the second row's label cell and puts the "1st Try:" label in it. The cell field
        /// is set before the label initializer runs, so the label's ParentElement points at this
        /// cell.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC4Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC4",
                        CssClass = "Label",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR2};
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeFirstTryGenElement();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4.ChildElements.Add(this._lblFirstTryGen);
            }
        }
        
        /// <summary>
        /// Creates the "1st Try:" label once, keyed by the string passed to the constructor. A
        /// single wrapper instance serves as help text, title and text, so all three show the same
        /// string.
        /// </summary>
        public virtual void InitializeFirstTryGenElement() {
            if ((this._lblFirstTryGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1st Try:");
                this._lblFirstTryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblFirstTryGen") {
                        Controller = this,
                        Id = "lblFirstTryGen",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4,
                        HelpText = text,
                        Title = text,
                        Text = text};
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                // This branch runs only when Text holds a format wrapper. It turns each format
                // value into an object with an empty Name and the value's string, or an empty
                // string when the value is missing. The list goes into the data-sentencevalues
                // attribute. For example, values "x" and one with no value give a list of two
                // objects whose Values are "x" and "".
                if ((this._lblFirstTryGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (this._lblFirstTryGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new
                            {
                                Name = string.Empty,
                                Value = (value.HasValue ? value.Value : string.Empty)
                            });
                    }
                    this._lblFirstTryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the second row's field cell and puts the span for the first backup provider name
        /// inside it. The cell is stored before the span initializer reads it as the span's parent.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC5Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5",
                        CssClass = "Field",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR2};
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAFPFSP2GenAFPTAFPR2AFPC5BackupProvider1Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5.ChildElements.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1);
            }
        }
        
        /// <summary>
        /// Builds the span that shows BackupProviderName1. It binds the span to the model node both
        /// lazily, through ValueNode, and at once, through Text, and tags the node with the span's
        /// id when the node is usable.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC5BackupProvider1Element() {
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span;
            System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> valueNodeGetter = null;
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1 == null)) {
                TSAProviderDisplayControllerGenerated controller = this;
                span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                span.Controller = this;
                span.Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5_spnBackupProvider1";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanElement = span;
                // valueNodeGetter is always null here. The lambda returns the name node itself,
                // not its string, and reads the model each time it is invoked.
                if ((valueNodeGetter == null)) {
                    valueNodeGetter = () => {
                        return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentTSAProvider).Value.BackupProviderName1;
                    };
                }
                spanElement.ValueNode = valueNodeGetter;
                span.ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5;
                // The span is stored through the local controller reference. Both refer to this
                // object, so the later lines that use this see the same span.
                controller._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1 = span;
                // Text is taken from the model once, now. It is the name node when the provider
                // and the name node both have values, and null otherwise. For example, with no
                // current provider, Text is null and the format-wrapper branch below is skipped.
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1.Text = (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).HasValue 
                            && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1)).HasValue) ? ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1 : null;
                if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new
                            {
                                Name = string.Empty,
                                Value = (value.HasValue ? value.Value : string.Empty)
                            });
                    }
                    this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // The node identifier is set only when a provider is present, its name node is
                // non-null and that node is enabled. This differs from the HasValue test above, so
                // a node with no value can still receive an identifier.
                if (((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).HasValue 
                            && (!(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1 == null))) 
                            && (((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1)).IsEnabled))) {
                    // The identifier wraps the name node and is named with the span's Id.
                    // Assigning it to the node's NodeId links the model node to this span.
                    nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1);
                    nodeIdentifier.Name = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC5_spnBackupProvider1";
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this.Model.CurrentTSAProvider)).Value.BackupProviderName1)).NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the second row's validation cell, with no children, under the second row stored
        /// before this call.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR2AFPC6Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR2_tdAFPC6",
                        CssClass = "Validation",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR2};
            }
        }
        
        /// <summary>
        /// Builds the third row the same way as the second. It reads the same UseBackupProviders
        /// flag, so both backup rows always show or hide together.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR3Element() {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row;
            System.Func<System.Nullable<bool>> isVisibleGetter = null;
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR3 == null)) {
                TSAProviderDisplayControllerGenerated controller = this;
                row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                row.Controller = this;
                row.Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR3";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow rowElement = row;
                if ((isVisibleGetter == null)) {
                    // Like the second row's getter, this lambda reads the model on every
                    // evaluation, so the visibility stays current after initialization.
                    isVisibleGetter = () => {
                        return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CurrentTSAProvider).Value.UseBackupProviders).Value;
                    };
                }
                rowElement.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(isVisibleGetter);
                row.ParentElement = this._fdsAFPFSP2GenTblAFPT;
                // The row is stored before its cells so that cells seven to nine take it as their
                // parent.
                controller._fdsAFPFSP2GenTblAFPTTrAFPR3 = row;
                // The cells are added in the order label, field, validation, matching the second
                // row's layout.
                this._fdsAFPFSP2GenTblAFPTTrAFPR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeAFPFSP2GenAFPTAFPR3AFPC7Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7);
                this.InitializeAFPFSP2GenAFPTAFPR3AFPC8Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8);
                this.InitializeAFPFSP2GenAFPTAFPR3AFPC9Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3.Cells.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9);
            }
        }
        
        /// <summary>
        /// Creates the third row's label cell and places the "2nd Try:" label in it. The field is
        /// set first so the label's ParentElement is this cell.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC7Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC7",
                        CssClass = "Label",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR3};
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSecondTryGenElement();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7.ChildElements.Add(this._lblSecondTryGen);
            }
        }
        
        /// <summary>
        /// Creates the "2nd Try:" label once, with one wrapper shared by its help text, title and
        /// text.
        /// </summary>
        public virtual void InitializeSecondTryGenElement() {
            if ((this._lblSecondTryGen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("2nd Try:");
                this._lblSecondTryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblSecondTryGen") {
                        Controller = this,
                        Id = "lblSecondTryGen",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7,
                        HelpText = text,
                        Title = text,
                        Text = text};
                System.Collections.Generic.List<object> sentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper;
                // As with the first label, sentence values are written only when Text is a format
                // wrapper. Missing values become empty strings, and every Name is empty.
                if ((this._lblSecondTryGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    sentenceValues = new System.Collections.Generic.List<object>();
                    formatWrapper = (this._lblSecondTryGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values) {
                        sentenceValues.Add(new
                            {
                                Name = string.Empty,
                                Value = (value.HasValue ? value.Value : string.Empty)
                            });
                    }
                    this._lblSecondTryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the third row's field cell for the second backup provider span. The cell is
        /// stored before the span initializer runs so the span takes this cell as its parent.
        /// </summary>
        public virtual void InitializeAFPFSP2GenAFPTAFPR3AFPC8Element() {
            if ((this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 == null)) {
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsAFPFSP2Gen_tblAFPT_trAFPR3_tdAFPC8",
                        CssClass = "Field",
                        ParentElement = this._fdsAFPFSP2GenTblAFPTTrAFPR3};
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAFPFSP2GenAFPTAFPR3AFPC8BackupProvider2Element();
                this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8.ChildElements.Add(this._fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2);
            }
        }
    }
}
