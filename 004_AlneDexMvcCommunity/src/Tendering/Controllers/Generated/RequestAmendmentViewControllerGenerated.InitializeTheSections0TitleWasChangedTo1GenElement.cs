using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Based class for the 'Community.Tendering.RequestAmendmentView' controller
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// This method clones the 'The section's {0} title was changed to {1}' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewSpan InitializeTheSections0TitleWasChangedTo1GenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This wrapper instance is shared by HelpText and Title. Text is given its own
            // instance built from the same format and values, so changing the sentence means
            // editing both copies the same way.
            StringFormatValueWrapper wrapper;

            // construct the "Text" as StringFormatValueWrapper. The constructor has no parameters
            // and all wrapper's properties are set manually.
            wrapper = new StringFormatValueWrapper()
            {
                // the string format for the current StringFormatValueWrapper instance
                FormatString = new StringValueWrapper(@"The section's {0} title was changed to {1} "),
                // the values of the StringFormatValueWrapper instance
                Values = new CustomList<IValueWrapper<string>>(item.Value.TargetOutlineId, item.Value.NewValue)
            };
            
            // construct the MVCViewSpan element named "The section's {0} title was changed to {1}" 
            // which has id = "Community.Tendering.RequestAmendmentView.spnTheSections0TitleWasChangedTo1Gen@", 
            // inner text = "The section's {0} title was changed to {1}" and its parent element is spnTheSections0TitleWasChangedTo1Gen_0
            MVCViewSpan run = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheSections0TitleWasChangedTo1Gen@")
            { 
                Controller = this, 
                Id = string.Format("spnTheSections0TitleWasChangedTo1Gen_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element  
                HelpText = wrapper, //the help text of the element (shown as tooltip message)
                Title = wrapper, //the title of the element
            
                // the inner text of the element
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"The section's {0} title was changed to {1} "),
                    Values = new CustomList<IValueWrapper<string>>(item.Value.TargetOutlineId, item.Value.NewValue)
                }


            };
            // This list is built from the item's raw values rather than from the wrapper, so it
            // must list the same fields, in the same order, as the Values given to Text.
            List<object> sentenceValues;
            // The values are attached only when the inner text is a format wrapper. Text is
            // assigned a StringFormatValueWrapper just above, so this branch runs for this span.
            if (run.Text is StringFormatValueWrapper)
            {
                // The two entries must stay in the same order as the placeholders: the first fills
                // {0} with TargetOutlineId and the second fills {1} with NewValue. A value whose
                // HasValue is false becomes an empty string, so the list always has exactly two
                // entries and the positions never shift. For example, outline 12 renamed with no
                // new value gives values "12" and "".
                sentenceValues = new List<object>() {new { key = string.Empty, value = !item.Value.TargetOutlineId.HasValue ? string.Empty : item.Value.TargetOutlineId.Value.ToString()}, 
                    new { key = string.Empty, value = !item.Value.NewValue.HasValue ? string.Empty : item.Value.NewValue.Value.ToString() }};

                // The JSON goes into the data-sentencevalues attribute so the sentence can be
                // translated and filled in with these values. Each entry has an empty key, so only
                // its position ties it to a placeholder.
                run.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues as object);
            }

            // this element has no child elements and must be returned from the initialize's method
            return run;
        }
        /// <summary>
        /// This method clones the 'No question was found' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableRow element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_@" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_0
            MVCViewTableRow run = new MVCViewTableRow(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The cell collection must exist before any cell is added. The order of the Add calls
            // below sets the column order: icon first, sentence second.
            run.Cells = new MVCViewTableCellCollection();

            #region Add Cells

            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            MVCViewTableCell cell = InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element(run, item, rowIdxRepeaterChanges);
            // Cell 1 holds the pencil icon. Its id extends this row's id, so for row 3 it is
            // "..._trChangedLine_3_tdCell1".
            run.Cells.Add(cell);
                    
            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            cell = InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element(run, item, rowIdxRepeaterChanges);
            // Cell 2 holds the "The line {0} was edited" sentence. Reusing the cell variable is
            // fine, because each cell is added before the variable is overwritten.
            run.Cells.Add(cell);


            #endregion

            // The row is returned with both cells already attached, and each cell's ParentElement
            // already points to it.
            return run;
        }
        /// <summary>
        /// This method clones the 'Cell1' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableCell element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_@_tdCell1" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_0_tdCell1 
            MVCViewTableCell run = new MVCViewTableCell(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell1", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The child collection is created here and filled just after, so the cell never
            // reaches the caller without one.
            run.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Add ChildElements

            // child elements are initialized via the method MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the child elements collection of the current element 
            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement(run, item, rowIdxRepeaterChanges);
            // The icon is the only child of this cell.
            run.ChildElements.Add(childElement0);


            #endregion

            // The cell is returned with its parent already set to the row that was passed in.
            return run;
        }
        /// <summary>
        /// This method clones the 'img_change' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the Image element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_@_tdCell1_imgImgChange" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_0_tdCell1_imgImgChange 
            MVCViewImage run = new MVCViewImage(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
                
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };




            // this element has no child elements and must be returned from the initialize's method
            return run;
        }
        /// <summary>
        /// This method clones the 'Cell2' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableCell element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_@_tdCell2" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_0_tdCell2 
            MVCViewTableCell run = new MVCViewTableCell(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell2", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The child collection must exist before the sentence span is added.
            run.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Add ChildElements

            // child elements are initialized via the method MVCViewSpan InitializeTheLine0WasEditedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the child elements collection of the current element 
            MVCViewSpan childElement0 = InitializeTheLine0WasEditedGenElement(run, item, rowIdxRepeaterChanges);
            // The sentence span is the only child. Its id takes the row index alone, for example
            // "spnTheLine0WasEditedGen_3", not the cell's id.
            run.ChildElements.Add(childElement0);


            #endregion

            // The cell is returned with its single sentence child attached.
            return run;
        }
        /// <summary>
        /// This method clones the 'The line {0} was edited' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewSpan InitializeTheLine0WasEditedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As with the section title sentence, HelpText and Title share this instance, while
            // Text gets a separate one with the same format and values.
            StringFormatValueWrapper wrapper;

            // construct the "Text" as StringFormatValueWrapper. The constructor has no parameters
            // and all wrapper's properties are set manually.
            wrapper = new StringFormatValueWrapper()
            {
                // the string format for the current StringFormatValueWrapper instance
                FormatString = new StringValueWrapper(@"The line {0} was edited"),
                // the values of the StringFormatValueWrapper instance
                Values = new CustomList<IValueWrapper<string>>(item.Value.NewValue)
            };
            
            // construct the MVCViewSpan element named "The line {0} was edited" 
            // which has id = "Community.Tendering.RequestAmendmentView.spnTheLine0WasEditedGen@", 
            // inner text = "The line {0} was edited" and its parent element is spnTheLine0WasEditedGen_0
            MVCViewSpan run = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheLine0WasEditedGen@")
            { 
                Controller = this, 
                Id = string.Format("spnTheLine0WasEditedGen_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element  
                HelpText = wrapper, //the help text of the element (shown as tooltip message)
                Title = wrapper, //the title of the element
            
                // the inner text of the element
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"The line {0} was edited"),
                    Values = new CustomList<IValueWrapper<string>>(item.Value.NewValue)
                }


            };
            // The list must match the single value given to Text, which is NewValue.
            List<object> sentenceValues;
            // The values are attached only when the inner text is a format wrapper. Text is
            // assigned a StringFormatValueWrapper just above, so this branch runs for this span.
            if (run.Text is StringFormatValueWrapper)
            {
                // There is one entry because the sentence has only the {0} placeholder, filled
                // from NewValue. A NewValue whose HasValue is false becomes an empty string, so
                // the list still has one entry.
                sentenceValues = new List<object>() {new { key = string.Empty, value = !item.Value.NewValue.HasValue ? string.Empty : item.Value.NewValue.Value.ToString() }};

                // This is the same attribute name used by the other sentence spans, so the text is
                // filled in the same way for every change type.
                run.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues as object);
            }

            // this element has no child elements and must be returned from the initialize's method
            return run;
        }
        /// <summary>
        /// This method clones the 'No question was removed....' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableRow element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_@" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_0
            MVCViewTableRow run = new MVCViewTableRow(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The cell collection must exist before the Add calls. Their order puts the cross icon
            // in the first column and the sentence in the second.
            run.Cells = new MVCViewTableCellCollection();

            #region Add Cells

            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            MVCViewTableCell cell = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1Element(run, item, rowIdxRepeaterChanges);
            // Cell 1's id is this row's id plus "_tdCell1". For row 0 that gives
            // "..._trRemovedQuestion_0_tdCell1".
            run.Cells.Add(cell);
                    
            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            cell = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell2Element(run, item, rowIdxRepeaterChanges);
            // Cell 2 holds the removed question sentence. It is added after cell 1 so that it
            // renders as the second column.
            run.Cells.Add(cell);


            #endregion

            // The row is returned with both cells parented to it.
            return run;
        }
        /// <summary>
        /// This method clones the 'Cell1' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableCell element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_@_tdCell1" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_0_tdCell1 
            MVCViewTableCell run = new MVCViewTableCell(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell1", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The child collection must exist before the icon is added.
            run.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Add ChildElements

            // child elements are initialized via the method MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the child elements collection of the current element 
            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1ImgRemovedElement(run, item, rowIdxRepeaterChanges);
            // The cross icon is the only child of this cell.
            run.ChildElements.Add(childElement0);


            #endregion

            // The cell is returned with its icon attached.
            return run;
        }
        /// <summary>
        /// This method clones the 'img_removed' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the Image element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_@_tdCell1_imgImgRemoved" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_0_tdCell1_imgImgRemoved 
            MVCViewImage run = new MVCViewImage(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
                
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")),
            };




            // this element has no child elements and must be returned from the initialize's method
            return run;
        }
        /// <summary>
        /// This method clones the 'Cell2' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedQuestionRemovedQuestionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableCell element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_@_tdCell2" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_0_tdCell2 
            MVCViewTableCell run = new MVCViewTableCell(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedQuestion_trRemovedQuestion_{0}_tdCell2", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The child collection must exist before the sentence span is added.
            run.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Add ChildElements

            // child elements are initialized via the method MVCViewSpan InitializeTheQuestion0WasRemovedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the child elements collection of the current element 
            MVCViewSpan childElement0 = InitializeTheQuestion0WasRemovedGenElement(run, item, rowIdxRepeaterChanges);
            // The sentence span is the only child. Its id is based on the row index alone.
            run.ChildElements.Add(childElement0);


            #endregion

            // The cell is returned with its sentence attached.
            return run;
        }
        /// <summary>
        /// This method clones the 'The question {0} was removed' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewSpan InitializeTheQuestion0WasRemovedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the Value Wrapper named 'One question was removed'
            StringValueWrapper wrapper = new StringValueWrapper("One question was removed");


            // construct the Span element named "The question {0} was removed" 
            // which has id = "Community.Tendering.RequestAmendmentView.spnTheQuestion0WasRemovedGen@", 
            // inner text = "The question {0} was removed"
            // parent element is spnTheQuestion0WasRemovedGen_0
            MVCViewSpan run = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheQuestion0WasRemovedGen@")
            { 
                Controller = this, 
                Id = string.Format("spnTheQuestion0WasRemovedGen_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
                HelpText = wrapper, //the help text of the element (shown as tooltip message)
                Title = wrapper, //the title of the element
                Text = wrapper, //the inner text of the element
            };
            
            // Here Text, HelpText and Title all hold the same plain StringValueWrapper with no
            // placeholders. The values below are attached only if Text is a format wrapper.
            List<object> sentenceValues;
            StringFormatValueWrapper wrapper1;
            // The attribute is written only when this type check passes. Otherwise the span
            // carries no data-sentencevalues attribute.
            if (run.Text is StringFormatValueWrapper)
            {
                // The list is built fresh for each span, so values from one row never carry over
                // to another row.
                sentenceValues = new List<object>();

                // The cast cannot yield null here, because it runs only after the type check on
                // the same property has passed.
                wrapper1 = run.Text as StringFormatValueWrapper;
                // Entries are added in the order of Values, which keeps each one aligned with its
                // placeholder by position. Empty Values give an empty JSON array.
                foreach (var sentenceValue in wrapper1.Values)
                {
                    // A value whose HasValue is false becomes an empty string rather than being
                    // skipped, so positions stay aligned with the placeholders.
                    var value = !sentenceValue.HasValue ? string.Empty : sentenceValue.Value;
                    // The key is left empty, as in the other sentence spans, so only the order
                    // ties a value to its placeholder.
                    sentenceValues.Add(new { key = string.Empty, value = value});
                }

                // The attribute is serialized once, after every value has been collected.
                run.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues as object);
            }


            // this element has no child elements and must be returned from the initialize's method
            return run;
        }
        /// <summary>
        /// This method clones the 'No section was removed....' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableRow element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_@" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_0
            MVCViewTableRow run = new MVCViewTableRow(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The cell collection must exist before the Add calls. Their order puts the icon cell
            // first and the sentence cell second.
            run.Cells = new MVCViewTableCellCollection();

            #region Add Cells

            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            MVCViewTableCell cell = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1Element(run, item, rowIdxRepeaterChanges);
            // Cell 1's id is this row's id plus "_tdCell1". For row 5 that gives
            // "..._trRemovedSection_5_tdCell1".
            run.Cells.Add(cell);
                    
            // child elements are initialized via the method MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the cells collection of the current element 
            cell = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell2Element(run, item, rowIdxRepeaterChanges);
            // Cell 2 is added second, so it renders after the icon column.
            run.Cells.Add(cell);


            #endregion

            // The row is returned with both cells parented to it.
            return run;
        }
        /// <summary>
        /// This method clones the 'Cell1' element
        /// </summary>
        /// <param name='parent'>The new parent that will be assigned for this element</param>
        /// <param name='item'>The item that is passed by the repeater</param>
        /// <param name='rowIdxRepeaterChanges'>The row index of the current repeater item</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // construct the MVCViewTableCell element named "" which has id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_@_tdCell1" 
            // and its parent element is fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_0_tdCell1 
            MVCViewTableCell run = new MVCViewTableCell(null)
            { 
                Controller = this, 
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedSection_trRemovedSection_{0}_tdCell1", rowIdxRepeaterChanges), // id of the current element
                ParentElement = parent, // the parent element 
            };

            // The child collection must exist before the icon is added.
            run.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Add ChildElements

            // child elements are initialized via the method MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) and then added to the child elements collection of the current element 
            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedSectionRemovedSectionCell1ImgRemovedElement(run, item, rowIdxRepeaterChanges);
            // The removed-section icon is the only child of this cell.
            run.ChildElements.Add(childElement0);


            #endregion

            // The cell is returned with its icon attached and its parent set to the row that was
            // passed in.
            return run;
        }
    }
}
