/*
 * Builds the view-element tree for rows of the request amendment changes table, one call chain per
 * repeater row and index. Each row builder creates an MVCViewTableRow, then two cells: the first
 * holds an icon image (plus for an added warranty document, cross for a removed one) and the
 * second holds a span whose text puts the row's NewValue into a sentence. Every builder takes the
 * parent element, the row's RequestAmendmentDetailModelValueNode and the row index, and passes the
 * element it has just created as the parent of the next one, so the ParentElement links and the
 * index-suffixed Ids match all the way down the tree. All methods are virtual, so a subclass can
 * override any one builder without touching the others.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.MvcLib.Controllers.Charts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.EntityLayout;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLine.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creation of the element: spnTheContractDocument0WasRemovedGen
        /// <summary>
        public virtual MVCViewSpan InitializeTheContractDocument0WasRemovedGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The title wrapper fills {0} in the sentence with the row's NewValue, and HelpText
            // and Title share this one instance while Text gets its own wrapper built the same
            // way. item.Value is cast to RequestAmendmentDetailModelGenerated, so a node holding
            // any other type throws InvalidCastException here.
            var title = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The contract document {0} was removed"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            // The Id ends with rowIdxRepeaterChanges, which keeps it apart from the same span in
            // other rows, so row 3 gets "spnTheContractDocument0WasRemovedGen_3". Two calls with
            // the same index produce the same Id.
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheContractDocument0WasRemovedGen@")
            {
                Controller = this,
                Id = string.Format("spnTheContractDocument0WasRemovedGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = title,
                Title = title,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The contract document {0} was removed"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                }
            };
            if (elem.Text is StringFormatValueWrapper)
            {
                // The list has one entry per {0} placeholder: "other" stays empty and "var" holds
                // NewValue as text, or an empty string when NewValue has no value. For a document
                // named Specs.pdf the list holds a single object whose var is "Specs.pdf".
                var sentence = new List<object>()
                {
                    new {other = string.Empty, var = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}
                };
                // The list is serialized into the data-sentencevalues attribute, so the rendered
                // span carries the raw substitution values as well as the formatted sentence.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            return elem;
        }
        #region Repeater : rptRepeaterChanges 
        /// <summary>
        /// Creation of the element: trAddedWarrantyDocument element repetition
        /// <summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row's Id is the full path of table, repeater and row plus the index, and the
            // cell and image Ids add segments to it. Row 0's icon therefore gets
            // "..._trAddedWarrantyDocument_0_tdCell1_imgImgAdded".
            var elem = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cells are built only after the row exists because each cell builder receives the
            // row as its parent. The order of this collection sets the column order: the icon cell
            // comes first, then the text cell.
            elem.Cells = new MVCViewTableCellCollection()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1Element(elem, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell2Element(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var elem = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The first cell has a single child, the plus icon, and it is built with this cell as
            // its parent and the same item and index.
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1ImgAddedElement(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        /// <summary>
        /// Creation of the element: imgImgAdded
        /// <summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell1ImgAddedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // GenerateContentUrl turns the relative content path, passed as written with
            // backslashes, into the URL stored in Source. This image does not read from item, so
            // every added-document row shows the same icon.
            var elem = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell1_imgImgAdded", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"))
            };

            return elem;
        }

        /// <summary>
        /// The second cell wraps the sentence span, which is the only part of the row that shows
        /// data from item.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedWarrantyDocumentAddedWarrantyDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var elem = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedWarrantyDocument_trAddedWarrantyDocument_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The span's Id gets only the row index, not the cell path, so its uniqueness rests on
            // the span name plus the index.
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeAddedANewWarrantyDocument0GenElement(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        /// <summary>
        /// Creation of the element: spnAddedANewWarrantyDocument0Gen
        /// <summary>
        public virtual MVCViewSpan InitializeAddedANewWarrantyDocument0GenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This is the same pattern as the removed-contract span, with the format "Added a new
            // warranty document: {0}" and again the row's NewValue as the only value.
            var title = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Added a new warranty document: {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
            };
            // For row 2 the Id is "spnAddedANewWarrantyDocument0Gen_2". Controller and
            // ParentElement link the span to this controller and to the cell that contains it.
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnAddedANewWarrantyDocument0Gen@")
            {
                Controller = this,
                Id = string.Format("spnAddedANewWarrantyDocument0Gen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = title,
                Title = title,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Added a new warranty document: {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue })
                }
            };
            if (elem.Text is StringFormatValueWrapper)
            {
                // When NewValue has no value, "var" becomes an empty string and the attribute is
                // still written, so the attribute is present whether or not the value is set.
                var sentence = new List<object>()
                {
                    new {other = string.Empty, var = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}
                };
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
            }
            return elem;
        }

        /// <summary>
        /// Creation of the element: trRemovedWarrantyDocument element repetition
        /// <summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The removed-warranty row has the same shape as the added row, but its Ids use the
            // rpteRemovedWarrantyDocument and trRemovedWarrantyDocument segments. An added row and
            // a removed row with the same index therefore get different Ids.
            var elem = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedWarrantyDocument_trRemovedWarrantyDocument_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell order here matches the added-document row, with the icon first and the text
            // second, so both kinds of row have the same columns.
            elem.Cells = new MVCViewTableCellCollection()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell1Element(elem, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell2Element(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id of this first cell is the row's Id with "_tdCell1" added, and it holds only
            // the cross icon.
            var elem = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedWarrantyDocument_trRemovedWarrantyDocument_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell1ImgRemovedElement(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        /// <summary>
        /// Creation of the element: imgImgRemoved
        /// <summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell1ImgRemovedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cross icon comes from a fixed content path, and item is passed in but not read,
            // so every removed row shows the same image.
            var elem = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedWarrantyDocument_trRemovedWarrantyDocument_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"))
            };

            return elem;
        }

        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedWarrantyDocumentRemovedWarrantyDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell gets the row's Id with "_tdCell2" added, and its only child is the
            // sentence for the removed warranty document.
            var elem = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedWarrantyDocument_trRemovedWarrantyDocument_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // InitializeTheWarrantyDocument0WasRemovedGenElement receives this cell as its parent,
            // together with the same item and row index, so its Id and ParentElement follow the
            // same rules as the other spans.
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeTheWarrantyDocument0WasRemovedGenElement(elem, item, rowIdxRepeaterChanges)
            };

            return elem;
        }

        #endregion Element : rptRepeaterChanges
    }

}
