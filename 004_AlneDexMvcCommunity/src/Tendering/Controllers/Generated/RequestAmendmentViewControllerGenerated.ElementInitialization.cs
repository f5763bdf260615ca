/*
 * Builds the view-element subtrees for single rows of a repeated changes table, where each row is
 * built from one AmendmentNoticeDetailModelValueNode item and its row index. Each row type (added
 * line, changed question, changed section) is a table row holding an icon cell and a text cell,
 * and some of these cells and spans are built here on their own. Each method creates one element,
 * sets Controller to this controller and ParentElement to the given parent, then calls the method
 * one level down and adds what it returns. The row index is appended to every Id so that repeated
 * rows get distinct ids. Text spans bind a format string to values from the item and also write
 * those values as JSON into a data-sentencevalues attribute. Warning CS0108, about members hiding
 * inherited ones, is disabled for the file and restored at its end.
 */
#pragma warning disable 0108
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Metamodels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Net.Http;
using Fenlalio.CommonLibrary.Enums;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.Services.Contracts.Search;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region Element Initialization

        /// <summary>
        /// Builds the second (text) cell of an added-line row; for row 2 its Id ends in
        /// "_trAddedLine_2_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // ChildElements is set to a new empty collection here, so the Add below has a
            // collection to put the span into.
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedLine_trAddedLine_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The span gets this cell as its ParentElement inside the call, and the Add then lists
            // it as a child, so the link is set in both directions.
            MVCViewSpan childElement0 = InitializeAddedANewLineWithIdentifier0ToGenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesAddedLineAddedLineCell2Element()

        /// <summary>
        /// Builds the span that reads "Added a new line with identifier {0} to the question {1}",
        /// with {0} filled from the item's NewValue and {1} from its AuxiliaryText.
        /// </summary>
        public virtual MVCViewSpan InitializeAddedANewLineWithIdentifier0ToGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The lambda is invoked at once with null for the element parameter, because the span
            // does not exist yet; only the item is read from its arguments, and the one resulting
            // wrapper is shared by HelpText and Title.
            StringFormatValueWrapper helpTextBinding = new Func<MVCViewSpan, AmendmentNoticeDetailModelValueNode, int, StringFormatValueWrapper>((MVCViewSpan thisViewElement, AmendmentNoticeDetailModelValueNode itemL, int rowIdxRepeaterChangesL) => {
                return new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Added a new line with identifier {0} to the question {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        itemL.Value.NewValue, itemL.Value.AuxiliaryText}
                }; //end of StringFormatValueWrapper initialization
            })(null, item, rowIdxRepeaterChanges); //end of anonymous method

            // Text gets its own wrapper built with the same format and values as the shared
            // HelpText and Title wrapper, rather than that same instance. Unlike the cells and
            // image, the span is constructed with a string key rather than null.
            MVCViewSpan element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddedANewLineWithIdentifier0ToGen@")
            {
                Controller = this,
                Id = "spnAddedANewLineWithIdentifier0ToGen_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = helpTextBinding,
                Title = helpTextBinding,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Added a new line with identifier {0} to the question {1}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.NewValue, item.Value.AuxiliaryText}
                } //end of StringFormatValueWrapper initialization
            };

            if (element.Text is StringFormatValueWrapper)
            {
                // One anonymous object per placeholder, in placeholder order: the first entry is
                // for {0} (NewValue) and the second is for {1} (AuxiliaryText).
                List<object> sentenceValues = new List<object>()
                {
                    new
                    {
                        // defaultInputText is the node's value when HasValue is true, otherwise an
                        // empty string. For example, NewValue holding "L7" and AuxiliaryText with
                        // no value give "L7" and "". The casts throw InvalidCastException if a
                        // node is not a ValueNodeBase<string, INode>.
                        inputName = string.Empty,
                        defaultInputText = ((ValueNodeBase<string, INode>)item.Value.NewValue).HasValue ? ((ValueNodeBase<string, INode>)item.Value.NewValue).Value.ToString() : string.Empty
                    }, 
                    new
                    {
                        inputName = string.Empty,
                        defaultInputText = ((ValueNodeBase<string, INode>)item.Value.AuxiliaryText).HasValue ? ((ValueNodeBase<string, INode>)item.Value.AuxiliaryText).Value.ToString() : string.Empty
                    }
                };

                // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute text
                // stored under data-sentencevalues; any earlier value under that key is replaced.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            } //end of if()

            return element;
        } //end of InitializeAddedANewLineWithIdentifier0ToGenElement()

        /// <summary>
        /// Builds a changed-question row. Its Id carries the row index, and both of its cells
        /// derive their Ids from the same prefix.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };

            // Cells are added in call order, so the icon cell comes first and the text cell
            // second.
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell1);

            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell2);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionElement()

        /// <summary>
        /// Builds the first cell of a changed-question row, which holds only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_" + rowIdxRepeaterChanges + "_tdCell1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1Element()

        /// <summary>
        /// Builds the change icon image. Its Source is the URL returned by GenerateContentUrl for
        /// the relative image path. The changed-section icon uses the same path.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage element = new MVCViewImage(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell1ImgChangeElement()

        /// <summary>
        /// Builds the second cell of a changed-question row, which holds the "was edited" span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedQuestion_trChangedQuestion_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // As in the added-line cell, the span receives this cell as parent before it is added
            // to ChildElements.
            MVCViewSpan childElement0 = InitializeTheQuestion01WasEditedGenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedQuestionChangedQuestionCell2Element()

        /// <summary>
        /// Builds the span that reads "The question {0} was edited", with {0} filled from the
        /// item's AuxiliaryText.
        /// </summary>
        public virtual MVCViewSpan InitializeTheQuestion01WasEditedGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The lambda is invoked immediately with a null element. Its one-value wrapper becomes
            // both HelpText and Title.
            StringFormatValueWrapper helpTextBinding = new Func<MVCViewSpan, AmendmentNoticeDetailModelValueNode, int, StringFormatValueWrapper>((MVCViewSpan thisViewElement, AmendmentNoticeDetailModelValueNode itemL, int rowIdxRepeaterChangesL) => {
                return new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The question {0} was edited"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        itemL.Value.AuxiliaryText}
                }; //end of StringFormatValueWrapper initialization
            })(null, item, rowIdxRepeaterChanges); //end of anonymous method

            // Text repeats the same format and single value in a separate wrapper. Its Id is only
            // the span name plus the row index, for example "spnTheQuestion01WasEditedGen_4" for
            // row 4.
            MVCViewSpan element = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheQuestion01WasEditedGen@")
            {
                Controller = this,
                Id = "spnTheQuestion01WasEditedGen_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = helpTextBinding,
                Title = helpTextBinding,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("The question {0} was edited"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
                        item.Value.AuxiliaryText}
                } //end of StringFormatValueWrapper initialization
            };

            if (element.Text is StringFormatValueWrapper)
            {
                // There is a single entry here because the format has only the {0} placeholder.
                List<object> sentenceValues = new List<object>()
                {
                    new
                    {
                        // defaultInputText is the AuxiliaryText value if HasValue is true, and ""
                        // when it is false.
                        inputName = string.Empty,
                        defaultInputText = ((ValueNodeBase<string, INode>)item.Value.AuxiliaryText).HasValue ? ((ValueNodeBase<string, INode>)item.Value.AuxiliaryText).Value.ToString() : string.Empty
                    }
                };

                // The serialized list is stored in the same data-sentencevalues attribute key used
                // by the added-line span.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            } //end of if()

            return element;
        } //end of InitializeTheQuestion01WasEditedGenElement()

        /// <summary>
        /// Builds a changed-section row with the same two-cell layout as the changed-question row,
        /// using "_trChangedSection_" Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
            };

            // The icon cell is added before the text cell, which fixes the column order.
            MVCViewTableCell cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell1);

            MVCViewTableCell cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element(element, item, rowIdxRepeaterChanges);
            element.Cells.Add(cell2);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionElement()

        /// <summary>
        /// Builds the first cell of a changed-section row, which holds only the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_" + rowIdxRepeaterChanges + "_tdCell1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewImage childElement0 = InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element()

        /// <summary>
        /// Builds the icon for a changed-section row. Its Source comes from the same path as the
        /// changed-question icon, so both row kinds show the same image.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage element = new MVCViewImage(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement()

        /// <summary>
        /// Builds the text cell of a changed-section row. Its Id for row 1 ends in
        /// "_trChangedSection_1_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The text for this cell comes from
            // InitializeTheSections0TitleWasChangedTo1GenElement, which is called with this cell
            // as parent, the same item and the same row index.
            MVCViewSpan childElement0 = InitializeTheSections0TitleWasChangedTo1GenElement(element, item, rowIdxRepeaterChanges);
            element.ChildElements.Add(childElement0);

            return element;
        } //end of InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element()

        #endregion Element Initialization
    } //end of class RequestAmendmentViewControllerGenerated
} //end of namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
#pragma warning restore 0108
