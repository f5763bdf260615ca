/*
 * Builds, on first use, the view elements for the expected-duration row of the object
 * classification table in the procedure edit form. The row has three cells: the first holds a
 * label, and the second holds a numeric box and a select bound to the current dossier's Duration
 * node. Each Initialize method creates its element only while the backing field is null. It then
 * sets Controller, Id and ParentElement, stores the element in the field, initializes and attaches
 * its children, and registers it through AddViewElementInstance under a key.
 * InitializeRowDurationElement runs the chain top-down, so each parent exists before its children
 * read it.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Context;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.UI;
    using Fenlalio.CommonLibrary.ViewElements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        /// <summary>
        /// Parent of the duration row. The row copies whatever this field holds when the row is
        /// initialized, so the table must be assigned first or the row gets a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsObjectClassificationTblObjectClassificationTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowDuration;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDurationTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedDurationOfContractGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDurationTdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxDurationGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selDurationTypeP2Gen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowDurationTdCell3;
        
        /// <summary>
        /// Initializes <see cref="RowDuration"/> row element.
        /// </summary>
        public virtual void InitializeRowDurationElement() {
            // The null guard makes repeated calls harmless: a second call keeps the existing row
            // and does not add its cells or register it again.
            if ((this._trRowDuration == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                view.Controller = this;
                view.Id = "trRowDuration";
                // Visibility is wrapped in a delegate, so it is read from Duration.IsVisible each
                // time it is evaluated, not fixed at initialization.
                view.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
                    return new System.Nullable<bool>(this.Model.CurrentDossier.Value.Duration.IsVisible);
                });
                view.ParentElement = this._fdsObjectClassificationTblObjectClassificationTable;
                // The field is assigned before the cells are built, because each cell sets its
                // ParentElement from this field and would otherwise get null.
                this._trRowDuration = view;
                _trRowDuration.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added in order 1, 2, 3, which fixes their column order. Cell
                // 1 also creates the label that the numeric box in cell 2 links to.
                this.InitializeRowDurationCell1Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell1);
                this.InitializeRowDurationCell2Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell2);
                this.InitializeRowDurationCell3Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell3);
                // The row is registered only after all its cells are attached and registered under
                // their own keys.
                this.AddViewElementInstance("RowDuration", _trRowDuration);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="RowDurationCell1"/> row element.
        /// </summary>
        public virtual void InitializeRowDurationCell1Element() {
            if ((this._trRowDurationTdCell1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                view.Controller = this;
                view.Id = "trRowDuration_tdCell1";
                // The "Label" CSS class marks this as the caption column, while cell 2 uses
                // "Field".
                view.CssClass = "Label";
                view.ParentElement = this._trRowDuration;
                this._trRowDurationTdCell1 = view;
                _trRowDurationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedDurationOfContractGenElement();
                _trRowDurationTdCell1.ChildElements.Add(_lblExpectedDurationOfContractGen);
                this.AddViewElementInstance("RowDurationCell1", _trRowDurationTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="ExpectedDurationOfContractGen"/> element.
        /// </summary>
        public virtual void InitializeExpectedDurationOfContractGenElement() {
            if ((this._lblExpectedDurationOfContractGen == null)) {
                // One wrapper instance serves as help text, title and display text, so all three
                // show the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strHelpCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected Duration of Contract");
                // The constructor argument is the sentence code. The same code is repeated in the
                // dependency identifier built for the numeric box.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExpectedDurationOfContractGen");
                view.Controller = this;
                view.Id = "lblExpectedDurationOfContractGen";
                view.ParentElement = _trRowDurationTdCell1;
                view.HelpText = strHelpCode;
                view.Title = strHelpCode;
                view.Text = strHelpCode;
                // This must match the Id given to the numeric box ("nbxDurationGen"). Renaming one
                // without the other breaks the link between label and input.
                view.AssociatedElementId = "nbxDurationGen";
                this._lblExpectedDurationOfContractGen = view;
                // This only takes effect when Text is a format wrapper. In that case each format
                // part becomes one entry whose value is empty when the part has none. For example,
                // parts "12" and an empty part serialize as
                // [{EntryName:"",EntryValue:"12"},{EntryName:"",EntryValue:""}].
                if ((this._lblExpectedDurationOfContractGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> jrvSentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tempsfStringFormat = (this._lblExpectedDurationOfContractGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tempStringFormatPart in tempsfStringFormat.Values) {
                        jrvSentenceValues.Add(new {
                            EntryName = string.Empty,
                            EntryValue = (tempStringFormatPart.HasValue ? tempStringFormatPart.Value : string.Empty)});
                    }
                    // The list is serialized into an HTML-attribute-safe string, so the client can
                    // read the sentence values from data-sentencevalues.
                    this._lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jrvSentenceValues);
                }
                this.AddViewElementInstance("ExpectedDurationOfContractGen", _lblExpectedDurationOfContractGen);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="RowDurationCell2"/> row element.
        /// </summary>
        public virtual void InitializeRowDurationCell2Element() {
            if ((this._trRowDurationTdCell2 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                view.Controller = this;
                view.Id = "trRowDuration_tdCell2";
                view.CssClass = "Field";
                view.ParentElement = this._trRowDuration;
                this._trRowDurationTdCell2 = view;
                // An inline padding-right of 18px is added to this cell's tag through
                // AddAttributes, keyed and valued by string wrappers.
                _trRowDurationTdCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-right:18px");
                _trRowDurationTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDurationGenElement();
                _trRowDurationTdCell2.ChildElements.Add(_nbxDurationGen);
                // The numeric box is added before the select, so the number renders ahead of the
                // duration type inside the same cell.
                this.InitializeDurationTypeP2GenElement();
                _trRowDurationTdCell2.ChildElements.Add(_selDurationTypeP2Gen);
                this.AddViewElementInstance("RowDurationCell2", _trRowDurationTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes <see cref="DurationGen"/> element.
        /// </summary>
        public virtual void InitializeDurationGenElement() {
            if ((this._nbxDurationGen == null)) {
                // An empty wrapper is used for help text and title, so the box shows no tooltip of
                // its own; the caption comes from the associated label.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper strHelpCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox view = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ProcedureEdit.nbxDurationGen");
                view.Controller = this;
                view.Id = "nbxDurationGen";
                view.Name = "nbxDurationGen";
                view.ValueNode = () => {
                    return this.Model.CurrentDossier.Value.Duration;
                };
                view.ParentElement = this._trRowDurationTdCell2;
                view.HelpText = strHelpCode;
                view.Title = strHelpCode;
                this._nbxDurationGen = view;
                // This expects the label to have been built already, as the row chain guarantees
                // through cell 1. If this method is called on its own first, the field is still
                // null.
                _nbxDurationGen.AssociatedLabel = this._lblExpectedDurationOfContractGen;
                _nbxDurationGen.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
                _nbxDurationGen.Value = this.Model.CurrentDossier.Value.Duration;
                // A minimum is copied only when the node defines one; otherwise the box keeps its
                // own default. The maximum below follows the same rule.
                if (((this.Model.CurrentDossier.Value.Duration != null) 
                            && (this.Model.CurrentDossier.Value.Duration.MinValue != null) 
                            && this.Model.CurrentDossier.Value.Duration.MinValue.HasValue)) {
                _nbxDurationGen.MinValue = this.Model.CurrentDossier.Value.Duration.MinValue;
            }
                if (((this.Model.CurrentDossier.Value.Duration != null) 
                            && (this.Model.CurrentDossier.Value.Duration.MaxValue != null) 
                            && this.Model.CurrentDossier.Value.Duration.MaxValue.HasValue)) {
                _nbxDurationGen.MaxValue = this.Model.CurrentDossier.Value.Duration.MaxValue;
            }
                // Only an enabled Duration node gets an identifier. It ties the model node back to
                // this input by name, caption and sentence code, and those values mirror the label
                // and the box's Name.
                if (((this.Model.CurrentDossier.HasValue && (null != this.Model.CurrentDossier.Value.Duration)) 
                            && this.Model.CurrentDossier.Value.Duration.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier jrvDependency = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Duration);
                    jrvDependency.Name = "nbxDurationGen";
                    jrvDependency.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Expected Duration of Contract");
                    jrvDependency.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblExpectedDurationOfContractGen");
                    this.Model.CurrentDossier.Value.Duration.NodeId = jrvDependency;
                }
                // The box is registered under "DurationGen" after its bounds and node identifier
                // are set.
                this.AddViewElementInstance("DurationGen", _nbxDurationGen);
            }
        }
    }
}
