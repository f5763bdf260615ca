/*
 * Builds the view-element tree for three kinds of rows in the changes repeater of the request
 * amendment view: an added question, an added section and an added line. Each row builder creates
 * an MVCViewTableRow and fills it with two cells through separate builder methods. Cell 1 holds a
 * plus icon image, and cell 2 holds a span whose sentence is filled from the item's values. Every
 * builder takes the parent element, the current AmendmentNoticeDetailModelValueNode and the
 * repeater row index, and it sets Controller to this and ParentElement to parent, which links each
 * element to the node above it. Each Id ends with or embeds the row index, so repeated rows get
 * distinct Ids, and every builder is virtual, so a derived controller can replace one element
 * without rebuilding the rest.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// The row is created first so it can be passed as the parent to both cell builders. For
        /// row index 3 its Id is
        /// "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_3",
        /// and the cell and image Ids below extend this string.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{rowIdxRepeaterChanges}",
                ParentElement = parent,
            };

            // A new collection is assigned here, so any cells set on the row before this point are
            // replaced. Cell 1 is added before cell 2, which gives the order the cells appear in.
            result.Cells = new MVCViewTableCellCollection();
            var repeater__tableCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell1);

            var repeater__tableCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell2);

            return result;
        }
        
        /// <summary>
        /// Holds only the icon image, and its Id is the row Id plus "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{rowIdxRepeaterChanges}_tdCell1",
                ParentElement = parent,
            };

            // A single child is added, so this cell's content is only the image built below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var repeater__tdCell1_imgAdd = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(repeater__tdCell1_imgAdd);

            return result;
        }
        
        /// <summary>
        /// The item is not read here and is only passed through. The image source is the same fixed
        /// content path for every row, so only the Id changes with the row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewImage(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{rowIdxRepeaterChanges}_tdCell1_imgImgAdd",
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };

            return result;
        }
        
        /// <summary>
        /// Holds the descriptive sentence for the added question, and its Id is the row Id plus
        /// "_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedQuestionAddedQuestionCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedQuestion_trAddedQuestion_{rowIdxRepeaterChanges}_tdCell2",
                ParentElement = parent,
            };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var repeater__tdCell2_spnAddedANewQuestionOfType0WithCoGen = this.InitializeAddedANewQuestionOfType0WithCoGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(repeater__tdCell2_spnAddedANewQuestionOfType0WithCoGen);

            return result;
        }
        
        /// <summary>
        /// Builds the sentence span. QuestionType fills placeholder {0} and NewValue fills {1} in
        /// "Added a new question of type {0} with content {1}".
        /// </summary>
        public virtual MVCViewSpan InitializeAddedANewQuestionOfType0WithCoGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is given to both HelpText and Title below, so those two share
            // it. Text gets its own wrapper with the same format string and values, so replacing
            // or changing Text's wrapper leaves HelpText and Title as they are.
            var valueWrapperChangesP2TableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenTextHelpTextTitle = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Added a new question of type {0} with content {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                    item.Value.QuestionType,
                    item.Value.NewValue,
                })
            };
            
            // The span Id has no field-set or table prefix, only the span name and the row index.
            // For row 3 it is "spnAddedANewQuestionOfType0WithCoGen_3".
            var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewQuestionOfType0WithCoGen@")
            {
                Controller = this,
                Id = $"spnAddedANewQuestionOfType0WithCoGen_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = valueWrapperChangesP2TableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenTextHelpTextTitle,
                Title =  valueWrapperChangesP2TableChangesRepeaterChangesAddedQuestionAddedQuestionCell2SpnAddedANewQuestionOfType0WithCoGenTextHelpTextTitle,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Added a new question of type {0} with content {1}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        item.Value.QuestionType,
                        item.Value.NewValue,
                    })
                },
            };

            // Text was assigned a StringFormatValueWrapper just above, so this branch runs each
            // time the method reaches this point.
            if (result.Text is StringFormatValueWrapper)
            {
                // The entries follow the placeholder order, QuestionType first and NewValue
                // second, and each has an empty Name. Value is the wrapped value's ToString() when
                // HasValue is true and an empty string otherwise. For example, if QuestionType has
                // no value and NewValue holds "Price", the list is [{Name:"", Value:""}, {Name:"",
                // Value:"Price"}].
                List<object> list = new List<object>()
                {
                    new { Name = string.Empty,
                        Value = item.Value.QuestionType.HasValue? item.Value.QuestionType.Value.ToString():string.Empty,
                    },
                    new { Name = string.Empty,
                        Value = item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString():string.Empty,
                    },
                };

                // The raw placeholder values are serialized into the data-sentencevalues HTML
                // attribute, so the rendered span carries them next to the formatted sentence.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            return result;
        }
        
        /// <summary>
        /// Mirrors the added-question row, with "rpteAddedSection_trAddedSection" in the Ids. Cell
        /// 1 is added before cell 2, so the icon comes before the sentence.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{rowIdxRepeaterChanges}",
                ParentElement = parent,
            };

            result.Cells = new MVCViewTableCellCollection();
            var repeater__tableCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell1);

            var repeater__tableCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell2);

            return result;
        }
        
        /// <summary>
        /// Holds only the plus icon for an added section, and its Id is the row Id plus "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{rowIdxRepeaterChanges}_tdCell1",
                ParentElement = parent,
            };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var repeater__tdCell1_imgAdd = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(repeater__tdCell1_imgAdd);

            return result;
        }
        
        /// <summary>
        /// Uses the same plus image path as the added-question icon. The item is not read, and the
        /// row index is used only in the Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewImage(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{rowIdxRepeaterChanges}_tdCell1_imgImgAdd",
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };

            return result;
        }
        
        /// <summary>
        /// Holds the section sentence span, and its Id is the row Id plus "_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedSectionAddedSectionCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedSection_trAddedSection_{rowIdxRepeaterChanges}_tdCell2",
                ParentElement = parent,
            };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var repeater__tdCell2_spnAddedANewSectionWithTitle0Gen = this.InitializeAddedANewSectionWithTitle0GenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(repeater__tdCell2_spnAddedANewSectionWithTitle0Gen);

            return result;
        }
        
        /// <summary>
        /// The section sentence has one placeholder. NewValue fills {0} in "Added a new section
        /// with title {0}", and QuestionType is not used here.
        /// </summary>
        public virtual MVCViewSpan InitializeAddedANewSectionWithTitle0GenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the question span, this wrapper is shared by HelpText and Title, while Text
            // below gets its own copy of the same format string and value.
            var valueWrapperChangesP2TableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenTextHelpTextTitle = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Added a new section with title {0}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                {
                    item.Value.NewValue,
                })
            };
            
            var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewSectionWithTitle0Gen@")
            {
                Controller = this,
                Id = $"spnAddedANewSectionWithTitle0Gen_{rowIdxRepeaterChanges}",
                ParentElement = parent,
                HelpText = valueWrapperChangesP2TableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenTextHelpTextTitle,
                Title =  valueWrapperChangesP2TableChangesRepeaterChangesAddedSectionAddedSectionCell2SpnAddedANewSectionWithTitle0GenTextHelpTextTitle,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Added a new section with title {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        item.Value.NewValue,
                    })
                },
            };

            // This check always holds, because Text was just set to a StringFormatValueWrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                // A single entry matches the single placeholder. Its Value is NewValue's
                // ToString() when HasValue is true and an empty string otherwise, so a missing
                // title serializes as [{Name:"", Value:""}].
                List<object> list = new List<object>()
                {
                    new { Name = string.Empty,
                        Value = item.Value.NewValue.HasValue? item.Value.NewValue.Value.ToString():string.Empty,
                    },
                };

                // The same attribute name is used as on the question span, so both span kinds
                // carry their raw values in one shape.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            return result;
        }
        
        /// <summary>
        /// Follows the same two-cell pattern, with "rpteAddedLine_trAddedLine" in the Ids. Cell 2
        /// comes from
        /// InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element, called
        /// with this row as parent.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{rowIdxRepeaterChanges}",
                ParentElement = parent,
            };

            result.Cells = new MVCViewTableCellCollection();
            var repeater__tableCell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell1);

            var repeater__tableCell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(repeater__tableCell2);

            return result;
        }
        
        /// <summary>
        /// Holds only the plus icon for an added line, and its Id is the row Id plus "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{rowIdxRepeaterChanges}_tdCell1",
                ParentElement = parent,
            };

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var repeater__tdCell1_imgAdd = this.InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1ImgAddElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(repeater__tdCell1_imgAdd);

            return result;
        }
        
        /// <summary>
        /// Uses the same plus image as the question and section rows, so the three change kinds
        /// share one icon and differ only in their Ids and sentences.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell1ImgAddElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewImage(null)
            {
                Controller = this,
                Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_{rowIdxRepeaterChanges}_tdCell1_imgImgAdd",
                ParentElement = parent,
                Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\plus.png")),
            };

            return result;
        }
    }
}
