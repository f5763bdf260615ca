/*
 * Builds the view-element tree for one entry of the amendment changes repeater, as a table row
 * reporting a change to a request field: Intermedium Decimal Places, Totals Decimal Places or
 * Require Submission Of Samples. Each row method creates an MVCViewTableRow and calls a first-cell
 * method, which adds a pencil icon image, and a second-cell method. For the two decimal-place
 * fields, the second cell holds a span with a sentence giving the new value. Every method passes
 * the element it just created down as parent, together with the change item and the repeater row
 * index. The row index is appended to each element Id so that ids stay distinct across repeated
 * rows, and every method is public and virtual, so a derived controller can replace any single
 * element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Community.Contracts.Contracting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Creates the row for an Intermedium Decimal Places change and fills it with two cells.
        /// The index goes into the Id, so index 2 gives an Id ending in
        /// "_trChangedIntermediumDecimalPlaces_2". The row is created before its cells so that it
        /// can be handed to each cell method as parent, which makes each cell's ParentElement point
        /// back at this row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            
            result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            // Cells has to exist before the Add calls below, and the order of those calls sets the
            // order in the collection: the icon cell first, then the text cell.
            result.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell trChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlaces = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlaces);
            
            MVCViewTableCell trChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlaces = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlaces);

        
return result;
        }
        

        /// <summary>
        /// Builds the first cell of the row, whose only child is the change icon. item and the
        /// index are passed on so the image Id can be built from the same index as the cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell1IntermediumDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The child collection is created before the image is added; this cell holds only that
            // one child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            

            MVCViewImage tdCell1IntermediumDecimalPlacesImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(tdCell1IntermediumDecimalPlacesImgChange);

        
return result;
        }
        

        /// <summary>
        /// Creates the pencil icon image. item is not read here; only rowIdxRepeaterChanges goes
        /// into the Id, which is the parent cell's Id plus "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell1IntermediumDecimalPlacesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            
            // The image, row and cell elements all pass null to their constructors, unlike the
            // span, which passes a key string. Source is built by base.GenerateContentUrl from a
            // relative path under Images\BusinessItemIcons.
            result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell1IntermediumDecimalPlaces_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

        
return result;
        }
        

        /// <summary>
        /// Builds the second cell, which holds the span describing the new value. Its Id differs
        /// from the first cell's Id only in the final tdCell2 segment.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedIntermediumDecimalPlacesChangedIntermediumDecimalPlacesCell2IntermediumDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedIntermediumDecimalPlaces_trChangedIntermediumDecimalPlaces_{0}_tdCell2IntermediumDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            

            // The span's Id does not follow the fdsChangesP2Gen_ path used by the row and cells.
            // It is "spnTheDocument0IntermediumDecimalPlacesGen_" followed by the index, for
            // example "spnTheDocument0IntermediumDecimalPlacesGen_2".
            MVCViewSpan spnTheDocument0IntermediumDecimalPlacesGen = this.InitializeTheDocument0IntermediumDecimalPlacesGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheDocument0IntermediumDecimalPlacesGen);

        
return result;
        }
        

        /// <summary>
        /// Creates the span that tells the user the field was changed, with the new value filled
        /// into the {0} slot of a fixed English sentence.
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0IntermediumDecimalPlacesGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewSpan result;
            
            // helpText pairs the sentence format with item.Value.NewValue as its only value, so
            // the shown text comes from the change item at format time. The same wrapper instance
            // is assigned to both HelpText and Title below, while Text gets its own wrapper with
            // identical content.
            StringFormatValueWrapper helpText = new StringFormatValueWrapper {         FormatString = new StringValueWrapper("The request's field Intermedium Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue})};
            // The constructor argument is a key string ending in "@", built from the view path and
            // the span name.
            result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0IntermediumDecimalPlacesGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0IntermediumDecimalPlacesGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new StringFormatValueWrapper {         FormatString = new StringValueWrapper("The request's field Intermedium Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue})}
            };
            // When Text is a StringFormatValueWrapper, the sentence values are also written into
            // the data-sentencevalues attribute, so they are present in the rendered markup
            // alongside the formatted text.
            if (result.Text is StringFormatValueWrapper) {
                
                List<Object> values = new List<Object>();
                // Each entry is a tuple of an empty first string and the new value as text. When
                // NewValue has no value, the second string is empty rather than the result of
                // ToString. For a new value of 4, the list holds one tuple ("", "4").
                values.Add(new Tuple<String, String>(String.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
                // The list has exactly one entry, matching the single {0} placeholder in the
                // sentence. JsonHelper.SerializeToHtmlAttribute turns it into an attribute value.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
            }

        
return result;
        }
        

        /// <summary>
        /// Builds the row for a Totals Decimal Places change in the same way as the Intermedium
        /// Decimal Places row. Only the field segment in the Ids and the cell methods called
        /// differ, so index 0 gives an Id ending in "_trChangedTotalsDecimalPlaces_0".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            
            result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            // The collection is created before the two cells are added, and the add order puts the
            // icon cell before the text cell.
            result.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell trChangedTotalsDecimalPlacesCell1TotalsDecimalPlaces = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedTotalsDecimalPlacesCell1TotalsDecimalPlaces);
            
            MVCViewTableCell trChangedTotalsDecimalPlacesCell2TotalsDecimalPlaces = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell2TotalsDecimalPlacesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedTotalsDecimalPlacesCell2TotalsDecimalPlaces);

        
return result;
        }
        

        /// <summary>
        /// Builds the icon cell for the Totals Decimal Places row. The row is its parent, and the
        /// cell in turn is passed as parent to the image method.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell1TotalsDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // This cell holds a single child, the change icon.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            

            MVCViewImage tdCell1TotalsDecimalPlacesImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(tdCell1TotalsDecimalPlacesImgChange);

        
return result;
        }
        

        /// <summary>
        /// Creates the same pencil icon as the other rows. Only the Id, which comes from the Totals
        /// Decimal Places cell Id plus "_imgImgChange", distinguishes it, and item is not read.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell1TotalsDecimalPlacesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            
            result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell1TotalsDecimalPlaces_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

        
return result;
        }
        

        /// <summary>
        /// Builds the text cell for the Totals Decimal Places row; its only child is the span with
        /// the change sentence.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedTotalsDecimalPlacesChangedTotalsDecimalPlacesCell2TotalsDecimalPlacesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedTotalsDecimalPlaces_trChangedTotalsDecimalPlaces_{0}_tdCell2TotalsDecimalPlaces", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            

            // The span Id is "spnTheDocument0TotalsDecimalPlacesGen_" followed by the index,
            // outside the fdsChangesP2Gen_ path.
            MVCViewSpan spnTheDocument0TotalsDecimalPlacesGen = this.InitializeTheDocument0TotalsDecimalPlacesGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheDocument0TotalsDecimalPlacesGen);

        
return result;
        }
        

        /// <summary>
        /// Creates the Totals Decimal Places change sentence. It mirrors the Intermedium span, with
        /// only the field name in the sentence, the key string and the Id changed.
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0TotalsDecimalPlacesGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewSpan result;
            
            // One wrapper instance serves as both HelpText and Title. Text gets a separate wrapper
            // with the same format and the same single value, item.Value.NewValue.
            StringFormatValueWrapper helpText = new StringFormatValueWrapper {         FormatString = new StringValueWrapper("The request's field Totals Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue})};
            result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0TotalsDecimalPlacesGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDocument0TotalsDecimalPlacesGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new StringFormatValueWrapper {         FormatString = new StringValueWrapper("The request's field Totals Decimal Places was changed to {0}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.NewValue})}
            };
            // When Text is a StringFormatValueWrapper, the new value is copied into the
            // data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper) {
                
                List<Object> values = new List<Object>();
                // The tuple's second string is NewValue's text, or an empty string when NewValue
                // has no value. For example, a value of 2 gives ("", "2"), and a missing value
                // gives ("", "").
                values.Add(new Tuple<String, String>(String.Empty, item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty));
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(values);
            }

        
return result;
        }
        

        /// <summary>
        /// Builds the row for a Require Submission Of Samples change, with an icon cell and a
        /// second cell produced by the Cell2 method for this field. The index goes into the Id,
        /// giving for example "_trChangedRequireSubmissionOfSamples_5" for index 5.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            
            result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            
            // The icon cell is added first and the second cell after it, following the same order
            // as the decimal-place rows.
            result.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell trChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamples = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamples);
            
            MVCViewTableCell trChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamples = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamplesElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(trChangedRequireSubmissionOfSamplesCell2RequireSubmissionOfSamples);

        
return result;
        }
        

        /// <summary>
        /// Builds the icon cell for the Require Submission Of Samples row and passes itself as
        /// parent to the image method.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell1RequireSubmissionOfSamples", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // This cell's only child is the change icon.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            

            MVCViewImage tdCell1RequireSubmissionOfSamplesImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(tdCell1RequireSubmissionOfSamplesImgChange);

        
return result;
        }
        

        /// <summary>
        /// Creates the pencil icon for the Require Submission Of Samples row. item is passed but
        /// not read, and the Id is the cell Id plus "_imgImgChange".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedRequireSubmissionOfSamplesChangedRequireSubmissionOfSamplesCell1RequireSubmissionOfSamplesImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            
            // Source uses the same content path as the other two icons, so all three change kinds
            // in this class show the same image.
            result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequireSubmissionOfSamples_trChangedRequireSubmissionOfSamples_{0}_tdCell1RequireSubmissionOfSamples_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
            };

        
return result;
        }
    }
}
