/*
 * Builds, on demand, part of the view-element tree for the main info detail table: the span that
 * shows the replying authority's name, the third cell of that row, and the whole Source row with
 * its label, value span and cells. Every initializer here checks its backing field for null,
 * builds the element only then, sets Controller, Id and ParentElement, stores it in the field and
 * registers it with AddViewElementInstance under a key, so repeated calls return without
 * rebuilding. Parent initializers create a child collection, call each child initializer and then
 * add the child's field, so a child must be built before it is added. Value spans bind to model
 * values through ValueNode, copy the current value into Text, and stamp a node identifier carrying
 * the span's Id on the model value when that value is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Builds the span in the second cell of the replying authority row; ParentElement takes
        /// whatever the cell field holds at call time, so the cell should be initialized first or
        /// the span gets a null parent.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2ReplyingAuthorityElement()
        {
            // ViewElement construction code for Span
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewElement;
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority_tdCell2_" +
                    "spnReplyingAuthority";
                // ValueNode is a lambda, so the originator company's Name is read each time the
                // element asks for its value, whereas Text below is computed once when the span is
                // built.
                mVCViewElement.ValueNode = () => {
                    return this.Model.OriginatorCompany.Value.Name;
                };
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2;
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority = mVCViewElement;
                // Text is the Name wrapper only when the originator company is present and Name
                // has a value; otherwise it is null. For example, a model with no originator
                // company leaves the span with a null Text, and the translation block below is
                // skipped because null is never a StringFormatValueWrapper.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority.Text = ((IValueWrapper<string>)(((this.Model.OriginatorCompany.HasValue && this.Model.OriginatorCompany.Value.Name.HasValue)
                            ? this.Model.OriginatorCompany.Value.Name : null)));
                // Adding the Text translations
                if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority.Text is StringFormatValueWrapper)
                {
                    // Each value inside the formatted text becomes one entry with an empty Key,
                    // and a value without content becomes an empty string; with values "A" and an
                    // empty one the list holds {Key:"",Value:"A"} and {Key:"",Value:""},
                    // serialized into the data-sentencevalues attribute.
                    List<object> usageParameters = new List<object>();
                    StringFormatValueWrapper textWrappers = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textVal in textWrappers.Values)
                    {
                        usageParameters.Add(new {
                            Key = string.Empty,
                            Value = (textVal.HasValue ? textVal.Value : string.Empty)
                        });
                    }
                    this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(usageParameters);
                }
                // This condition differs from the Text one: Name need only be a non-null object
                // that is enabled, not have a value, so an enabled but empty Name still receives a
                // node id while Text stays null.
                if (((this.Model.OriginatorCompany.HasValue && (!object.ReferenceEquals(this.Model.OriginatorCompany.Value.Name, null) && this.Model.OriginatorCompany.Value.Name.IsEnabled))))
                {
                    // The identifier wraps the model value and is named with the same string as
                    // the span's Id, which ties the model node back to this element.
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.OriginatorCompany.Value.Name);
                    _nodeId.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority_tdCell2_" +
                        "spnReplyingAuthority";
                    this.Model.OriginatorCompany.Value.Name.NodeId = _nodeId;
                }
                // The registration key is a shortened name without the tr/td prefixes, so it is
                // not the same string as the element's Id.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell2ReplyingAuthority", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell2SpnReplyingAuthority);
            }
        }
        
        /// <summary>
        /// Builds the third cell of the replying authority row, styled with the Validation class;
        /// it gets no child collection and no children here.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell3Element()
        {
            // ViewElement construction code for TableCell
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewElement;
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowReplyingAuthority_tdCell3";
                mVCViewElement.CssClass = "Validation";
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthority;
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3 = mVCViewElement;
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowReplyingAuthorityCell3", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowReplyingAuthorityTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the Source row under the detail table and fills it with its three cells in order,
        /// so Cell1, Cell2 and Cell3 become the row's cells in that sequence.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceElement()
        {
            // ViewElement construction code for TableRow
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewElement;
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource";
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetail;
                // The row is stored in its field before the cell initializers run, because each
                // cell sets its ParentElement from this field; assigning it later would give the
                // cells a null parent.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource = mVCViewElement;
                // The Cells collection must exist before the Add calls below, since each Add goes
                // into it directly.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource.Cells = new MVCViewTableCellCollection();
                this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell1Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1);
                this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2);
                this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell3Element();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource.Cells.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell3);
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowSource", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource);
            }
        }
        
        /// <summary>
        /// Builds the Source row's first cell with the Label class and puts the SourceGen label
        /// inside it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell1Element()
        {
            // ViewElement construction code for TableCell
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewElement;
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource_tdCell1";
                mVCViewElement.CssClass = "Label";
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource;
                // Storing the cell before calling InitializeSourceGenElement lets the label read
                // this field as its parent.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1 = mVCViewElement;
                // ChildElements is created here so the label can be added to it right after its
                // initializer returns.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSourceGenElement();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1.ChildElements.Add(this._lblSourceGen);
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowSourceCell1", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the static label for the Source row; its text is a fixed wrapper rather than a
        /// model value, so it has no ValueNode and no node identifier.
        /// </summary>
        public virtual void InitializeSourceGenElement()
        {
            // ViewElement construction code for Label
            if ((this._lblSourceGen == null))
            {
                // One wrapper instance holding "Source" is assigned to HelpText, Title and Text,
                // so all three show the same string.
                IValueWrapper<string> textWrapper = new StringValueWrapper("Source");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mVCViewElement;
                // The label is constructed with a dotted key string in addition to its Id, which
                // is set separately to the plain name lblSourceGen.
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.lblSourceGen");
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "lblSourceGen";
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell1;
                mVCViewElement.HelpText = textWrapper;
                mVCViewElement.Title = textWrapper;
                mVCViewElement.Text = textWrapper;
                this._lblSourceGen = mVCViewElement;
                // Adding the Text translations
                if (this._lblSourceGen.Text is StringFormatValueWrapper)
                {
                    // Same conversion as for the spans: each formatted value becomes an entry with
                    // an empty Key, and missing values become empty strings before serialization
                    // into data-sentencevalues.
                    List<object> usageParameters = new List<object>();
                    StringFormatValueWrapper textWrappers = this._lblSourceGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textVal in textWrappers.Values)
                    {
                        usageParameters.Add(new {
                            Key = string.Empty,
                            Value = (textVal.HasValue ? textVal.Value : string.Empty)
                        });
                    }
                    this._lblSourceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(usageParameters);
                }
                // Registered under the key SourceGen, shorter than the keys used for the cells and
                // spans.
                this.AddViewElementInstance("SourceGen", this._lblSourceGen);
            }
        }
        
        /// <summary>
        /// Builds the Source row's second cell with the Field class and places the Source value
        /// span inside it.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2Element()
        {
            // ViewElement construction code for TableCell
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewElement;
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource_tdCell2";
                mVCViewElement.CssClass = "Field";
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSource;
                // The cell is stored before the span initializer runs so the span can take this
                // field as its ParentElement.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2 = mVCViewElement;
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2SourceElement();
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2.ChildElements.Add(this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource);
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2);
            }
        }
        
        /// <summary>
        /// Builds the span that shows the current dossier's Source value, following the same
        /// binding pattern as the replying authority span.
        /// </summary>
        public virtual void InitializeMainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2SourceElement()
        {
            // ViewElement construction code for Span
            if ((this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource == null))
            {
                // The OpportunitySource screen code is recorded in IncludedScreenCodes through
                // AddIfNew before the span is created with a key that uses the same prefix.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunitySource");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mVCViewElement;
                // The constructor key is read at once from the current dossier: the prefix plus
                // the Source value's ToString result, so a Source whose value prints as X yields
                // "Marketplace.Tendering.OpportunitySource.X".
                mVCViewElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.OpportunitySource." + this.Model.CurrentDossier.Value.Source.Value.ToString());
                mVCViewElement.Controller = this;
                mVCViewElement.Id = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource_tdCell2_spnSour" +
                    "ce";
                // As with the other span, the lambda reads Source on each use, while Text is fixed
                // at build time.
                mVCViewElement.ValueNode = () => {
                    return this.Model.CurrentDossier.Value.Source;
                };
                mVCViewElement.ParentElement = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2;
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource = mVCViewElement;
                // Text is the Source wrapper itself when the current dossier is present and Source
                // has a value, otherwise null, and it is cast to a string wrapper for display.
                this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource.Text = ((IValueWrapper<string>)(((this.Model.CurrentDossier.HasValue && this.Model.CurrentDossier.Value.Source.HasValue)
                            ? this.Model.CurrentDossier.Value.Source : null)));
                // Adding the Text translations
                if (this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource.Text is StringFormatValueWrapper)
                {
                    // Runs only when the Source wrapper is a formatted text; its values become
                    // Key/Value entries with empty keys and are written to data-sentencevalues.
                    List<object> usageParameters = new List<object>();
                    StringFormatValueWrapper textWrappers = this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> textVal in textWrappers.Values)
                    {
                        usageParameters.Add(new {
                            Key = string.Empty,
                            Value = (textVal.HasValue ? textVal.Value : string.Empty)
                        });
                    }
                    this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(usageParameters);
                }
                // The node id needs only a non-null, enabled Source, so it can be attached even
                // when Source has no value and Text was set to null.
                if (((this.Model.CurrentDossier.HasValue && (!object.ReferenceEquals(this.Model.CurrentDossier.Value.Source, null) && this.Model.CurrentDossier.Value.Source.IsEnabled))))
                {
                    // The identifier's Name repeats the span's Id, linking the dossier's Source
                    // node to this element.
                    MVCViewElementNodeIdentifier _nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentDossier.Value.Source);
                    _nodeId.Name = "trMainInfoArea_tdCellMainInfo_sumMainInfo_tblDetail_trRowSource_tdCell2_spnSour" +
                        "ce";
                    this.Model.CurrentDossier.Value.Source.NodeId = _nodeId;
                }
                // Registration is the last step, after Text, attributes and the node id have been
                // set on the span.
                this.AddViewElementInstance("MainInfoAreaCellMainInfoMainInfoDetailRowSourceCell2Source", this._trMainInfoAreaTdCellMainInfoSumMainInfoTblDetailTrRowSourceTdCell2SpnSource);
            }
        }
    }
}
