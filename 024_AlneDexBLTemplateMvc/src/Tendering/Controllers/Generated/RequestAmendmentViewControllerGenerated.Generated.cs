/*
 * Builds view elements for each row of the changes repeater, for two kinds of amendment change: a
 * section whose title changed and a line that was edited. Each row builder creates an
 * MVCViewTableRow and fills it with two cells from helper builders. The first cell holds a pencil
 * icon image and the second holds a span with a formatted sentence whose values come from
 * item.Value. Every element gets this controller, an Id that embeds the row index, and the element
 * passed in as its parent, so each node links upward. The span builders also store the sentence
 * values in a data-sentencevalues JSON attribute, and all builders are virtual so a derived
 * controller can replace any level.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MVCExtensions;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MVCExtensions.Controllers;
using Fenlalio.CommonLibrary.MVCExtensions.Models;
using Fenlalio.CommonLibrary.MVCExtensions.Models.GridModels;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MVCExtensions.Controllers.Authorization;
using Fenlalio.CommonLibrary.MVCExtensions.Services.GridService;
using AlneDex.ReferenceData.Mvc.ExtensionMethods;
using AlneDex.Mvc.Marketplace.ExtensionMethods;
using AlneDex.Mvc.Community.ExtensionMethods;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated part of the controller view controller
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {

        /// <summary>
        /// Builds the row for a changed-section entry. Cell1 and cell2 are created and appended in
        /// that order, so the position of a cell in Cells follows the call order. Each cell is
        /// built with this row as its parent, so the row must exist before its cells are built.
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Tr)]
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var wrapper = new MVCViewTableRow();

            wrapper.Controller = this;
            // The row index keeps ids distinct across repeated rows: index 3 gives
            // "..._rpteChangedSection_trChangedSection_3". The cell and image ids below extend
            // this same prefix.
            wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_{0}", rowIdxRepeaterChanges);
            wrapper.ParentElement = parent;

            #region Initialize Cells
                // A new collection is assigned before any cell is added, so the row holds exactly
                // the two cells built here.
                wrapper.Cells = new MVCViewTableCellCollection();
                MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element(wrapper, item, rowIdxRepeaterChanges);

                wrapper.Cells.Add(cell1);
                MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element(wrapper, item, rowIdxRepeaterChanges);

                wrapper.Cells.Add(cell2);
            #endregion

            return wrapper;

        }

        #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element
            /// <summary>
            /// Builds the first cell of a changed-section row, which holds only the change icon
            /// image.
            /// </summary>
            [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Td)]
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var wrapper = new MVCViewTableCell();

                wrapper.Controller = this;
                // For row index 3 this gives "..._trChangedSection_3_tdCell1", the row id with a
                // cell suffix.
                wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_{0}_tdCell1", rowIdxRepeaterChanges);
                wrapper.ParentElement = parent;

                #region Initialize ChildElements
                    // A fresh child collection receives one element, the icon image, with this
                    // cell as its parent.
                    wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement(wrapper, item, rowIdxRepeaterChanges);
                    wrapper.ChildElements.Add(imgChange);
                #endregion

                return wrapper;

            }

            #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement
                /// <summary>
                /// Builds the icon image for a changed-section row. The image does not depend on
                /// item; only the row index goes into its Id, so every row shows the same icon.
                /// </summary>
                [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Img)]
                public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
                {
                    var wrapper = new MVCViewImage();

                    wrapper.Controller = this;
                    wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
                    wrapper.ParentElement = parent;

                    // The relative content path is passed to GenerateContentUrl and the result is
                    // wrapped as a fixed string value. The backslashes are escaped in the C#
                    // literal.
                    wrapper.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

                    return wrapper;

                }
            #endregion
        #endregion

        #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element
            /// <summary>
            /// Builds the second cell of a changed-section row, holding the sentence span that
            /// describes the change.
            /// </summary>
            [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Td)]
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedSectionChangedSectionCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var wrapper = new MVCViewTableCell();

                wrapper.Controller = this;
                wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedSection_trChangedSection_{0}_tdCell2", rowIdxRepeaterChanges);
                wrapper.ParentElement = parent;

                #region Initialize ChildElements
                    wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span builder takes this cell as its parent and the same item and row
                    // index, so the span id and sentence values match this row.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheSections0TitleWasChangedTo1Gen = this.InitializeTheSections0TitleWasChangedTo1GenElement(wrapper, item, rowIdxRepeaterChanges);
                    wrapper.ChildElements.Add(spnTheSections0TitleWasChangedTo1Gen);
                #endregion

                return wrapper;

            }

            #region Initialize InitializeTheSections0TitleWasChangedTo1GenElement
            /// <summary>
            /// Builds the sentence span for a section title change from two values of item.Value:
            /// TargetOutlineId fills placeholder {0} and NewValue fills {1}, in list order.
            /// </summary>
            [MarkupElementAttribute(MarkupElementData.Span)]
            public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheSections0TitleWasChangedTo1GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                // HelpText and Title share this one wrapper instance, while Text below gets its
                // own instance with the same format string and values. With TargetOutlineId "2.1"
                // and NewValue "Scope", the sentence reads "The section's 2.1 title was changed to
                // Scope ", including the trailing space in the format string.
                var helpAndTitleText = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The section's {0} title was changed to {1} "),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.TargetOutlineId,
                            item.Value.NewValue }),
                };
                // A fixed key string is passed to the span constructor, and the Id takes the form
                // "spnTheSections0TitleWasChangedTo1Gen_3" for row index 3, unlike the longer
                // path-style ids of the row and cells.
                var wrapper = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheSections0TitleWasChangedTo1Gen@")
                {
                    Controller = this,
                    Id = string.Format("spnTheSections0TitleWasChangedTo1Gen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("The section's {0} title was changed to {1} "),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.TargetOutlineId,
                            item.Value.NewValue }),
                    }
                };

                // When the text is a format wrapper, the raw values are also placed on the element
                // as an attribute, one entry per placeholder and in the same order.
                if(wrapper.Text is StringFormatValueWrapper)
                {
                    // Each entry has an empty Key and the value as a string. A value whose
                    // HasValue is false becomes an empty string, so a missing outline id still
                    // yields two entries and keeps the positions aligned with {0} and {1}.
                    var nextdngvalues = new List<object>{
                            new {Key = string.Empty, Value = item.Value.TargetOutlineId.HasValue ? item.Value.TargetOutlineId.Value.ToString() : string.Empty},
                            new {Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                        };
                    // The entry list is serialized by JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues attribute key.
                    wrapper.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nextdngvalues);
                }
                return wrapper;

            }
            #endregion
        #endregion

        /// <summary>
        /// Builds the row for an edited-line entry in the same way as the changed-section row. Only
        /// the id segment differs, "rpteChangedLine_trChangedLine", so index 3 gives
        /// "..._rpteChangedLine_trChangedLine_3".
        /// </summary>
        [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Tr)]
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var wrapper = new MVCViewTableRow();

            wrapper.Controller = this;
            wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}", rowIdxRepeaterChanges);
            wrapper.ParentElement = parent;

            #region Initialize Cells
                // A new cell collection receives cell1 and then cell2, each built with this row as
                // its parent.
                wrapper.Cells = new MVCViewTableCellCollection();
                MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element(wrapper, item, rowIdxRepeaterChanges);

                wrapper.Cells.Add(cell1);
                MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element(wrapper, item, rowIdxRepeaterChanges);

                wrapper.Cells.Add(cell2);
            #endregion

            return wrapper;

        }

        #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element
            /// <summary>
            /// Builds the first cell of an edited-line row; like the section variant, it holds only
            /// the change icon.
            /// </summary>
            [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Td)]
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var wrapper = new MVCViewTableCell();

                wrapper.Controller = this;
                // For row index 3 this gives "..._trChangedLine_3_tdCell1".
                wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell1", rowIdxRepeaterChanges);
                wrapper.ParentElement = parent;

                #region Initialize ChildElements
                    wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement(wrapper, item, rowIdxRepeaterChanges);
                    wrapper.ChildElements.Add(imgChange);
                #endregion

                return wrapper;

            }

            #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement
                /// <summary>
                /// Builds the icon image for an edited-line row. It uses the same image path as the
                /// section row icon, and only the row index varies its Id.
                /// </summary>
                [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Img)]
                public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
                {
                    var wrapper = new MVCViewImage();

                    wrapper.Controller = this;
                    wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges);
                    wrapper.ParentElement = parent;

                    // The same content path as the section icon is resolved through
                    // GenerateContentUrl, so both change kinds share one icon.
                    wrapper.Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"));

                    return wrapper;

                }
            #endregion
        #endregion

        #region Initialize InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element
            /// <summary>
            /// Builds the second cell of an edited-line row, holding the sentence span about the
            /// edited line.
            /// </summary>
            [Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementAttribute(Fenlalio.CommonLibrary.MvcLib.ViewElements.MarkupElementData.Td)]
            public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedLineChangedLineCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var wrapper = new MVCViewTableCell();

                wrapper.Controller = this;
                wrapper.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedLine_trChangedLine_{0}_tdCell2", rowIdxRepeaterChanges);
                wrapper.ParentElement = parent;

                #region Initialize ChildElements
                    wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The span is built with this cell as its parent, so its HelpText, Title and
                    // Text reflect this row's item.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnTheLine0WasEditedGen = this.InitializeTheLine0WasEditedGenElement(wrapper, item, rowIdxRepeaterChanges);
                    wrapper.ChildElements.Add(spnTheLine0WasEditedGen);
                #endregion

                return wrapper;

            }

            #region Initialize InitializeTheLine0WasEditedGenElement
            /// <summary>
            /// Builds the sentence span for an edited line. The format has one placeholder, filled
            /// from item.Value.NewValue; TargetOutlineId is not used here.
            /// </summary>
            [MarkupElementAttribute(MarkupElementData.Span)]
            public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheLine0WasEditedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
            {
                var helpAndTitleText = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper("The line {0} was edited"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.NewValue }),
                };
                // The constructor key and the Id follow the section span's pattern; row index 3
                // gives "spnTheLine0WasEditedGen_3".
                var wrapper = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheLine0WasEditedGen@")
                {
                    Controller = this,
                    Id = string.Format("spnTheLine0WasEditedGen_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = helpAndTitleText,
                    Title = helpAndTitleText,
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("The line {0} was edited"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.NewValue }),
                    }
                };

                // The single placeholder value is also written as an attribute, so the list has
                // exactly one entry.
                if(wrapper.Text is StringFormatValueWrapper)
                {
                    // An absent NewValue (HasValue false) becomes an empty string, so the one
                    // entry is still present and matches placeholder {0}.
                    var nextdngvalues = new List<object>{
                            new {Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}
                        };
                    // The one-entry list is serialized with JsonHelper.SerializeToHtmlAttribute
                    // under the data-sentencevalues key, the same key the section span uses.
                    wrapper.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(nextdngvalues);
                }
                return wrapper;

            }
            #endregion
        #endregion

    }
}
