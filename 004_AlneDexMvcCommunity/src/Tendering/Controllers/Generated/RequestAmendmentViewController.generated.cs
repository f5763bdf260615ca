using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Business;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Class RequestAmendmentViewControllerGenerated

    
    /// <summary>
    /// Represents a ViewController that performs all of the business logic for an instance of a page.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated: CommunityControllerBase<RequestAmendmentViewModel>
    {    
        #region Elements

        /// <summary>
        /// Initializes the span element 'spnTheRequestsFieldMinimumPriceWaGen_{0}'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewSpan InitializeTheRequestsFieldMinimumPriceWaGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // The same wrapper instance serves as both HelpText and Title, so the tooltip and
                // the help text always read alike. Text gets a separate wrapper built from the
                // same format string and value, so a wording change must be made in both literals
                // or the visible sentence will drift from its tooltip.
                var helpTextStringFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's field Minimum Price was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }};
                // The trailing "@" on the resource key is kept as written; the row index goes only
                // into Id, so each repeater row gets a distinct element id while sharing one
                // resource key.
                var spanTheRequestsFieldMinimumPriceWaGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsFieldMinimumPriceWaGen@")  
                {  
                    Controller = this,  
                    Id = string.Format("spnTheRequestsFieldMinimumPriceWaGen_{0}",rowIdxRepeaterChanges), 
                    ParentElement = parent,
                    HelpText = helpTextStringFormat1, 
                    Title = helpTextStringFormat1, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's field Minimum Price was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }}
                };
                // Only the Text wrapper feeds the data attribute. HelpText and Title get no
                // matching values for the scripts.
                var attr0 = spanTheRequestsFieldMinimumPriceWaGenElement.Text;
                // Text is assigned a StringFormatValueWrapper a few lines above, so this test
                // always passes here. It only matters if an override or later edit puts another
                // kind of wrapper in Text; in that case the span is rendered without
                // data-sentencevalues.
                if (attr0 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper attr0Cast)
                {
                    // The attribute gets one pair per {0} placeholder in the sentence, in
                    // placeholder order, with an empty key. A new value that has none is written
                    // as an empty string rather than left out, so the list length always matches
                    // the placeholder count the page's scripts expect.
                    var values = new List<object>() { new System.Collections.Generic.KeyValuePair<string, string>(string.Empty,item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)};

                    // The values are serialized for an HTML attribute, not as plain JSON, because
                    // they come from the amended request and are placed straight into markup. A
                    // price of 1500 yields a single pair whose value is "1500"; a cleared price
                    // yields a single pair whose value is "".
                    spanTheRequestsFieldMinimumPriceWaGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                } 
                
                return spanTheRequestsFieldMinimumPriceWaGenElement;
        }
        
        /// <summary>
        /// Initializes the table row element 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // The row passes null as its resource key, so it has no text of its own; its
                // content comes wholly from the two cells added below. Cells are added in order:
                // the icon cell first, the sentence cell second. Swapping the two calls swaps the
                // columns.
                var trChangedAllowVisitsToThePlaceOfWorkElement = new MVCViewTableRow((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}",rowIdxRepeaterChanges), 
                    ParentElement = parent,
                    Cells = new MVCViewTableCellCollection()
                };
                // Both cells receive the row as parent and the same item and row index. Their ids
                // therefore carry the same index suffix as the row, which keeps ids unique across
                // repeater rows.
                var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkElement(trChangedAllowVisitsToThePlaceOfWorkElement, item, rowIdxRepeaterChanges);
                trChangedAllowVisitsToThePlaceOfWorkElement.Cells.Add(cell1);
                var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell2AdditionalInformationElement(trChangedAllowVisitsToThePlaceOfWorkElement, item, rowIdxRepeaterChanges);
                trChangedAllowVisitsToThePlaceOfWorkElement.Cells.Add(cell2);



                return trChangedAllowVisitsToThePlaceOfWorkElement;
        }
        
                
        /// <summary>
        /// Initializes the table cell 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // Every id here is the row id with a suffix, so a change to the row's id pattern
                // must be repeated in each child's format string.
                var tdCell1AllowVisitsToThePlaceOfWorkElement = new MVCViewTableCell((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; 
                
                // The icon cell holds exactly one child, the change icon, and does not depend on
                // the item's value.
                var imgChangeAllowVisitsToThePlaceOfWorkElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkImgChangeElement(tdCell1AllowVisitsToThePlaceOfWorkElement, item, rowIdxRepeaterChanges);
                tdCell1AllowVisitsToThePlaceOfWorkElement.ChildElements.Add(imgChangeAllowVisitsToThePlaceOfWorkElement);
                return tdCell1AllowVisitsToThePlaceOfWorkElement;
        }
        
        /// <summary>
        /// Initializes the image element 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork_imgImgChange'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell1AllowVisitsToThePlaceOfWorkImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // The icon path is resolved through GenerateContentUrl with backslashes, exactly
                // as given; both change rows use this same pencil icon, so editing it here does
                // not affect the due-date row.
                var imgImgChangeAllowVisitsToThePlaceOfWorkElement = new MVCViewImage((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell1AllowVisitsToThePlaceOfWork_imgImgChange",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };     
                return imgImgChangeAllowVisitsToThePlaceOfWorkElement;
        }
        
                
        /// <summary>
        /// Initializes the table cell 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell2AdditionalInformation'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedAllowVisitsToThePlaceOfWorkChangedAllowVisitsToThePlaceOfWorkCell2AdditionalInformationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // The sentence cell holds only the span built below; the new value reaches the
                // page only through that span.
                var tdCell2AdditionalInformationElement = new MVCViewTableCell((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedAllowVisitsToThePlaceOfWork_trChangedAllowVisitsToThePlaceOfWork_{0}_tdCell2AdditionalInformation",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; 
                
                var theDocument0AllowVisitsToThePlaceOfWorkGenElement = InitializeTheDocument0AllowVisitsToThePlaceOfWorkGenElement(tdCell2AdditionalInformationElement, item, rowIdxRepeaterChanges);
                tdCell2AdditionalInformationElement.ChildElements.Add(theDocument0AllowVisitsToThePlaceOfWorkGenElement);
                return tdCell2AdditionalInformationElement;
        }
        
        /// <summary>
        /// Initializes the span element 'spnTheDocument0AllowVisitsToThePlaceOfWorkGen_{0}'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewSpan InitializeTheDocument0AllowVisitsToThePlaceOfWorkGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // Same pattern as the minimum price sentence. The new value is put raw into {0},
                // with no formatting, so what is shown is whatever NewValue holds as a string.
                var helpTextStringFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's field Allow Visits To The Place Of Work was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }};
                var spanTheDocument0AllowVisitsToThePlaceOfWorkGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDocument0AllowVisitsToThePlaceOfWorkGen@")  
                {  
                    Controller = this,  
                    Id = string.Format("spnTheDocument0AllowVisitsToThePlaceOfWorkGen_{0}",rowIdxRepeaterChanges), 
                    ParentElement = parent,
                    HelpText = helpTextStringFormat1, 
                    Title = helpTextStringFormat1, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The request's field Allow Visits To The Place Of Work was changed to {0}"), Values = new CustomList<IValueWrapper<string>> { item.Value.NewValue }}
                };
                var attr0 = spanTheDocument0AllowVisitsToThePlaceOfWorkGenElement.Text;
                if (attr0 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper attr0Cast)
                {
                    // When NewValue has no value, the pair value is an empty string, but the pair
                    // is still emitted so the scripts see one entry for the single placeholder.
                    var values = new List<object>() { new System.Collections.Generic.KeyValuePair<string, string>(string.Empty,item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty)};

                    // The attribute name data-sentencevalues must match the name used by the three
                    // sentence spans, since the page's scripts look each span up by that name.
                    spanTheDocument0AllowVisitsToThePlaceOfWorkGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                } 
                
                return spanTheDocument0AllowVisitsToThePlaceOfWorkGenElement;
        }
        
                
        /// <summary>
        /// Initializes the table row element 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // Same two-cell layout as the visits-allowed row: the icon first, then the
                // sentence. The ids differ only by their "DueDateForVisits" segment and the row
                // index.
                var trChangedDueDateForVisitsElement = new MVCViewTableRow((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}",rowIdxRepeaterChanges), 
                    ParentElement = parent,
                    Cells = new MVCViewTableCellCollection()
                };
                // The child ids are built from the same row index, so ids stay unique per repeater
                // row.
                var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1Element(trChangedDueDateForVisitsElement, item, rowIdxRepeaterChanges);
                trChangedDueDateForVisitsElement.Cells.Add(cell1);
                var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell2Element(trChangedDueDateForVisitsElement, item, rowIdxRepeaterChanges);
                trChangedDueDateForVisitsElement.Cells.Add(cell2);



                return trChangedDueDateForVisitsElement;
        }
        
                
        /// <summary>
        /// Initializes the table cell 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // This cell's id ends in a plain "tdCell1", not a field name as in the other row;
                // scripts or styles that target it must use this exact suffix.
                var tdCell1Element = new MVCViewTableCell((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; 
                
                var imgChangeDueDateForVisitsElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1ImgChangeElement(tdCell1Element, item, rowIdxRepeaterChanges);
                tdCell1Element.ChildElements.Add(imgChangeDueDateForVisitsElement);
                return tdCell1Element;
        }
        
        /// <summary>
        /// Initializes the image element 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1_imgImgChange'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // The icon here is separate from the one in the visits-allowed row and carries its
                // own id, even though it points at the same image.
                var imgImgChangeElement = new MVCViewImage((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell1_imgImgChange",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                };     
                return imgImgChangeElement;
        }
        
                
        /// <summary>
        /// Initializes the table cell 'fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell2'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueDateForVisitsChangedDueDateForVisitsCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // Holds only the due-date sentence span.
                var tdCell2Element = new MVCViewTableCell((string)null)
                {  
                    Controller = this,  
                    Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueDateForVisits_trChangedDueDateForVisits_{0}_tdCell2",rowIdxRepeaterChanges), 
                    ParentElement = parent,                
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                }; 
                
                var theDueDateForVisitsGenElement = InitializeTheDueDateForVisitsGenElement(tdCell2Element, item, rowIdxRepeaterChanges);
                tdCell2Element.ChildElements.Add(theDueDateForVisitsGenElement);
                return tdCell2Element;
        }
        
        /// <summary>
        /// Initializes the span element 'spnTheDueDateForVisitsGen_{0}'
        /// </summary>
        /// <param name="parent">The parent element of the element</param>
        ///<param name="item">The Value of the value node associated with the element</param>
        ///<param name="rowIdxRepeaterChanges">The index of the row in the repeater repeaterChanges that is used to initialize the necessary element model</param>
        public virtual MVCViewSpan InitializeTheDueDateForVisitsGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
                // Unlike the other two sentences, the date goes through
                // FormatToHowLongDateTimePattern before it is put into {0}, so the sentence shows
                // the formatted text, not the raw stored value. The Text wrapper calls the helper
                // again, so both wrappers must keep using the same helper to stay consistent.
                var helpTextStringFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The Due Date For Visits was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {this.FormatToHowLongDateTimePattern(item.Value.NewValue)}};
                var spanTheDueDateForVisitsGenElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDueDateForVisitsGen@")  
                {  
                    Controller = this,  
                    Id = string.Format("spnTheDueDateForVisitsGen_{0}",rowIdxRepeaterChanges), 
                    ParentElement = parent,
                    HelpText = helpTextStringFormat1, 
                    Title = helpTextStringFormat1, 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("The Due Date For Visits was changed to {0}"), Values = new CustomList<IValueWrapper<string>> {this.FormatToHowLongDateTimePattern(item.Value.NewValue)}}
                };
                // As in the other spans, the attribute is set only when Text is a
                // StringFormatValueWrapper, which the initializer above guarantees.
                var attr0 = spanTheDueDateForVisitsGenElement.Text;
                if (attr0 is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper attr0Cast)
                {
                    // FormatToHowLongDateTimePattern runs once for the HasValue test and again for
                    // Value, so the attribute holds the same formatted date the visible sentence
                    // shows. If that helper depended on state that changed between calls, the
                    // attribute and the sentence could disagree.
                    var values = new List<object>() { new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, this.FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? this.FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty)};

                    // The attribute carries the formatted date, not the raw value, so scripts
                    // reading it get the same text the user sees.
                    spanTheDueDateForVisitsGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
                } 
                
                return spanTheDueDateForVisitsGenElement;
        }
        
        #endregion
        
    }
    
    #endregion
}
