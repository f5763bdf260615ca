/*
 * Renders one question as a leaf row in the flat tree. It builds a one-row table with the question
 * text in a right-aligned 40% cell and the default answer in a 15% separator cell, so its columns
 * match the header row above it. Both span ids come from the tag's Identifier with dots replaced
 * by underscores. The row has no children and no checkbox, is left out of the hierarchy and is
 * flagged as expanded.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineMapQuestionRowCreator : MVCViewFlatTreeRowCreator<BusinessItemQuestionMapTag>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);

            MVCViewTable mainTable = new MVCViewTable()
            {
                Controller = contentCell.Controller,
                CssClass = "BusinessItemLineMap"
            };

            mainTable.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow mainRow = new MVCViewTableRow()
            {
                Controller = contentCell.Controller,
            };
            mainRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell questionCell = new MVCViewTableCell()
            {
                Controller = contentCell.Controller,
                CssClass = "AlignRight",
                Attributes = { { "style", "overflow: hidden; width:40%; margin-right: 20px;" } },
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // For Identifier "2.1.3" the id becomes "Question_2_1_3". Removing the dots keeps the
            // id usable in CSS or jQuery selectors without escaping. A null Identifier throws
            // here.
            MVCViewSpan qtSpan = new MVCViewSpan()
            {
                Id = "Question_" + Tag.Identifier.Replace(".", "_"),
                Attributes = { { "style", "margin-right: 20px;" } },
                Controller = contentCell.Controller,
                Text = Tag.QuestionContent
            };

            questionCell.ChildElements.Add(qtSpan);

            mainRow.Cells.Add(questionCell);

            MVCViewTableCell defaultCell = new MVCViewTableCell()
            {
                Controller = contentCell.Controller,
                Attributes = { { "style", "text-align:left; overflow:hidden; width: 15%;" } },
                CssClass = "LeftSeparator",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // Uses the same identifier with a Default_ prefix, so each row gets a distinct but
            // paired id for its question and its default answer.
            MVCViewSpan defSpan = new MVCViewSpan()
            {
                Id = "Default_" + Tag.Identifier.Replace(".", "_"),
                Controller = contentCell.Controller,
                Text = Tag.DefaultQuestion
            };

            defaultCell.ChildElements.Add(defSpan);

            mainRow.Cells.Add(defaultCell);

            mainTable.Rows.Add(mainRow);
            contentCell.ChildElements.Add(mainTable);
        }

        /// <summary>
        /// Questions are leaves, so the tree never calls for children of these rows.
        /// </summary>
        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            // Unlike the header, this row is excluded from the hierarchy. Its expanded flag is set
            // to TRUE even though it has nothing to expand.
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;

            row.CssClass = @"FltTr BusinessItemLineMapRowAnalysisIndexLight";

        }
    }
}
