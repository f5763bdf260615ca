/*
 * Builds part of a view-element tree for a table of modification documents: a header cell holding
 * a "Detail" span, and a row whose single cell holds a repeater over Model.ModificationDocuments.
 * The header cell, the Detail span, the repeater row, its cell and the repeater are each stored in
 * a field and built only while that field is null, so calling their initializers again reuses
 * them. Each element is created with its parent link set and is then added to its parent's cell or
 * child collection. The repeater's creator builds one table row per document, with a name cell, a
 * description cell and a link cell, and puts the row index into every element id. Spans whose text
 * is a StringFormatValueWrapper also get a data-sentencevalues attribute listing their format
 * values.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
    {
        /// <summary>
        /// Builds the third header cell of the files table and puts the Detail span in it. It sets
        /// the same 20% width as the third cell of each document row.
        /// </summary>
        public virtual void InitializeModificationFieldSetModificationFilesRowHeaderCell3Element()
        {
            // The null check makes the call idempotent, so the cell is built and the span is added
            // to it at most once.
            if (_fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3 == null)
            {
                _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsModificationFieldSet_tblModificationFiles_trRowHeader_tdCell3"                    
                };
                
                _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3.Width = new Unit("20%");
                // Only the child-to-parent link is set here; this method does not add the cell to
                // the header row's collection.
                _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3.ParentElement = _fdsModificationFieldSetTblModificationFilesTrRowHeader;
                _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The cell field must already be assigned when this runs, because the span reads
                // its ParentElement from that field. If the span were built first, it would keep a
                // null parent, since the span's guard stops it from being rebuilt.
                InitializeDocumentDetailElement();
                _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3.ChildElements.Add(_spnDocumentDetail);
            }
        }
        
        
        /// <summary>
        /// Creates the Detail header span once, with its help text, title and text all set from one
        /// shared wrapper instance.
        /// </summary>
        public virtual void InitializeDocumentDetailElement()
        {
            if (_spnDocumentDetail == null)
            {
                var propertyValue0 = new StringValueWrapper("Detail");
                _spnDocumentDetail = new MVCViewSpan("Community.Tendering.ContractDetailModificationView.spnDocumentDetail")
                {
                    Controller = this,
                    Id = "spnDocumentDetail",
                    ParentElement = _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3,
                            
                   HelpText = propertyValue0, Title = propertyValue0, Text = propertyValue0};

                
                // Property Text attributes sentence
                if (_spnDocumentDetail.Text is StringFormatValueWrapper)
                {
                    // Turns each format value into a key/value entry with an empty key. A value
                    // that is not set becomes an empty string, so values ("Files", not set) give
                    // two entries with the values "Files" and "".
                    var list = new List<Object>(); 
                    
                    var changeValues = _spnDocumentDetail.Text as StringFormatValueWrapper;
                    foreach(var item in changeValues.Values)
                    {
                        list.Add(new { Key = String.Empty, Value = item.HasValue ? item.Value : String.Empty});
                    }

                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute, so its text
                    // can sit inside the element's HTML attribute.
                    _spnDocumentDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                
            }
        }
        
    
        /// <summary>
        /// Builds the table row that carries the documents repeater. Its parent link points at the
        /// files table, but the row is not added to any of the table's collections here.
        /// </summary>
        public virtual void InitializeModificationFieldSetModificationFilesModificationFilesRepeaterElement()
        {
            if (_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater == null)
            {
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsModificationFieldSet_tblModificationFiles_trModificationFilesRepeater",
                    ParentElement = _fdsModificationFieldSetTblModificationFiles
                };
                
                // The Cells collection has to exist before the cell initializer's result is added
                // to it.
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater.Cells = new MVCViewTableCellCollection();
                InitializeModificationFieldSetModificationFilesModificationFilesRepeaterCell1Element();
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater.Cells.Add(_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of the repeater row, which holds the attachments repeater.
        /// </summary>
        public virtual void InitializeModificationFieldSetModificationFilesModificationFilesRepeaterCell1Element()
        {
            if (_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1 == null)
            {
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsModificationFieldSet_tblModificationFiles_trModificationFilesRepeater_tdCell1",
                    ParentElement = _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater
                };
                
            // These steps are inside the null check, even though they are not indented to match. A
            // repeat call therefore neither resets the child list nor adds the repeater a second
            // time.
            _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeModificationFieldSetModificationFilesModificationFilesRepeaterCell1AttachmentsRepeaterElement();
            _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1.ChildElements.Add(_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater);
            }
        }
        
        /// <summary>
        /// Sets up the repeater over the modification documents: its value source, how each
        /// document row is created, and the model node's link back to this view element.
        /// </summary>
        public virtual void InitializeModificationFieldSetModificationFilesModificationFilesRepeaterCell1AttachmentsRepeaterElement()
        {
            if (_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater == null)
            {
                // ValueNode reads Model.ModificationDocuments each time it is invoked. The element
                // creator below receives the collection as it stands when this method runs.
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "fdsModificationFieldSet_tblModificationFiles_trModificationFilesRepeater_tdCell1_rptAttachmentsRepeater",
                    ValueNode = () => {return Model.ModificationDocuments;},
                    CssClass = "WidgetTable",
                    ParentElement = _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1
                };
                
                // The creator is called with a row index and a document node. It wraps the
                // document row as repeater element, then item, then table row, each linked to the
                // one before.
                _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<DocumentModelValueNode, DocumentModel>(Model.ModificationDocuments, 
                        (rowIdxAttachmentsRepeater, item) => {
                            var rptAttachmentRepeaterRow = new MVCViewRepeaterElement(_fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater, rowIdxAttachmentsRepeater, null)
                            {
                                Controller = this
                            };        
                            
                            // The item's parent is set and the item is added to the row element's
                            // Items before any content is added, so the document row below gets a
                            // fully linked parent.
                            var repItemAttachmentsRepeater = new MVCViewRepeaterElementItem(rptAttachmentRepeaterRow, null);
                            repItemAttachmentsRepeater.ParentElement = rptAttachmentRepeaterRow;
                            rptAttachmentRepeaterRow.Items.Add(repItemAttachmentsRepeater);
                            
                            // The row index becomes part of every id inside the row. For example,
                            // index 2 gives "trModificationDocumentsRow_2",
                            // "trModificationDocumentsRow_2_tdCell1" and "spnDocumentNameValue_2".
                            var trModificationDocuments = InitializeModificationDocumentsRowElement(repItemAttachmentsRepeater, item, rowIdxAttachmentsRepeater);
                            repItemAttachmentsRepeater.Elements.Add(trModificationDocuments);
 
                            return rptAttachmentRepeaterRow;
                        
                    });
                
                // A node identifier is attached only when the collection exists and is enabled.
                // Its name is the repeater's Id, which ties the model node to this view element.
                if((Model.ModificationDocuments != null) && Model.ModificationDocuments.IsEnabled) 
                { 
                    var nodeId = new MVCViewElementNodeIdentifier(Model.ModificationDocuments);
                    nodeId.Name = "fdsModificationFieldSet_tblModificationFiles_trModificationFilesRepeater_tdCell1_rptAttachmentsRepeater";
                    Model.ModificationDocuments.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Builds a fresh row for one document on every call, with no field caching. Its three
        /// cells are added in order with widths of 40%, 40% and 20%, which together cover the full
        /// row.
        /// </summary>
        public virtual MVCViewTableRow InitializeModificationDocumentsRowElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var trModificationDocumentsRow = new MVCViewTableRow(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"trModificationDocumentsRow_{rowIdxAttachmentsRepeater}",                    
            };
            trModificationDocumentsRow.CssClass = "WidgetTableBorderSolidStyle";
            trModificationDocumentsRow.Cells = new MVCViewTableCellCollection();
            
            // Each cell receives the row as its parent and the same item and index, so the ids of
            // all the cells share the row's suffix.
            var tdModificationDocumentsRowCell1 = InitializeModificationDocumentsRowCell1Element(trModificationDocumentsRow, item, rowIdxAttachmentsRepeater);
            trModificationDocumentsRow.Cells.Add(tdModificationDocumentsRowCell1);
            
            var tdModificationDocumentsRowCell2 = InitializeModificationDocumentsRowCell2Element(trModificationDocumentsRow, item, rowIdxAttachmentsRepeater);
            trModificationDocumentsRow.Cells.Add(tdModificationDocumentsRowCell2);
            
            var tdModificationDocumentsRowCell3 = InitializeModificationDocumentsRowCell3Element(trModificationDocumentsRow, item, rowIdxAttachmentsRepeater);
            trModificationDocumentsRow.Cells.Add(tdModificationDocumentsRowCell3);
            
            return trModificationDocumentsRow;            
        }
        
        /// <summary>
        /// Builds the first cell of a document row. It has a bottom border and contains the
        /// document name span.
        /// </summary>
        public virtual MVCViewTableCell InitializeModificationDocumentsRowCell1Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var tdModificationDocumentsRowCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"trModificationDocumentsRow_{rowIdxAttachmentsRepeater}_tdCell1"                    
            };
            tdModificationDocumentsRowCell1.CssClass = "WidgetTableBottomBorder";
            
            tdModificationDocumentsRowCell1.Width = new Unit("40%");
            tdModificationDocumentsRowCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spanDocumentNameValueCell1 = InitializeDocumentNameValueElement(tdModificationDocumentsRowCell1, item, rowIdxAttachmentsRepeater);
            tdModificationDocumentsRowCell1.ChildElements.Add(spanDocumentNameValueCell1);
            
            return tdModificationDocumentsRowCell1;            
        }
        
        /// <summary>
        /// Builds the span that shows a document's name, with an id unique to its row index.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentNameValueElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var spanDocumentNameValue = new MVCViewSpan(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"spnDocumentNameValue_{rowIdxAttachmentsRepeater}",                            
            };
            // The span's text is the Name wrapper only when both the document node and its Name
            // have a value. Otherwise the text is null.
            spanDocumentNameValue.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            
            // Property Text attributes sentence
            if (spanDocumentNameValue.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>(); 
                
                var changeValues = spanDocumentNameValue.Text as StringFormatValueWrapper;
                foreach(var val in changeValues.Values)
                {
                    // Values that are not set are written as empty strings, so the list keeps one
                    // entry for each format value and keeps their order.
                    list.Add(new { Key = String.Empty, Value = val.HasValue ? val.Value : String.Empty});
                }

                spanDocumentNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            
            return spanDocumentNameValue;            
        }
        
        /// <summary>
        /// Builds the second cell of a document row, with the same border style and 40% width as
        /// the first cell. It contains the description span.
        /// </summary>
        public virtual MVCViewTableCell InitializeModificationDocumentsRowCell2Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var tdModificationDocumentsRowCell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"trModificationDocumentsRow_{rowIdxAttachmentsRepeater}_tdCell2"                    
            };
            tdModificationDocumentsRowCell2.CssClass = "WidgetTableBottomBorder";
            
            tdModificationDocumentsRowCell2.Width = new Unit("40%");
            tdModificationDocumentsRowCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spanDocumentDescriptionValueCell2 = InitializeDocumentDescriptionValueElement(tdModificationDocumentsRowCell2, item, rowIdxAttachmentsRepeater);
            tdModificationDocumentsRowCell2.ChildElements.Add(spanDocumentDescriptionValueCell2);
            
            return tdModificationDocumentsRowCell2;            
        }

        
        /// <summary>
        /// Builds the span that shows the document's description, following the same rules as the
        /// name span.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentDescriptionValueElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var spanDocumentDescriptionValue = new MVCViewSpan(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"spnDocumentDescriptionValue_{rowIdxAttachmentsRepeater}",                            
            };
            // The text is null unless both the document node and its Description have a value.
            spanDocumentDescriptionValue.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            
            // Property Text attributes sentence
            if (spanDocumentDescriptionValue.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>(); 
                
                var changeValues = spanDocumentDescriptionValue.Text as StringFormatValueWrapper;
                foreach(var val in changeValues.Values)
                {
                    // Each format value becomes an entry with an empty key, and a value that is
                    // not set becomes an empty string.
                    list.Add(new { Key = String.Empty, Value = val.HasValue ? val.Value : String.Empty});
                }

                spanDocumentDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            
            return spanDocumentDescriptionValue;            
        }
        
        /// <summary>
        /// Builds the third cell of a document row at 20% width, matching the Detail header cell.
        /// It contains the link element built for the same document and row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeModificationDocumentsRowCell3Element(MVCViewElement parent, DocumentModelValueNode item, int rowIdxAttachmentsRepeater)
        {
            var tdModificationDocumentsRowCell3 = new MVCViewTableCell(null)
            {
                Controller = this,
                ParentElement = parent,
                Id = $"trModificationDocumentsRow_{rowIdxAttachmentsRepeater}_tdCell3"                    
            };
            tdModificationDocumentsRowCell3.CssClass = "WidgetTableBottomBorder";
            
            tdModificationDocumentsRowCell3.Width = new Unit("20%");
            tdModificationDocumentsRowCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var hlViewAttachmentDetailLinkCell3 = InitializeViewAttachmentDetailLinkElement(tdModificationDocumentsRowCell3, item, rowIdxAttachmentsRepeater);
            tdModificationDocumentsRowCell3.ChildElements.Add(hlViewAttachmentDetailLinkCell3);
            
            return tdModificationDocumentsRowCell3;            
        }

    }
}
