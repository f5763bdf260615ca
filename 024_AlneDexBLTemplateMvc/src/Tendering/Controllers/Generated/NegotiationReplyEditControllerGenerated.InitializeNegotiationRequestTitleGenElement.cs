/*
 * Builds rows 6 and 7 of a table inside a form section of the negotiation reply edit page,
 * together with their cells and the labels and spans those cells hold. Every Initialize method is
 * lazy: it builds its element only while the backing field is null, sets Controller, Id and
 * ParentElement, stores the element in its field, builds any children through their own Initialize
 * methods, and finally registers the element with AddViewElementInstance under a string key. A
 * child reads its parent from the parent's field when it is built, so a container method assigns
 * its own field before calling its children's initializers. Labels use fixed text. Spans take
 * their text from the Model, and both attach the values of a StringFormatValueWrapper as a JSON
 * attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.ReferenceData.MetaModel;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    /// Controller class for NegotiationReplyEdit.
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel> {
        
        /// <summary>
        /// Initializes the 'NegotiationRequestTitleGen' element.
        /// </summary>
        public virtual void InitializeNegotiationRequestTitleGenElement() {
            // The null check makes the method idempotent: a second call builds nothing, does not
            // replace the field and does not register the label again.
            if (this._lblNegotiationRequestTitleGen == null) {
                // A single wrapper instance feeds HelpText, Title and Text, so all three carry the
                // same fixed caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __stringValueWrapper7 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Negotiation Request Title: ");
                NegotiationReplyEditControllerGenerated __controller = this;
                // The dotted string passed to the constructor is separate from the shorter Id set
                // below, and the two need not match.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblNegotiationRequestTitleGen");
                __viewElement.Controller = this;
                __viewElement.Id = "lblNegotiationRequestTitleGen";
                // The parent is read from the cell's field at this moment, so the label's
                // ParentElement is null if this runs before that cell has been built and stored.
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell1;
                __viewElement.HelpText = __stringValueWrapper7;
                __viewElement.Title = __stringValueWrapper7;
                ((MVCViewSpan)(__viewElement)).Text = __stringValueWrapper7;
                // The field is set before the format check and before registration, and the code
                // below reaches the label only through this field.
                __controller._lblNegotiationRequestTitleGen = __viewElement;
                // The cast reads Text as declared on MVCViewSpan. The branch runs only when that
                // Text is a StringFormatValueWrapper; otherwise the label gets no
                // data-sentencevalues attribute.
                if (((MVCViewSpan)(this._lblNegotiationRequestTitleGen)).Text is StringFormatValueWrapper) {
                    // Each entry is an anonymous object whose Key is always empty, listed in the
                    // order that Values yields.
                    System.Collections.Generic.List<object> __valueList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = (((MVCViewSpan)(this._lblNegotiationRequestTitleGen)).Text as StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item in __stringFormatValueWrapper.Values) {
                        // A value with HasValue false becomes an empty string rather than null.
                        // For example, values "A" and an empty wrapper give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        __valueList.Add(new {
                            Key = string.Empty,
                            Value = (__item.HasValue ? __item.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and written
                    // under data-sentencevalues, replacing anything already stored at that key.
                    this._lblNegotiationRequestTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__valueList);
                }
                // Registration comes last so the registered instance is fully configured; the key
                // "NegotiationRequestTitleGen" differs from the Id
                // "lblNegotiationRequestTitleGen".
                this.AddViewElementInstance("NegotiationRequestTitleGen", this._lblNegotiationRequestTitleGen);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow6Cell2' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell2Element() {
            // The cell is built only once, and its row must already be in its field because
            // ParentElement is read from it.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow6_tdCell2";
                // In both rows the three cells use the CssClass values "Label", "Field" and
                // "Validation" in that order.
                __viewElement.CssClass = @"Field";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6;
                // The cell is stored before its child is initialized, because the child's
                // initializer reads this field as its ParentElement.
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2 = __viewElement;
                // A new collection is created each time the cell is built, so the cell holds only
                // the child added below.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the span already exists, this call does nothing and the span keeps the
                // ParentElement it was given when it was first built.
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell2NegotiationRequestNameElement();
                // The span is added after its initializer has run, so the field is non-null here
                // unless an override of that virtual method leaves it unset.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow6Cell2", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow6Cell2NegotiationRequestName' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell2NegotiationRequestNameElement() {
            // The span is built once, and its text reflects the Model as it stands at that first
            // call.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow6_tdCell2_spnNegotiationRequestName";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2;
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName = __viewElement;
                // Text is the Model's NegotiationRequestName wrapper when HasValue is true, and
                // null otherwise; base.Model must already be set, or this line throws a
                // NullReferenceException.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName.Text = (base.Model.NegotiationRequestName.HasValue ? base.Model.NegotiationRequestName : null);
                // When Text is null the is test is false, so no attribute is written; the
                // attribute appears only when the Model value is a StringFormatValueWrapper.
                if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName.Text is StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> __valueList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName.Text as StringFormatValueWrapper);
                    // Each value of the model's format wrapper becomes one entry, and a value
                    // without HasValue is written as an empty string.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item in __stringFormatValueWrapper.Values) {
                        __valueList.Add(new {
                            Key = string.Empty,
                            Value = (__item.HasValue ? __item.Value : string.Empty)});
                    }
                    // The attribute is written once, at build time, so later changes to the Model
                    // do not update it.
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__valueList);
                }
                // The span is registered under a key built from its path in the table, not under
                // its Id.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow6Cell2NegotiationRequestName", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell2SpnNegotiationRequestName);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow6Cell3' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow6Cell3Element() {
            // The validation cell for row 6 is built once and gets no ChildElements collection
            // here, so it starts with no children.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell3 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow6_tdCell3";
                // "Validation" marks the third cell of the row, next to the "Field" cell.
                __viewElement.CssClass = @"Validation";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6;
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell3 = __viewElement;
                // The cell is registered even though it has no content.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow6Cell3", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow7' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Element() {
            // Row 7 is built once; the table must already be stored in its field, because it
            // becomes the row's ParentElement.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow7";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossier;
                // The row is stored before any cell is built, since each cell reads this field as
                // its parent.
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7 = __viewElement;
                // A new cell collection is created each time the row is built, and the order of
                // the Add calls below sets the cell order 1, 2, 3.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs just before its field is added, so the collection
                // receives the built instance and not null.
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell1Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell2Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2);
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell3Element();
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7.Cells.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell3);
                // The row is registered after all three cells are attached.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow7", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow7Cell1' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell1Element() {
            // The label cell of row 7 is built once and needs row 7 to be stored first.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow7_tdCell1";
                // "Label" is the first cell of the row and holds the caption.
                __viewElement.CssClass = @"Label";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7;
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1 = __viewElement;
                // The collection is created before the label is added, so Add does not run on a
                // null collection.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell's field as its parent, which is why the field is
                // assigned first.
                this.InitializeProcedureTypeGenElement();
                // The label is added after its initializer has set _lblProcedureTypeGen.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1.ChildElements.Add(this._lblProcedureTypeGen);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow7Cell1", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the 'ProcedureTypeGen' element.
        /// </summary>
        public virtual void InitializeProcedureTypeGenElement() {
            // The procedure type label is built in the same steps as the negotiation request title
            // label, with its own caption wrapper.
            if (this._lblProcedureTypeGen == null) {
                // The wrapper is shared by HelpText, Title and Text, so these three always match.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __stringValueWrapperB = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedure Type: ");
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblProcedureTypeGen");
                __viewElement.Controller = this;
                __viewElement.Id = "lblProcedureTypeGen";
                // The parent is taken from row 7's first cell, which must be stored before this
                // runs.
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell1;
                __viewElement.HelpText = __stringValueWrapperB;
                __viewElement.Title = __stringValueWrapperB;
                ((MVCViewSpan)(__viewElement)).Text = __stringValueWrapperB;
                // The label is stored before the format check, and the code below reads it back
                // through this field.
                __controller._lblProcedureTypeGen = __viewElement;
                // The label's text is set just above, so the attribute is added only when that
                // wrapper is a StringFormatValueWrapper.
                if (((MVCViewSpan)(this._lblProcedureTypeGen)).Text is StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> __valueList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = (((MVCViewSpan)(this._lblProcedureTypeGen)).Text as StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item in __stringFormatValueWrapper.Values) {
                        __valueList.Add(new {
                            Key = string.Empty,
                            Value = (__item.HasValue ? __item.Value : string.Empty)});
                    }
                    // The attribute value is the serialized list of empty keys and string values,
                    // with missing values written as empty strings.
                    this._lblProcedureTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__valueList);
                }
                // The key "ProcedureTypeGen" differs from the Id "lblProcedureTypeGen", so a
                // lookup must use the key.
                this.AddViewElementInstance("ProcedureTypeGen", this._lblProcedureTypeGen);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow7Cell2' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell2Element() {
            // The field cell of row 7 is built once and gets row 7 as its parent.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow7_tdCell2";
                __viewElement.CssClass = @"Field";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7;
                // The cell is stored before the span is built, because the span reads this field
                // as its parent.
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2 = __viewElement;
                // A new collection holds just the profile name span.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the span was built earlier, this call does nothing and the existing span is
                // added as is.
                this.InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell2ProcedureProfileNameElement();
                // The span is added after its initializer has run, so the field holds a built
                // instance.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2.ChildElements.Add(this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName);
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow7Cell2", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow7Cell2ProcedureProfileName' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell2ProcedureProfileNameElement() {
            // The span is built once, from whatever ProcedureProfileName holds on the Model at
            // that first call.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow7_tdCell2_spnProcedureProfileName";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2;
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName = __viewElement;
                // Text is the Model's ProcedureProfileName wrapper only when HasValue is true;
                // otherwise it is null and the attribute step below is skipped.
                this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName.Text = (base.Model.ProcedureProfileName.HasValue ? base.Model.ProcedureProfileName : null);
                // Only a StringFormatValueWrapper gets its values exposed to the page through
                // data-sentencevalues.
                if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName.Text is StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> __valueList = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper __stringFormatValueWrapper = (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName.Text as StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __item in __stringFormatValueWrapper.Values) {
                        __valueList.Add(new {
                            Key = string.Empty,
                            Value = (__item.HasValue ? __item.Value : string.Empty)});
                    }
                    // Each value becomes one entry with an empty Key, and a missing value becomes
                    // an empty string.
                    this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(__valueList);
                }
                // The span is registered only after its text and any attribute have been set.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow7Cell2ProcedureProfileName", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell2SpnProcedureProfileName);
            }
        }
        
        /// <summary>
        /// Initializes the 'OpportunityDossierSectionP2GenOpportunityDossierRow7Cell3' element.
        /// </summary>
        public virtual void InitializeOpportunityDossierSectionP2GenOpportunityDossierRow7Cell3Element() {
            // The validation cell for row 7 is built once and gets no children here.
            if (this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell3 == null) {
                NegotiationReplyEditControllerGenerated __controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell __viewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                __viewElement.Controller = this;
                __viewElement.Id = "fdsOpportunityDossierSectionP2Gen_tblOpportunityDossier_trRow7_tdCell3";
                // "Validation" marks the third cell, as it does in row 6.
                __viewElement.CssClass = @"Validation";
                __viewElement.ParentElement = this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7;
                __controller._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell3 = __viewElement;
                // The empty cell is still registered, so it can be found by its key like any other
                // element.
                this.AddViewElementInstance("OpportunityDossierSectionP2GenOpportunityDossierRow7Cell3", this._fdsOpportunityDossierSectionP2GenTblOpportunityDossierTrRow7TdCell3);
            }
        }
    }
}
