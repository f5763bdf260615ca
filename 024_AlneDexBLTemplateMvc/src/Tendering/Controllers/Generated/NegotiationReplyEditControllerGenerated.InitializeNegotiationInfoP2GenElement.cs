/*
 * Builds, on demand, one branch of the edit screen's view-element tree: a fieldset holds a table,
 * the table holds rows, and each row holds label, field and validation cells. In the first row, a
 * label and a span show the reply's unique identifier. Each Initialize method tests its backing
 * field for null, constructs the element with Controller and ParentElement set, and calls its
 * children's initializers before adding the resulting fields to its child or cell collection. Each
 * method then registers its element through AddViewElementInstance. A parent is stored in its
 * field before its children are built, because each child reads that field as its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {        
        /// <summary>
        /// Check, and if needed, initialize, the NegotiationInfoP2Gen element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenElement()
        {
            // The null test makes the call idempotent. Once the fieldset exists, a second call
            // neither rebuilds it, re-runs the child initializers nor registers it again.
            if (this._fdsNegotiationInfoP2Gen == null)
            {
                // One wrapper supplies the help text, title and legend, so all three carry the
                // same string; the sentence code is set as a separate string below.
                StringValueWrapper helpText = new StringValueWrapper("Reply Negotiation Envelope Info");                                
                // The field is assigned here, before the table initializer runs, because that
                // initializer reads this._fdsNegotiationInfoP2Gen as the table's ParentElement.
                // ParentElement takes whatever _stpGeneralInfo holds at this moment, including
                // null if that element has not been built yet.
                this._fdsNegotiationInfoP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationReplyEdit.fdsNegotiationInfoP2Gen")
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen",
                    ParentElement = this._stpGeneralInfo,
                    HelpText = helpText,
                    Title = helpText,
                    Legend = helpText,
                    SentenceCode = "BusinessLine.Tendering.NegotiationReplyEdit.fdsNegotiationInfoP2Gen.ScreenElementHelpText"
                };
                // The collection must exist before the Add below; the negotiation info table is
                // the only child added to it.
                this._fdsNegotiationInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs before the Add so that the field being added is
                // already set; reversing the two would put null into the collection.
                this.InitializeNegotiationInfoP2GenNegotiationInfoElement();
                this._fdsNegotiationInfoP2Gen.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfo);
                // Registration comes last, after the child is attached. The key
                // "NegotiationInfoP2Gen" differs from the element's Id "fdsNegotiationInfoP2Gen",
                // so lookups by key and by Id use different strings.
                this.AddViewElementInstance("NegotiationInfoP2Gen", ((IMVCViewElement)(this._fdsNegotiationInfoP2Gen)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoElement()
        {
            // Same lazy pattern as the fieldset: a non-null field means the table, its rows and
            // their cells were already built and registered.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfo == null)
            {
                // If this method runs before the fieldset exists, ParentElement is set to null. It
                // is not revisited afterwards, because the null test above skips construction on
                // later calls.
                this._fdsNegotiationInfoP2GenTblNegotiationInfo = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo",
                    CssClass = "Form",
                    ParentElement = this._fdsNegotiationInfoP2Gen
                };
                // The collection is created before any row initializer runs, so each Add that
                // follows has a target.
                this._fdsNegotiationInfoP2GenTblNegotiationInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built and added in the order one to four, so their positions in
                // ChildElements follow the order of these calls. Each row initializer reads the
                // table field assigned above as its parent.
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow1Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfo.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow2Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfo.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow3Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfo.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow3);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow4Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfo.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow4);
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfo", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfo)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow1 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow1Element()
        {
            // A row already built is neither recreated nor registered again, even if the table is
            // rebuilt elsewhere.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfo
                };
                // Rows keep their cells in a Cells collection rather than in ChildElements. It is
                // created before the three cell initializers so each Add below has a target.
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1.Cells = new MVCViewTableCellCollection();
                // The three cells are added as label, field, then validation, matching the
                // CssClass each one receives.
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell1Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell2Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell3Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell3);
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow1", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow1_tdCell1 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell1Element()
        {
            // The label cell, with CssClass "Label", wraps the reply identifier label. Its field
            // is set before InitializeReplyUniqueIdentifierGenElement runs, because that method
            // takes it as the label's parent.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1
                };
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReplyUniqueIdentifierGenElement();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1.ChildElements.Add(this._lblReplyUniqueIdentifierGen);
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow1Cell1", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the lblReplyUniqueIdentifierGen element.
        /// </summary>
        public virtual void InitializeReplyUniqueIdentifierGenElement()
        {
            // If this runs before the first label cell exists, the label's ParentElement stays
            // null, since later calls skip construction.
            if (this._lblReplyUniqueIdentifierGen == null)
            {
                // The same wrapper serves as the help text, title and displayed text.
                StringValueWrapper helpText = new StringValueWrapper("Reply Unique Identifier: ");                
                this._lblReplyUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit.lblReplyUniqueIdentifierGen")
                {
                    Controller = this,
                    Id = "lblReplyUniqueIdentifierGen",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Only a format wrapper carries Values. For any other Text, this block is skipped
                // and no data-sentencevalues attribute is written.
                if ((this._lblReplyUniqueIdentifierGen.Text is StringFormatValueWrapper))
                {
                    // The list keeps the order of sentenceFormat.Values, so argument positions are
                    // preserved in the serialized output.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = (this._lblReplyUniqueIdentifierGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceFormatValue in sentenceFormat.Values)
                    {
                        // Each format value becomes a pair with an empty key and the value's text,
                        // or an empty string when the value has none. For example, a value "A"
                        // followed by one without a value yields ("", "A") then ("", "").
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, (sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty)));
                    }
                    // The pairs are serialized with JsonHelper into the element's
                    // data-sentencevalues attribute, so the rendered markup carries the format
                    // arguments.
                    this._lblReplyUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The label is registered under "ReplyUniqueIdentifierGen", while its Id is
                // "lblReplyUniqueIdentifierGen".
                this.AddViewElementInstance("ReplyUniqueIdentifierGen", ((IMVCViewElement)(this._lblReplyUniqueIdentifierGen)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow1_tdCell2 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell2Element()
        {
            // The field cell, with CssClass "Field", holds the span that displays the identifier
            // value, beside the label cell built above.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1
                };
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell2ReplyUniqueIdentifierElement();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2.ChildElements.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier);
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow1Cell2", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the spnReplyUniqueIdentifier element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell2ReplyUniqueIdentifierElement()
        {
            // The span's parent is the field cell, so that cell's field must be assigned before
            // this runs.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1_tdCell2_spnReplyUniqueIdentifier",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2
                };
                // Text is the reply's UniqueIdentifier node only when both CurrentNegotiationReply
                // and that identifier report HasValue; otherwise Text is null. The casts reach
                // UniqueIdentifier through the ValueNodeBase wrapper and the generated reply
                // model. The expression is evaluated only at first construction, and this method
                // does not set Text again, so a null result stays null on later calls.
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier.Text = ((((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (this.Model.CurrentNegotiationReply)).HasValue && ((ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationReplyModelGenerated)(((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (this.Model.CurrentNegotiationReply)).Value)).UniqueIdentifier).HasValue) ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.NegotiationReplyModelGenerated)(((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.NegotiationReplyModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>) (this.Model.CurrentNegotiationReply)).Value)).UniqueIdentifier : null);
                // This is the same sentence-values step as for the label, and it runs only when
                // the identifier node is itself a StringFormatValueWrapper. A null Text fails the
                // is test, so no attribute is written.
                if ((this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceFormatValue in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new KeyValuePair<string, string>(string.Empty, (sentenceFormatValue.HasValue ? sentenceFormatValue.Value : string.Empty)));
                    }
                    // The attribute holds the same pair format as the label's: an empty key with
                    // each value's text or an empty string.
                    this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Registration happens after Text and the attribute are set, so the registered
                // span already carries both.
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow1Cell2ReplyUniqueIdentifier", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell2SpnReplyUniqueIdentifier)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow1_tdCell3 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow1Cell3Element()
        {
            // The validation cell, with CssClass "Validation", gets no child collection or
            // children here; it is built with only its row parent and then registered.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell3 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1
                };
                // It is registered like its sibling cells, so it can be found by key even though
                // this method gives it no content.
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow1Cell3", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow1TdCell3)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow2 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow2Element()
        {
            // The second row repeats the first row's structure. Its ParentElement reads the table
            // field, which must already be assigned.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfo
                };
                // As in the first row, the cell collection is created before the cell
                // initializers, and each cell is added right after its initializer sets the field.
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell1Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell2Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell2);
                this.InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell3Element();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2.Cells.Add(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell3);
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow2", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2)));
            }
        }
        
        /// <summary>
        /// Check, and if needed, initialize, the fdsNegotiationInfoP2Gen_tbl_trRow2_tdCell1 element.
        /// </summary>
        public virtual void InitializeNegotiationInfoP2GenNegotiationInfoRow2Cell1Element()
        {
            // The second row's label cell mirrors the first row's: CssClass "Label", with a single
            // label child.
            if (this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1 == null)
            {
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsNegotiationInfoP2Gen_tblNegotiationInfo_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2
                };
                // The collection is created before InitializeReplyNegotiationReferenceGenElement
                // runs, which sets _lblReplyNegotiationReferenceGen before the Add that follows.
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReplyNegotiationReferenceGenElement();
                this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1.ChildElements.Add(this._lblReplyNegotiationReferenceGen);
                // The cell is registered only after its label is attached, consistent with every
                // other element in this branch.
                this.AddViewElementInstance("NegotiationInfoP2GenNegotiationInfoRow2Cell1", ((IMVCViewElement)(this._fdsNegotiationInfoP2GenTblNegotiationInfoTrRow2TdCell1)));
            }
        }
    }
}
