/*
 * Builds part of the view-element tree of the phase title table for one row of the phases list,
 * chosen by rowIdxPhases: separator spans, a cell that holds a nested table with an opening date
 * label and a read-only date-time box, and a cell that holds two envelope elements. Each
 * Initialize method creates one element, gives it an Id made from rowIdxPhases and its path in the
 * tree, and links it to the parent passed in. Container methods then call the next Initialize
 * method with themselves as parent and add what it returns, so the tree is built top-down by
 * nested calls. Every method is public virtual, so a derived controller can replace a single
 * element without rebuilding its parents.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// 	Represents a generated version of a <see cref="ProcedureRequestOpeningPhasesConfigController"/>. Implements default UI functionality.
    /// </summary>
    public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestOpeningPhasesConfigModel>
    {

        /// <summary>
        /// Initializes the phase title table span separator 0 view element.
        /// </summary>
        public virtual MVCViewSpan InitializePhaseTitleTableRow1Separator0Separator0Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // A separator span has no resource key (null) and shows a literal "|"; for
            // rowIdxPhases = 2 its Id is "tblPhaseTitleTable_2_trRow1_tdSeparator0_spnSeparator0",
            // which keeps separators in different rows distinct.
            MVCViewSpan viewResult = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdSeparator0_spnSeparator0",
                ParentElement = parent,
                Text = new StringValueWrapper("|"),
            };

            // Only a format-style text carries placeholder values; when it does, they are exposed
            // to the page in the data-sentencevalues attribute, and plain text gets no such
            // attribute.
            if (viewResult.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatText = viewResult.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // Each format value becomes a pair with an empty Item1 and, as Item2, the
                    // value itself or an empty string when it has none, so the serialized array
                    // never holds null in Item2.
                    sentenceValues.Add(new { Item1 = string.Empty, Item2 = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized with the HTML-attribute helper rather than plain JSON,
                // because the result is placed inside an attribute value.
                viewResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table cell5 table cell view element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell5Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // Cell 5 of row 1 is only a wrapper, and its single child is the nested content table
            // built below.
            MVCViewTableCell viewResult = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell5",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The child receives this cell as its parent before it is added, so the ParentElement
            // link and the ChildElements entry point at each other.
            var childViewElement = InitializePhaseTitleTableRow1Cell5ContElement(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table row1 cell5 cont table view element.
        /// </summary>
        public virtual MVCViewTable InitializePhaseTitleTableRow1Cell5ContElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // The nested table holds exactly one row, which places the opening date label and the
            // date box side by side.
            MVCViewTable viewResult = new MVCViewTable(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell5_tblCont",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),

            };
            var childViewElement = InitializePhaseTitleTableRow1Cell5ContRow1Element(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table row1 cell5 cont row1 table row view element.
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseTitleTableRow1Cell5ContRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // Rows keep their cells in Cells rather than ChildElements, and the order of the Add
            // calls sets the column order: the label cell first, then the date box cell.
            MVCViewTableRow viewResult = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell5_tblCont_trRow1",
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
            var viewElement = InitializePhaseTitleTableRow1Cell5ContRow1Cell1Element(viewResult, item, rowIdxPhases);
            viewResult.Cells.Add(viewElement);
            // The same local is reused for the second cell, and each value is added before the
            // variable is overwritten, so both cells end up in the row.
            viewElement = InitializePhaseTitleTableRow1Cell5ContRow1Cell2Element(viewResult, item, rowIdxPhases);
            viewResult.Cells.Add(viewElement);
            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table row1 cell5 cont row1 cell1 table cell view element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell5ContRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewTableCell viewResult = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell5_tblCont_trRow1_tdCell1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var childViewElement = InitializeOpeningDateAndTimeGenElement(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            return viewResult;
        }


        /// <summary>
        /// Initializes the opening date and time gen span view element.
        /// </summary>
        public virtual MVCViewSpan InitializeOpeningDateAndTimeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // One wrapper serves as help text, tooltip title and visible text, so all three show
            // the same label.
            var title = new StringValueWrapper("Opening date and time: ");
            // The first constructor argument is a resource key, unlike the null used for the
            // separators and cells.
            MVCViewSpan viewResult = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.spnOpeningDateAndTimeGen@")
            {
                Controller = this,
                Id = $"spnOpeningDateAndTimeGen_{rowIdxPhases}",
                ParentElement = parent,
                HelpText = title,
                Title = title,
                Text = title,
            };

            if (viewResult.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatText = viewResult.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new { Item1 = string.Empty, Item2 = value.HasValue ? value.Value : string.Empty });
                }
                viewResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table row1 cell5 cont row1 cell2 table cell view element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell5ContRow1Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewTableCell viewResult = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell5_tblCont_trRow1_tdCell2",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var childViewElement = InitializeEstimatedOpeningDateTimeGenElement(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            return viewResult;
        }


        /// <summary>
        /// Initializes the estimated opening date time gen date time box view element.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeEstimatedOpeningDateTimeGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // The date box has no label of its own because the span in the neighbouring cell
            // supplies it, so its title and help text are empty.
            var title = new StringValueWrapper("");
            MVCViewDateTimeBox viewResult = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.dtmbEstimatedOpeningDateTimeGen@")
            {
                Controller = this,
                Id = $"dtmbEstimatedOpeningDateTimeGen_{rowIdxPhases}",
                Name = $"dtmbEstimatedOpeningDateTimeGen_{rowIdxPhases}",
                ValueNode = () => item.Value.EstimatedOpeningDateTime,
                IsEnabled = false,
                ParentElement = parent,
                HelpText = title,
                Title = title,
                Value = item.Value.EstimatedOpeningDateTime,
                TimeZoneCode = this.Model.CurrentRequest.Value.TimeZoneCode,
                DefaultTime = this.CurrentStep.WorkdaysDefaultTime,

            };

            // This runs after the box is constructed because the box itself is passed to
            // ValidateWorkingHours together with the model path "item_EstimatedOpeningDateTime";
            // the boolean result is wrapped so it fits the property's wrapper type.
            viewResult.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(viewResult, "item_EstimatedOpeningDateTime"));

            // A node id is set only when the item has a value, the date node exists and that node
            // is enabled; otherwise the node keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.EstimatedOpeningDateTime != null && item.Value.EstimatedOpeningDateTime.IsEnabled)
            {
                var dateTimeNodeId = new MVCViewElementNodeIdentifier(item.Value.EstimatedOpeningDateTime);
                // The node id name adds a "_txt_" infix, so for row 2 it is
                // "dtmbEstimatedOpeningDateTimeGen_txt_2", while the box's own Name is
                // "dtmbEstimatedOpeningDateTimeGen_2".
                dateTimeNodeId.Name = $"dtmbEstimatedOpeningDateTimeGen_txt_{rowIdxPhases}";

                // This writes to the model node itself, so building the view changes model state
                // that later code reading NodeId will see.
                item.Value.EstimatedOpeningDateTime.NodeId = dateTimeNodeId;
            }

            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table separator 1 table cell view element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Separator1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // The second separator cell mirrors the first but uses the Separator1 Ids, so each of
            // the two "|" spans in row 1 has its own Id.
            MVCViewTableCell viewResult = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdSeparator1",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var viewElement = InitializePhaseTitleTableRow1Separator1Separator1Element(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(viewElement);

            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table span separator 1 view element.
        /// </summary>
        public virtual MVCViewSpan InitializePhaseTitleTableRow1Separator1Separator1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // Text is the same literal "|" as in separator 0, and only the Id path differs.
            MVCViewSpan viewResult = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdSeparator1_spnSeparator1",
                ParentElement = parent,
                Text = new StringValueWrapper("|"),
            };

            if (viewResult.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatText = viewResult.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new { Item1 = string.Empty, Item2 = value.HasValue ? value.Value : string.Empty });
                }
                viewResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return viewResult;
        }


        /// <summary>
        /// Initializes the phase title table cell3 table cell view element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell3Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // Cell 3 holds both the edit and the view envelope elements for the same row, and both
            // are always added here.
            MVCViewTableCell viewResult = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"tblPhaseTitleTable_{rowIdxPhases}_trRow1_tdCell3",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The edit element is added before the view element, which fixes their order inside
            // the cell.
            var childViewElement = InitializeEditEnvelopeP3GenElement(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            childViewElement = InitializeViewEnvelopeP3GenElement(viewResult, item, rowIdxPhases);
            viewResult.ChildElements.Add(childViewElement);
            return viewResult;
        }

    }
}
