/*
 * Builds, for one row of the envelope-item repeater, the view elements for a label span and a
 * header table row: the span shows the item's translated label, and the header row gets eight
 * cells, two of which (the Q and D cells) are built here with fixed-text child spans. Every
 * builder takes the parent element, the item's value node and the zero-based row index, and
 * formats that index into its element Id so repeated rows get distinct Ids. Visibility is stored
 * as delegates, so `item` and `base.Model` are read when the wrapper is evaluated, not when the
 * element is built. The header row calls its cell builders in a fixed order, and each cell builder
 * calls its span builder.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{    	
	/// <summary>
	/// Summary description for ContractDetailViewController.	
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{    		

        /// <summary>
        /// Creates the family-description span for one repeater row, binding its value and text to
        /// the item's TranslatedLabel and linking the label node back to the span through a shared
        /// identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsEnvelopeItemRowSpanCell2FamilyDescriptionElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // The visibility test needs Documents to have a value. Because && binds tighter than
            // ||, it then passes either when Type is not 0, or when Type is 0 and the row is the
            // first one (rowIdx + 1 <= 1, so index 0) and QuestionnaireLocked has a value that is
            // true. For example, row 0 with Type 0 and the lock set is visible, while row 1 with
            // Type 0 is hidden whatever the lock says.
            MVCViewSpan item1 = new MVCViewSpan(){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2_spnFamilyDescription", rowIdxEnvelopeItemRepeater),ValueNode = () => ((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel,                             
                            IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => ((ValueNodeBase<NodeBase<ReplyEnvelopeItemDocModelValueNode>, NodeBase<ReplyEnvelopeItemDocModelValueNode>>)((ValueNodeBase<ReplyEnvelopeItemModel, INode>)item).Value.Documents).HasValue && (!object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)0) || object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)0) && rowIdxEnvelopeItemRepeater + 1 <= 1 && ((ValueNodeBase<Nullable<bool>,INode>)base.Model.QuestionnaireLocked).HasValue && object.Equals(((ValueNodeBase<Nullable<bool>,INode>)base.Model.QuestionnaireLocked).Value.Value, (bool)true))),
                  ParentElement = parent,
				    };
                     	    // Text is the label node only when both the item and its
                     	    // TranslatedLabel hold a value. Otherwise it is null, so an empty
                     	    // label never reaches the view as a node.
                     	    item1.Text = ((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).HasValue && ((ValueNodeBase<string,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel).HasValue ? ((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel : null;		
                // A formatted text carries separate argument values. Each one becomes an object
                // with an empty AlternateValue and its Value, or an empty string when that
                // argument has no value, in the same order as sentence.Values.
                if (item1.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentence = item1.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> st in sentence.Values)
                        sentenceValues.Add(new
                       {
                           AlternateValue = String.Empty,
                           Value = st.HasValue ? st.Value : string.Empty
                       });
                        // The list is serialized into the data-sentencevalues HTML attribute so
                        // the page has the individual sentence arguments, not just the final
                        // string.
                        item1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                        
                // The label node is tagged only when the item has a value and the label exists and
                // is enabled. A disabled or missing label keeps whatever NodeId it already had.
                if (((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).HasValue && ((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel != null && ((NodeBase<INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel).IsEnabled)
                                {
                                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel);
                                        // The name uses the same format and row index as the
                                        // span's Id. For row 3 both end in
                                        // "_trEnvelopeItemRowSpan_3_tdCell2_spnFamilyDescription",
                                        // which ties the model node to this exact element.
                                        nodeIdentifier.Name = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trEnvelopeItemRowSpan_{0}_tdCell2_spnFamilyDescription", rowIdxEnvelopeItemRepeater);
                                        ((NodeBase<INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.TranslatedLabel).NodeId = nodeIdentifier;
                                }

                return item1;
}
        /// <summary>
        /// Creates the header row for one envelope item and fills it with its eight header cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // The row has the same visibility test as the family-description span, plus a check
            // that the item node itself is visible. A hidden item therefore hides its header even
            // when the documents and type conditions pass.
            MVCViewTableRow item1 = new MVCViewTableRow(){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}", rowIdxEnvelopeItemRepeater),CssClass = "WidgetTableHeader",
                            IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => ((NodeBase<INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value).IsVisible && ((ValueNodeBase<NodeBase<ReplyEnvelopeItemDocModelValueNode>, NodeBase<ReplyEnvelopeItemDocModelValueNode>>)((ValueNodeBase<ReplyEnvelopeItemModel, INode>)item).Value.Documents).HasValue && (!object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)0) || object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)0) && rowIdxEnvelopeItemRepeater + 1 <= 1 && ((ValueNodeBase<Nullable<bool>,INode>)base.Model.QuestionnaireLocked).HasValue && object.Equals(((ValueNodeBase<Nullable<bool>,INode>)base.Model.QuestionnaireLocked).Value.Value, (bool)true))),
                  ParentElement = parent,
				Cells = new MVCViewTableCellCollection()			    };
                // Cells are added in call order, so the column order of the rendered header is the
                // order of these calls. The row is passed as each cell's parent, and the item and
                // row index are passed on so the cells build matching Ids.
                MVCViewTableCell element2 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderQElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element2);
MVCViewTableCell element3 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderDElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element3);
MVCViewTableCell element4 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element4);
MVCViewTableCell element5 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderAdditionalInformationElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element5);
MVCViewTableCell element6 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderSubmissionAlsoElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element6);
MVCViewTableCell element7 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4HeaderElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element7);
MVCViewTableCell element8 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell5HeaderElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element8);
MVCViewTableCell element9 = InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderDetailElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.Cells).Add(element9);

                return item1;
}
        /// <summary>
        /// Creates the Q header cell, which holds the "Question" span.
        /// </summary>
        public virtual MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderQElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // This cell is shown only when the item's Type equals 2. If Type is null or any other
            // value, object.Equals fails and the cell is hidden.
            MVCViewTableCell item1 = new MVCViewTableCell(){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell2HeaderQ", rowIdxEnvelopeItemRepeater),CssClass = "Width20",
                            IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)2)),
                  ParentElement = parent,
				}                ;
                    // The cell's child collection is not created by the initializer, so it must
                    // exist before the span is added.
                    item1.ChildElements = new MVCViewElementCollection<MVCViewElement>();					
                MVCViewSpan element2 = InitializeQuestionElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.ChildElements).Add(element2);

                return item1;
}
        /// <summary>
        /// Creates a span with the fixed text "Question" and passes the constructor a key string
        /// ending in "@".
        /// </summary>
        public virtual MVCViewSpan InitializeQuestionElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // A single wrapper instance backs HelpText, Title and Text, so all three show the same
            // value.
            StringValueWrapper questionEntityName = new StringValueWrapper("Question");
                    // Unlike the other Ids here, this one is just "spnQuestion_" plus the row
                    // index, for example "spnQuestion_0" for the first row, without the long
                    // container path.
                    MVCViewSpan item1 = new MVCViewSpan("Community.Tendering.ContractDetailView.spnQuestion@"){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("spnQuestion_{0}", rowIdxEnvelopeItemRepeater),
				        ParentElement = parent,
				        HelpText = questionEntityName,
                        Title = questionEntityName,
                        Text = questionEntityName,
				    };

                 // This is the same sentence-value handling the family-description span uses. It
                 // takes effect only if the assigned text wrapper is a StringFormatValueWrapper.
                 if (item1.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentence = item1.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> st in sentence.Values)
                        sentenceValues.Add(new
                       {
                           AlternateValue = String.Empty,
                           Value = st.HasValue ? st.Value : string.Empty
                       });
                        item1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                return item1;
}
        /// <summary>
        /// Creates the D header cell, which holds the "Document" span. It is built the same way as
        /// the Q cell but has its own Id suffix "tdCell2HeaderD".
        /// </summary>
        public virtual MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderDElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // Like the Q cell, this cell is visible only when Type equals 2, so both columns
            // appear or disappear together for a given item.
            MVCViewTableCell item1 = new MVCViewTableCell(){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell2HeaderD", rowIdxEnvelopeItemRepeater),CssClass = "Width20",
                            IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => object.Equals(((ValueNodeBase<Nullable<ContractDetailEnvelopeContentTypeDataContract>,INode>)((ValueNodeBase<ReplyEnvelopeItemModel,INode>)item).Value.Type).Value, (ContractDetailEnvelopeContentTypeDataContract)2)),
                  ParentElement = parent,
				}                ;
                    // The child collection is created before the span is added, as in the Q cell.
                    item1.ChildElements = new MVCViewElementCollection<MVCViewElement>();					
                MVCViewSpan element2 = InitializeDocumentQElement(item1, item, rowIdxEnvelopeItemRepeater);
                        (item1.ChildElements).Add(element2);

                return item1;
}
        /// <summary>
        /// Creates a span with the fixed text "Document". Its Id is "spnDocumentQ_" plus the row
        /// index, so row 2 gives "spnDocumentQ_2".
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentQElement( MVCViewElement parent , ReplyEnvelopeItemModelValueNode item , int rowIdxEnvelopeItemRepeater)
{					
            // HelpText, Title and Text share this one wrapper.
            StringValueWrapper documentEntityName = new StringValueWrapper("Document");
                    MVCViewSpan item1 = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDocumentQ@"){ Controller = (MVCControllerBase)this, 
                          Id = string.Format("spnDocumentQ_{0}", rowIdxEnvelopeItemRepeater),
				        ParentElement = parent,
				        HelpText = documentEntityName,
                        Title = documentEntityName,
                        Text = documentEntityName,
				    };

                 // This is the same formatted-text handling as the other spans, emitting
                 // data-sentencevalues only for a StringFormatValueWrapper.
                 if (item1.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<object>();
                        var sentence = item1.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> st in sentence.Values)
                        sentenceValues.Add(new
                       {
                           AlternateValue = String.Empty,
                           Value = st.HasValue ? st.Value : string.Empty
                       });
                        item1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                return item1;
}
	}	


}
