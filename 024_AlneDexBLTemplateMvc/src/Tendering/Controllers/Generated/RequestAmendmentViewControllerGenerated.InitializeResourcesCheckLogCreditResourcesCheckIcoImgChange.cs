/*
 * Builds the view elements that show, for one row of the changes repeater, that a budget-origin
 * check field changed value. Each Initialize method creates one element, links it to this
 * controller and to the parent passed in, and gives it an id that embeds the row index. It then
 * calls the initializers for its children, passing itself as their parent along with the same item
 * and row index, and adds each returned child to its own collection. The Credit Resources Check
 * and Own Resources Check chains have the same shape: a row holds an icon cell with a pencil image
 * and a message cell with a span whose sentence is filled from the item's old and new values.
 * Every initializer is public and virtual, so a derived controller can override how any single
 * element is built.
 */
#pragma warning disable 0169, 0108
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Utilities.Wrapper;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel> {
        /// <summary>
        /// Generator method for the image-type element: imgImgChange
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Ids follow the element's nesting path and embed the repeater row index, so repeated
            // rows never share an id. For row 2, this image's id ends in
            // "_trCreditResourcesCheckLog_2_tdCreditResourcesCheckIco_imgImgChange".
            MVCViewImage control = new MVCViewImage(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // result and control point to the same object, so the Source assigned below is part of
            // the returned image.
            MVCViewImage result = control;
            
            // CommonLibrary.ViewElements.MVCViewImage
            control.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            
            // The image is not added to the parent here; the calling cell initializer adds it to
            // its own ChildElements.
            return result;
        }

        /// <summary>
        /// Generator method for the cell-type element: tdCreditResourcesCheckMsgElement
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Message cell for the Credit Resources Check row. It builds and attaches its span,
            // but attaching the cell itself to the row is left to the caller.
            MVCViewTableCell control = new MVCViewTableCell(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesCheckEl_trCreditResourcesCheckLog_{0}_tdCreditResourcesCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The ChildElements collection must be assigned before any child is added, because the
            // cast on the add line below relies on this instance.
            MVCViewTableCell result = control;
            
            // CommonLibrary.ViewElements.MVCViewCompositeElement
            control.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell becomes the span's parent, and the same item and row index flow down, so
            // the sentence and id match this change record. The cast to CustomList succeeds only
            // because of the collection assigned just above; assigning another collection type
            // there would throw InvalidCastException.
            MVCViewSpan childspnCreditResourcesCheckText = InitializeCreditResourcesCheckTextElement(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)control.ChildElements).Add(childspnCreditResourcesCheckText);
            
            return result;
        }
        
        /// <summary>
        /// Generator method for the span-type element: spnCreditResourcesCheckTextElement
        /// </summary>
        public virtual MVCViewSpan InitializeCreditResourcesCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This single wrapper is shared by HelpText and Title. Text below gets a separately
            // built wrapper with the same format string and the same two value wrappers, old value
            // for {0} and new value for {1}.
            var stringDataText = new StringFormatValueWrapper{
                FormatString = new StringValueWrapper("The budget origin field \'Credit Resources Check\' changed from \'{0}\' to \'{1}\'")
                ,Values = new CustomList<IValueWrapper<string>>(
                    item.Value.OldValue,
                    item.Value.NewValue
                )
            };
            // Unlike the cell and image ids, the span id uses a short form, for example
            // "spnCreditResourcesCheckText_2" for row 2. It is still unique per row for this span.
            MVCViewSpan control = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnCreditResourcesCheckText@") {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("spnCreditResourcesCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = stringDataText,
                Title = stringDataText,
                Text = new StringFormatValueWrapper{
                    FormatString = new StringValueWrapper("The budget origin field \'Credit Resources Check\' changed from \'{0}\' to \'{1}\'")
                    ,Values = new CustomList<IValueWrapper<string>>(
                        item.Value.OldValue,
                        item.Value.NewValue
                    )
                },
            };
            // Attributes are set on the control after result is taken; since both are the same
            // object, the returned span carries them.
            MVCViewSpan result = control;
            
            // CommonLibrary.ViewElements.MVCViewSpan
            if(control.Text is StringFormatValueWrapper) {
                // Text was just assigned a StringFormatValueWrapper, so this branch runs for every
                // span built here. Each format argument becomes an entry with an empty SetName and
                // a Value string. Value is the wrapped value's ToString when HasValue is true,
                // otherwise an empty string, so a missing old value gives Value "" rather than
                // null.
                var _attrSentenceValues = new System.Collections.Generic.List<object>{
                    new{SetName=string.Empty,Value=item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
                    new{SetName=string.Empty,Value=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                };
                // JsonHelper serializes the entries into the data-sentencevalues HTML attribute.
                // The old value comes first and the new value second, matching the {0} and {1}
                // placeholders of the sentence.
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attrSentenceValues);
            }
            
            // The returned span is added by
            // InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesCheckElCreditResourcesCheckLogCreditResourcesCheckMsgElement
            // to its cell.
            return result;
        }

        /// <summary>
        /// Generator method for the tr-type element: trOwnResourcesCheckLogElement
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Row for an Own Resources Check change. Its id embeds the row index the same way, for
            // example "..._trOwnResourcesCheckLog_5" for row 5.
            MVCViewTableRow control = new MVCViewTableRow(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Cells must be created before the two cells are added below, since the adds cast this
            // instance to CustomList.
            MVCViewTableRow result = control;
            
            // CommonLibrary.ViewElements.Elements.MVCViewTableRow
            control.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first and the message cell second; this add order is the
            // column order of the row. Both cells receive this row as parent and the same item and
            // row index.
            MVCViewTableCell tdOwnResourcesCheckIcoControl = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoElement(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewTableCell>)control.Cells).Add(tdOwnResourcesCheckIcoControl);
            
            MVCViewTableCell tdOwnResourcesCheckMsgControl = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckMsgElement(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewTableCell>)control.Cells).Add(tdOwnResourcesCheckMsgControl);
            
            // The row is returned without being attached; the caller adds it to its own container.
            return result;
        }
        
        /// <summary>
        /// Generator method for the cell-type element: tdOwnResourcesCheckIcoElement
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Icon cell for the Own Resources Check row. Its only child is the pencil image built
            // below.
            MVCViewTableCell control = new MVCViewTableCell(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            MVCViewTableCell result = control;
            
            // CommonLibrary.ViewElements.MVCViewCompositeElement
            control.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image takes this cell as parent and is appended to the ChildElements collection
            // created just above.
            MVCViewImage childimgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoImgChangeElement(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)control.ChildElements).Add(childimgImgChange);
            
            return result;
        }
        
        /// <summary>
        /// Generator method for the image-type element: imgImgChange
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Same pencil image as the credit resources icon; only the id path differs, with
            // rpteOwnResourcesCheckEl and trOwnResourcesCheckLog in place of their credit
            // counterparts.
            MVCViewImage control = new MVCViewImage(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            MVCViewImage result = control;
            
            // CommonLibrary.ViewElements.MVCViewImage
            control.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));
            
            return result;
        }

        /// <summary>
        /// Generator method for the cell-type element: tdOwnResourcesCheckMsgElement
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesCheckElOwnResourcesCheckLogOwnResourcesCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Message cell for the Own Resources Check row; its single child is the sentence span.
            MVCViewTableCell control = new MVCViewTableCell(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesCheckEl_trOwnResourcesCheckLog_{0}_tdOwnResourcesCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            MVCViewTableCell result = control;
            
            // CommonLibrary.ViewElements.MVCViewCompositeElement
            control.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span gets this cell as parent and the same item, so its old and new values come
            // from the change record that produced the row.
            MVCViewSpan childspnOwnResourcesCheckText = InitializeOwnResourcesCheckTextElement(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewElement>)control.ChildElements).Add(childspnOwnResourcesCheckText);
            
            return result;
        }
        
        /// <summary>
        /// Generator method for the span-type element: spnOwnResourcesCheckTextElement
        /// </summary>
        public virtual MVCViewSpan InitializeOwnResourcesCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Same sentence pattern as the credit span, naming 'Own Resources Check'. This
            // instance is shared by HelpText and Title, while Text below gets its own equal
            // wrapper.
            var stringDataText = new StringFormatValueWrapper{
                FormatString = new StringValueWrapper("The budget origin field \'Own Resources Check\' changed from \'{0}\' to \'{1}\'")
                ,Values = new CustomList<IValueWrapper<string>>(
                    item.Value.OldValue,
                    item.Value.NewValue
                )
            };
            // Short-form id, for example "spnOwnResourcesCheckText_0" for the first row.
            MVCViewSpan control = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnOwnResourcesCheckText@") {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("spnOwnResourcesCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = stringDataText,
                Title = stringDataText,
                Text = new StringFormatValueWrapper{
                    FormatString = new StringValueWrapper("The budget origin field \'Own Resources Check\' changed from \'{0}\' to \'{1}\'")
                    ,Values = new CustomList<IValueWrapper<string>>(
                        item.Value.OldValue,
                        item.Value.NewValue
                    )
                },
            };
            MVCViewSpan result = control;
            
            // CommonLibrary.ViewElements.MVCViewSpan
            if(control.Text is StringFormatValueWrapper) {
                // Empty-value rule as in the credit span: an absent old or new value is sent as an
                // empty string, in the order old then new.
                var _attrSentenceValues = new System.Collections.Generic.List<object>{
                    new{SetName=string.Empty,Value=item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty},
                    new{SetName=string.Empty,Value=item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                };
                // The serialized list lands in data-sentencevalues on this span only; the cell and
                // row carry no such attribute.
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_attrSentenceValues);
            }
            
            return result;
        }

        /// <summary>
        /// Generator method for the tr-type element: trChangedSubmissionAlsoInPaperElement
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Row for the ChangedSubmissionAlsoInPaper entry. Its id path sits under
            // rpteChangedAllowNegotiation and embeds the row index like the other rows.
            MVCViewTableRow control = new MVCViewTableRow(null) {
                // CommonLibrary.ViewElements.MVCViewElement
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowNegotiation_trChangedSubmissionAlsoInPaper_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            MVCViewTableRow result = control;
            
            // CommonLibrary.ViewElements.Elements.MVCViewTableRow
            control.Cells = new MVCViewTableCellCollection();
            // The first cell is built by the Cell1 initializer with this row as parent and added
            // first, making it the left column.
            MVCViewTableCell control1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell1Element(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewTableCell>)control.Cells).Add(control1);
            
            // The second cell is added after the first, so it renders as the next column.
            MVCViewTableCell control2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowNegotiationChangedSubmissionAlsoInPaperCell2Element(control, item, rowIdxRepeaterChanges);
            ((CustomList<MVCViewTableCell>)control.Cells).Add(control2);
            
            // The completed row, with both cells attached, is returned for the caller to add to
            // its container.
            return result;
        }
    }
}
