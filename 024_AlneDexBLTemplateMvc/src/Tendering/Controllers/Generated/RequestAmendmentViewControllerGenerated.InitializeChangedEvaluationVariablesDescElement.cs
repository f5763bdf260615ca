/*
 * Builds the view-element tree for entries of a changes repeater in a request amendment view, one
 * element per method, each fed the parent element, the repeater's value node and the row index.
 * Row methods create a cell collection and append cells from their cell methods in a fixed order.
 * Cell methods wrap one child built by an element method. Span methods fill the visible text, help
 * text and title from the node's old and new values, and also store those raw values as JSON in a
 * data attribute. Every element gets this controller, its parent and an Id ending in the row
 * index, so repeated rows keep distinct ids.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DataAccessObjects;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DataContracts;
using AlneDex.CommonBusiness.DataContracts;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BaseEntities.BusinessLine.Constants;
using Fenlalio.CommonLibrary.BaseEntities.BusinessLine.DAOs;
using Fenlalio.CommonLibrary.BaseEntities.BusinessLine.DataContracts;
using Fenlalio.CommonLibrary.BaseEntities.BusinessLine.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Constants;
using Fenlalio.CommonLibrary.Helpers.Contracts;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Helpers.Helpers;
using Fenlalio.CommonLibrary.Helpers.Mapping;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModel.Enums;
using Fenlalio.CommonLibrary.MetaModel.Helpers;
using Fenlalio.CommonLibrary.MetaModel.MetaModelClasses;
using Fenlalio.CommonLibrary.MvcLib.Controllers.AjaxFramework;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Interfaces.AttachmentService;
using Fenlalio.CommonLibrary.Services.Contracts.Interfaces.TranslatorService;
using Fenlalio.CommonLibrary.Services.Contracts.Interfaces.UserService;
using Fenlalio.CommonLibrary.Text.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers.Configurations;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using AlneDex.Mvc.Community.Forum.Models;
using AlneDex.Mvc.Community.Forum.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Json;
using AlneDex.Services.Community.Contracts.Forum.DataAccessObjects;
using AlneDex.Services.Community.Contracts.Forum.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Interfaces.DocumentGenerator;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the sentence for a changed evaluation variable, with the node's TargetPIMId,
        /// OldValue and NewValue filling placeholders {0}, {1} and {2} in that order.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationVariablesDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is assigned to both HelpText and Title below, so those two
            // always show the same formatted sentence.
            IValueWrapper<string> formatString = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The value of the variable “{0}” was changed from “{1}” to “{2}”."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.TargetPIMId, item.Value.OldValue, item.Value.NewValue})
            };
            // The row index keeps the Id unique per repeater row: row 3 gives
            // "spnChangedEvaluationVariablesDesc_3".
            MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationVariablesDesc@")
            {
                Controller = this,
                Id = "spnChangedEvaluationVariablesDesc_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = formatString,
                Title = formatString,
                Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The value of the variable “{0}” was changed from “{1}” to “{2}”."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.TargetPIMId, item.Value.OldValue, item.Value.NewValue})
            }
            };
            // The attribute step depends only on Text being a format wrapper, not on HelpText or
            // Title.
            if (span.Text is StringFormatValueWrapper)
            {
                // Each argument becomes a pair with an empty key and the value's string form; a
                // value whose HasValue is false becomes an empty string rather than being dropped.
                // That keeps the list at three entries aligned with placeholders {0} to {2}, so an
                // unset OldValue still sits in second place.
                List<object> argsList = new List<object>() { 
                            new KeyValuePair<string,string>(string.Empty,(item.Value.TargetPIMId.HasValue ? item.Value.TargetPIMId.Value.ToString() : string.Empty)), 
                            new KeyValuePair<string,string>(string.Empty,(item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)), 
                            new KeyValuePair<string,string>(string.Empty,(item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))};
                // The serialized list is stored in the span's data-sentencevalues attribute, which
                // carries the raw arguments alongside the already formatted Text.
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsList);
            }
            return span;
        }
        /// <summary>
        /// Builds the two-cell row for a changed associated question of an evaluation criterion: an
        /// icon cell, then a description cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id joins the fieldset, table, repeater, entry and row names with the row index,
            // and the cell and image Ids below extend this same prefix.
            MVCViewTableRow row = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_" + rowIdxRepeaterChanges,
                ParentElement = parent
            };
            // The collection must exist before the Add calls. Add order fixes the rendered column
            // order, so cell 1 (icon) comes before cell 2 (text).
            row.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so each cell's ParentElement points back to
            // this row.
            MVCViewTableCell cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1Element(row, item, rowIdxRepeaterChanges);
            row.Cells.Add(cell1Element);
            MVCViewTableCell cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell2Element(row, item, rowIdxRepeaterChanges);
            row.Cells.Add(cell2Element);
            return row;
        }
        /// <summary>
        /// Produces the first cell, which holds only the change icon image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_" + rowIdxRepeaterChanges + "_tdCell1",
                ParentElement = parent
            };
            // A fresh child collection is created per cell. The cell has exactly one child.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage child0Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1ImgChangeElement(cell, item, rowIdxRepeaterChanges);
            cell.ChildElements.Add(child0Element);
            return cell;
        }
        /// <summary>
        /// Builds the change icon for the row; it takes the node but uses only the row index, for
        /// its Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Source is a content URL built by GenerateContentUrl from a fixed path relative
            // to the application's content folder.
            MVCViewImage img = new MVCViewImage(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_" + rowIdxRepeaterChanges + "_tdCell1_imgImgChange",
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            };
            return img;
        }
        /// <summary>
        /// Produces the second cell, whose only child is the description span for the associated
        /// question change.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionAssociatedQuestionChangedEvaluationCriterionAssociatedQuestionRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell cell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionAssociatedQuestion_trChangedEvaluationCriterionAssociatedQuestionRow_" + rowIdxRepeaterChanges + "_tdCell2",
                ParentElement = parent
            };
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as parent so the span's ParentElement links back into this row's
            // tree.
            MVCViewSpan child0Element = InitializeChangedEvaluationCriterionAssociatedQuestionDescElement(cell, item, rowIdxRepeaterChanges);
            cell.ChildElements.Add(child0Element);
            return cell;
        }
        /// <summary>
        /// Same pattern as the variable description, but with two arguments: OldValue fills {0} and
        /// NewValue fills {1}.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationCriterionAssociatedQuestionDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Shared by HelpText and Title; Text below gets its own wrapper with the same format
            // and values.
            IValueWrapper<string> formatString = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The associated question was changed from “{0}” to “{1}”."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue})
            };
            // The Id again ends in the row index, for example
            // "spnChangedEvaluationCriterionAssociatedQuestionDesc_0" for the first repeater row.
            MVCViewSpan span = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationCriterionAssociatedQuestionDesc@")
            {
                Controller = this,
                Id = "spnChangedEvaluationCriterionAssociatedQuestionDesc_" + rowIdxRepeaterChanges,
                ParentElement = parent,
                HelpText = formatString,
                Title = formatString,
                Text = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The associated question was changed from “{0}” to “{1}”."),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue})
            }
            };
            if (span.Text is StringFormatValueWrapper)
            {
                // Two pairs in placeholder order. A missing old or new value is serialized as an
                // empty string, so the list length stays two.
                List<object> argsList = new List<object>() { 
                            new KeyValuePair<string,string>(string.Empty,(item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty)), 
                            new KeyValuePair<string,string>(string.Empty,(item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty))};
                span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(argsList);
            }
            return span;
        }
        /// <summary>
        /// Builds the row for a changed evaluation criterion descriptor with the same two-cell
        /// layout as the associated question row, using its own cell methods.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Only the entry and row segments of the Id differ from the associated question row,
            // keeping the two entry types distinct within the same repeater row.
            MVCViewTableRow row = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationCriterionDescriptor_trChangedEvaluationCriterionDescriptorRow_" + rowIdxRepeaterChanges,
                ParentElement = parent
            };
            // As above, the collection is created first and cells are appended in column order.
            row.Cells = new MVCViewTableCellCollection();
            // Cell 1 of the descriptor row, built with the row as its parent.
            MVCViewTableCell cell1Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell1Element(row, item, rowIdxRepeaterChanges);
            row.Cells.Add(cell1Element);
            // Cell 2 of the descriptor row, added last so it renders as the second column.
            MVCViewTableCell cell2Element = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationCriterionDescriptorChangedEvaluationCriterionDescriptorRowCell2Element(row, item, rowIdxRepeaterChanges);
            row.Cells.Add(cell2Element);
            return row;
        }
    }
}
