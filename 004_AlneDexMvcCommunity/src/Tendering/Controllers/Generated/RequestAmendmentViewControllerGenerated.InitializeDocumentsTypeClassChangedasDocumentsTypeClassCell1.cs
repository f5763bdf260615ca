/*
 * Builds the view elements for one entry of a repeater listing amendment changes, where each entry
 * can become a two-cell table row with a pencil icon in the first cell and a sentence about a
 * changed field in the second. Control flows downward: a row method creates the row and adds cell
 * 1 and then cell 2, each cell method creates its cell and adds one child from a further method,
 * and every element is returned to its caller, which attaches it. Each method receives the parent
 * element, the same AmendmentNoticeDetailModelValueNode item and the repeater row index. Every
 * element id embeds that index, so repeated rows get distinct ids. The document type sentence, the
 * document type class sentence and the comply-with-minimal-purchase row all follow this pattern.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using ServicesContracts = Fenlalio.CommonLibrary.Services.Contracts;
    using Models = global::AlneDex.Mvc.Community.Tendering.Models;
    using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Builds the icon cell for the document type change entry; for rowIdxRepeaterChanges = 2
        /// its id ends in "_trChangedasDocumentsTypeClass_2_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Table cells and images are constructed with null, while spans get a dotted key;
            // ParentElement is set here so the cell is already linked to its row before its
            // children are built.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // A new empty child collection is assigned before Add is called, so the cell holds
            // exactly the one image added next.
            _tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell itself is passed as parent, so the image's ParentElement points back to
            // this cell; item and the index are passed through unchanged.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1ImgChangeElement(_tdCell1, item, rowIdxRepeaterChanges);
            _tdCell1.ChildElements.Add(_imgImgChange);
            return _tdCell1;
        }
        
        /// <summary>
        /// Builds the pencil icon image; its id is the owning cell's id plus "_imgImgChange", so
        /// the two ids stay matched per row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell1ImgChangeElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source is the URL returned by GenerateContentUrl for the relative path, which uses
            // backslashes; all three image methods here pass this same path.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return _imgImgChange;
        }
        
        /// <summary>
        /// Builds the text cell for the document type change entry, the second column next to the
        /// icon cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedHasDocumentsTypeClassChangedasDocumentsTypeClassCell2Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedHasDocumentsTypeClass_trChangedasDocumentsTypeClass_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            _tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span comes from its own method, so overriding that method alone changes the
            // sentence without touching the cell.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpnTheRequestsFieldHasDocumentsTypeClassGen = this.InitializeTheRequestsFieldHasDocumentsTypeClassGenElement(_tdCell2, item, rowIdxRepeaterChanges);
            _tdCell2.ChildElements.Add(_spnSpnTheRequestsFieldHasDocumentsTypeClassGen);
            return _tdCell2;
        }
        
        /// <summary>
        /// Builds the sentence span for a Document Type change, reading OldValue and NewValue from
        /// item.Value both as format arguments and as raw values for an HTML data attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldHasDocumentsTypeClassGenElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper is shared by HelpText and Title; its Values list pairs {0} with OldValue
            // and {1} with NewValue, so reordering the array would invert the sentence.
            StringFormatValueWrapper _spnSpnTheRequestsFieldHasDocumentsTypeClassGenFormatString1 = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The modification’s field Document Type was changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})
            };
            // Text gets a second, separately built wrapper with the same format string and values,
            // so HelpText and Title share one instance while Text has its own; the span id uses
            // only the short name, e.g. "spnTheRequestsFieldHasDocumentsTypeClassGen_4" for row 4.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpnTheRequestsFieldHasDocumentsTypeClassGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldHasDocumentsTypeClassGen@")
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnTheRequestsFieldHasDocumentsTypeClassGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = _spnSpnTheRequestsFieldHasDocumentsTypeClassGenFormatString1,
                Title = _spnSpnTheRequestsFieldHasDocumentsTypeClassGenFormatString1,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The modification’s field Document Type was changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                item.Value.OldValue,
                                item.Value.NewValue})
                }
            };
            // Text was assigned a StringFormatValueWrapper just above, so in this method the
            // branch runs and the data attribute is always written.
            if ((_spnSpnTheRequestsFieldHasDocumentsTypeClassGen.Text is StringFormatValueWrapper))
            {
                // One anonymous object per placeholder, in the same order as Values, each with an
                // empty key; a value with no HasValue becomes an empty string, so old "A" and new
                // "B" yield two entries whose value fields are "A" and "B".
                List<object> _data_sentencevalues = new List<object>() {
                            new {
                                    key = string.Empty,
                                    value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)
                                },
                            new {
                                    key = string.Empty,
                                    value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)
                                }
                        };
                // The list is passed to JsonHelper.SerializeToHtmlAttribute and the result is
                // stored under "data-sentencevalues" on the span.
                _spnSpnTheRequestsFieldHasDocumentsTypeClassGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_data_sentencevalues);
            }
            // The span is returned to the text cell method, which adds it as the cell's only
            // child.
            return _spnSpnTheRequestsFieldHasDocumentsTypeClassGen;
        }
        
        /// <summary>
        /// Builds the row for a document type class change: a fresh cell collection, then the icon
        /// cell, then the text cell, each given this row as parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trChangedDocumentsTypeClass = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The collection is assigned before either Add, and the add order sets the column
            // order: icon first, sentence second.
            _trChangedDocumentsTypeClass.Cells = new MVCViewTableCellCollection();
            // Both cells receive the same item and row index, so their ids share the
            // "_trChangedDocumentsTypeClass_{index}" prefix.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1TdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1Element(_trChangedDocumentsTypeClass, item, rowIdxRepeaterChanges);
            _trChangedDocumentsTypeClass.Cells.Add(_tdCell1TdCell1);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell2TdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell2Element(_trChangedDocumentsTypeClass, item, rowIdxRepeaterChanges);
            _trChangedDocumentsTypeClass.Cells.Add(_tdCell2TdCell1);
            return _trChangedDocumentsTypeClass;
        }
        
        /// <summary>
        /// Builds the icon cell of the document type class row; its id is the row id plus
        /// "_tdCell1", so row 0 gives "..._trChangedDocumentsTypeClass_0_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Empty collection first, so the single image added below is the cell's only child.
            _tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1ImgChangeElement(_tdCell1, item, rowIdxRepeaterChanges);
            _tdCell1.ChildElements.Add(_imgImgChange);
            return _tdCell1;
        }
        
        /// <summary>
        /// Builds the pencil icon for the document type class row, identical to the other image
        /// methods except for its id prefix.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell1ImgChangeElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return _imgImgChange;
        }
        
        /// <summary>
        /// Builds the text cell of the document type class row, holding the span from
        /// InitializeTheRequestsFieldDocumentsTypeClasstGenElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDocumentsTypeClassChangedDocumentsTypeClassCell2Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDocumentsTypeClass_trChangedDocumentsTypeClass_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            _tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is the span's parent, and the span is added as the cell's only child.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpnTheRequestsFieldDocumentsTypeClasstGen = this.InitializeTheRequestsFieldDocumentsTypeClasstGenElement(_tdCell2, item, rowIdxRepeaterChanges);
            _tdCell2.ChildElements.Add(_spnSpnTheRequestsFieldDocumentsTypeClasstGen);
            return _tdCell2;
        }
        
        /// <summary>
        /// Builds the sentence span for a Document type class change, in the same way as the
        /// Document Type span but with a different format string, span key and id.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsFieldDocumentsTypeClasstGenElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Shared by HelpText and Title; {0} takes OldValue and {1} takes NewValue, in that
            // order.
            StringFormatValueWrapper _spnSpnTheRequestsFieldDocumentsTypeClasstGenFormatString1 = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The modification field “Document type class” changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue})
            };
            // Text is a separate wrapper built from the same format string and values; the id is
            // "spnTheRequestsFieldDocumentsTypeClasstGen_" plus the row index, so it does not
            // repeat the cell's long prefix.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSpnTheRequestsFieldDocumentsTypeClasstGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldDocumentsTypeClasstGen@")
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("spnTheRequestsFieldDocumentsTypeClasstGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = _spnSpnTheRequestsFieldDocumentsTypeClasstGenFormatString1,
                Title = _spnSpnTheRequestsFieldDocumentsTypeClasstGenFormatString1,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The modification field “Document type class” changed from {0} to {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                item.Value.OldValue,
                                item.Value.NewValue})
                }
            };
            // Text was just set to a StringFormatValueWrapper, so this branch runs each time the
            // method is called.
            if ((_spnSpnTheRequestsFieldDocumentsTypeClasstGen.Text is StringFormatValueWrapper))
            {
                // Two entries in placeholder order with empty keys; a missing value becomes an
                // empty string, so old absent and new "X" yield values "" and "X".
                List<object> _data_sentencevalues = new List<object>() {
                            new {
                                    key = string.Empty,
                                    value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)
                                },
                            new {
                                    key = string.Empty,
                                    value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)
                                }
                        };
                // The serialized list is stored as the span's data-sentencevalues attribute,
                // alongside the formatted Text.
                _spnSpnTheRequestsFieldDocumentsTypeClasstGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_data_sentencevalues);
            }
            // Returned to the text cell method, which attaches it.
            return _spnSpnTheRequestsFieldDocumentsTypeClasstGen;
        }
        
        /// <summary>
        /// Builds the row for a comply-with-minimal-purchase change; like the other rows it adds
        /// cell 1 and then cell 2, with this row as parent of both.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trChangedComplyWithMinimalPurchaseRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // Cells must exist before the two Add calls that follow; the add order fixes the icon
            // as the first column.
            _trChangedComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();
            // Cell 1 carries the icon; cell 2, added next, comes from its own overridable method
            // and receives the same item and index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1TdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1Element(_trChangedComplyWithMinimalPurchaseRow, item, rowIdxRepeaterChanges);
            _trChangedComplyWithMinimalPurchaseRow.Cells.Add(_tdCell1TdCell1);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell2TdCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell2Element(_trChangedComplyWithMinimalPurchaseRow, item, rowIdxRepeaterChanges);
            _trChangedComplyWithMinimalPurchaseRow.Cells.Add(_tdCell2TdCell1);
            return _trChangedComplyWithMinimalPurchaseRow;
        }
        
        /// <summary>
        /// Builds the icon cell of the minimal purchase row; its id is the row id plus "_tdCell1",
        /// keeping each row's cell ids unique by index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1Element(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // An empty collection is assigned so the image added next is the cell's only child.
            _tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1ImgChangeElement(_tdCell1, item, rowIdxRepeaterChanges);
            _tdCell1.ChildElements.Add(_imgImgChange);
            return _tdCell1;
        }
        
        /// <summary>
        /// Builds the pencil icon for the minimal purchase row, using the same image path as the
        /// other rows and the cell id plus "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedComplyWithMinimalPurchaseChangedComplyWithMinimalPurchaseRowCell1ImgChangeElement(MVCViewElement parent, Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgImgChange = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
            {
                Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedComplyWithMinimalPurchase_trChangedComplyWithMinimalPurchaseRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return _imgImgChange;
        }
    }
}
