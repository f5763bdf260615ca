/*
 * Builds the view elements for one row of a repeater over amendment changes, each taking the
 * parent element, the change item and the repeater row index. Row builders create a table row and
 * call two cell builders, passing the row as parent; cell builders then call image or span
 * builders, passing the cell as parent, so each child's ParentElement is the element it is added
 * to. Every element id embeds rowIdxRepeaterChanges, so the same element in different repeater
 * rows gets a distinct id. Span visibility is a lambda that captures the item, so NewValue is read
 * whenever the delegate is run rather than copied at construction. Text spans also copy the values
 * of a formattable sentence into a data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Interfaces;
    using Fenlalio.Translator.Services.Contracts;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        
        /// <summary>
        /// Builds the span shown when the changed field's new value is exactly "True"; for row
        /// index 3 its id is "spnRenewableContractTrue_3". The comparison goes through
        /// object.Equals, which for strings is ordinal and case-sensitive, so "true" or "TRUE"
        /// leave the span hidden. A null NewValue.Value also just yields false, with no exception.
        /// </summary>
        public virtual MVCViewSpan InitializeRenewableContractTrueElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance serves as help text, title and text, so all three always carry
            // the same sentence.
            StringValueWrapper sentence = new StringValueWrapper("RenewableContract set to true");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnRenewableContractTrue@")
                        {
                                    Controller = this, 
                                    Id = string.Format("spnRenewableContractTrue_{0}", rowIdxRepeaterChanges), 
                                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(item.Value.NewValue.Value, "True"))), 
                                    ParentElement = parent, 
                                    HelpText = sentence, 
                                    Title = sentence, 
                                    Text = sentence};
            // This block runs only when Text is a StringFormatValueWrapper. It builds one entry
            // per format value, in the order the values are enumerated, and serializes the list
            // into an HTML attribute. For example, two values where the first holds "5" and the
            // second has none give two entries: {Id "", Value "5"} and {Id "", Value ""}.
            if ((result.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper formattable = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formattable.Values)
                {
                    // A value with no HasValue becomes an empty string instead of being skipped,
                    // so the attribute keeps one entry per format position. The Id of each entry
                    // is always empty here.
                    sentenceValues.Add(new {Id=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Counterpart of the true span, visible only when the new value is exactly "False". With
        /// both spans present, exactly one is visible for "True" or "False". Any other string,
        /// including a different casing or null, hides both.
        /// </summary>
        public virtual MVCViewSpan InitializeRenewableContractFalseElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            StringValueWrapper sentence = new StringValueWrapper("RenewableContract set to false");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnRenewableContractFalse@")
                        {
                                    Controller = this, 
                                    Id = string.Format("spnRenewableContractFalse_{0}", rowIdxRepeaterChanges), 
                                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(item.Value.NewValue.Value, "False"))), 
                                    ParentElement = parent, 
                                    HelpText = sentence, 
                                    Title = sentence, 
                                    Text = sentence};
            // Same format-value copying as in the true span, so both spans expose
            // data-sentencevalues in the same shape when their text is formattable.
            if ((result.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper formattable = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formattable.Values)
                {
                    sentenceValues.Add(new {Id=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the two-cell row for a change of the base price flag. The icon cell is added
        /// before the text cell, so swapping the calls swaps the column order. For row index 2 the
        /// row id ends in "_trChangedDefineBasePrice_2", and each cell id appends its own suffix
        /// after that index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            // The cell collection is created here, before any Add call. Assigning a new collection
            // after the adds would discard the cells already added.
            result.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as parent, so each cell's ParentElement is the row that
            // holds it.
            MVCViewTableCell td = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(td);
            MVCViewTableCell td2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(td2);
            return result;
        }
        
        /// <summary>
        /// Builds the first cell, whose only child is the change icon. For row index 2 its id is
        /// the row id followed by "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell1", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            // ChildElements is assigned before the image is added to it, because the cell is built
            // from scratch in this method.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage viewImage = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(viewImage);
            return result;
        }
        
        /// <summary>
        /// Builds the pencil icon image. Its path is relative and uses backslashes, and
        /// GenerateContentUrl turns it into the Source URL. The base price and minimum price rows
        /// use the same file, so changing it here does not change the other row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                                    ParentElement = parent, 
                                    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return result;
        }
        
        /// <summary>
        /// Builds the text cell. It holds both the Yes and the No span, and only their visibility
        /// delegates decide which one shows for the current value.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineBasePriceChangedDefineBasePriceCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineBasePrice_trChangedDefineBasePrice_{0}_tdCell2", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            // The Yes span is added before the No span, which fixes their order in the cell even
            // though at most one is visible.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan viewSpan = this.InitializeDefineBaseYesElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(viewSpan);
            MVCViewSpan viewSpan2 = this.InitializeDefineBaseNoElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(viewSpan2);
            return result;
        }
        
        /// <summary>
        /// Builds the span shown when the base price flag becomes true. Unlike the renewable
        /// contract spans, it lowercases the new value first, so "True", "TRUE" and "true" all
        /// match. The lowercasing needs NewValue.Value to be non-null whenever the visibility
        /// delegate is run.
        /// </summary>
        public virtual MVCViewSpan InitializeDefineBaseYesElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            StringValueWrapper sentence = new StringValueWrapper("The request\'s field Define Base Price was changed to YES");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnDefineBaseYes@")
                        {
                                    Controller = this, 
                                    Id = string.Format("spnDefineBaseYes_{0}", rowIdxRepeaterChanges), 
                                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(item.Value.NewValue.Value.ToLower(), "true"))), 
                                    ParentElement = parent, 
                                    HelpText = sentence, 
                                    Title = sentence, 
                                    Text = sentence};
            // Same format-value copying as the other spans; with a plain StringValueWrapper text
            // no data-sentencevalues attribute is set.
            if ((result.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper formattable = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formattable.Values)
                {
                    sentenceValues.Add(new {Id=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Counterpart of the Yes span, visible when the lowercased new value is "false". For
        /// "True" or "False" in any casing, exactly one of the pair shows; for any other string,
        /// neither does.
        /// </summary>
        public virtual MVCViewSpan InitializeDefineBaseNoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence is fixed text here, so the span content does not depend on the item;
            // only its visibility does.
            StringValueWrapper sentence = new StringValueWrapper("The request\'s field Define Base Price was changed to NO");
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnDefineBaseNo@")
                        {
                                    Controller = this, 
                                    Id = string.Format("spnDefineBaseNo_{0}", rowIdxRepeaterChanges), 
                                    IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(object.Equals(item.Value.NewValue.Value.ToLower(), "false"))), 
                                    ParentElement = parent, 
                                    HelpText = sentence, 
                                    Title = sentence, 
                                    Text = sentence};
            // Copies each format value, or an empty string for missing ones, into
            // data-sentencevalues, keeping one entry per value.
            if ((result.Text is StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                StringFormatValueWrapper formattable = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in formattable.Values)
                {
                    sentenceValues.Add(new {Id=string.Empty, Value=value.HasValue ? value.Value : string.Empty});
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Same two-cell row layout as the base price row, with "rpteChangedDefineMinimumPrice" in
        /// every id. The row and cell ids therefore stay distinct from the base price row's ids
        /// even at the same row index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            // The collection is created before the adds, as in the base price row.
            result.Cells = new MVCViewTableCellCollection();
            // The icon cell is added first so the icon column comes before the text column.
            MVCViewTableCell td = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(td);
            MVCViewTableCell td2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(td2);
            return result;
        }
        
        /// <summary>
        /// Builds the icon cell for the minimum price row. Its id follows the same pattern, the row
        /// id with "_tdCell1" appended.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell1", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage viewImage = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(viewImage);
            return result;
        }
        
        /// <summary>
        /// Builds the same pencil icon as the base price row, with an id scoped to the minimum
        /// price row and the repeater index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), 
                                    ParentElement = parent, 
                                    Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return result;
        }
        
        /// <summary>
        /// Builds the text cell for the minimum price row. Unlike the base price text cell, it
        /// holds a single span, passing the cell as parent and the same item and row index. Whether
        /// that span is shown is decided inside the span builder it calls.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDefineMinimumPriceChangedDefineMinimumPriceCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null)
                        {
                                    Controller = this, 
                                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDefineMinimumPrice_trChangedDefineMinimumPrice_{0}_tdCell2", rowIdxRepeaterChanges), 
                                    ParentElement = parent};
            // The child collection is created before the single span is added, so the cell always
            // ends up with exactly one child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan viewSpan = this.InitializeTheRequestsFieldDefineMinimumPGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(viewSpan);
            return result;
        }
    }
}
