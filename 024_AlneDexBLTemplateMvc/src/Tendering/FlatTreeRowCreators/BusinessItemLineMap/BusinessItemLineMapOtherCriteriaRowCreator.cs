/*
 * Builds the flat-tree row for an other-criteria header. It renders a one-row table with a label
 * cell and an empty separator cell, and marks the row as an expandable parent that starts
 * collapsed. When the tree asks for children, it creates one question row creator for each child
 * tag. While doing so it gathers the owner codes of each question's supplier items. If the tag
 * asks for it, those codes feed a trust row that is added after all the question rows.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineMapOtherCriteriaRowCreator : MVCViewFlatTreeRowCreator<BusinessItemOtherCriteriaHeaderMapTag>
    {
        /// <summary>
        /// Appends a nested table after the base content. Its 40% label cell and 15% separator cell
        /// match the two column widths used by the question rows, so the header lines up with its
        /// children.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);

            MVCViewTable mainTable = new MVCViewTable()
            {
                Controller = contentCell.Controller,
                CssClass = "BusinessItemLineMap"

            };
            // Rows here, and Cells below, are assigned before any Add call because the object
            // initializers do not set them.
            mainTable.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow mainRow = new MVCViewTableRow()
            {
                Controller = contentCell.Controller,
            };
            mainRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell anporCell = new MVCViewTableCell()
            {
                Controller = contentCell.Controller,
                Attributes = { { "style", "width: 40%;" } },
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewSpan qtSpan = new MVCViewSpan()
            {
                Id = "OtherCriteria",
                Controller = contentCell.Controller,
                Text = TenderingMessages.FlatTreeRowCreatorsBusinessItemLineMapOtherCriteria
            };

            anporCell.ChildElements.Add(qtSpan);

            mainRow.Cells.Add(anporCell);

            // The separator cell is given an empty child collection and no content, so it only
            // contributes its width and the LeftSeparator styling.
            MVCViewTableCell separatorCell = new MVCViewTableCell()
            {
                Controller = contentCell.Controller,
                Attributes = {{"style", "width: 15%;"}},
                CssClass = "LeftSeparator",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            mainRow.Cells.Add(separatorCell);
            mainTable.Rows.Add(mainRow);
            contentCell.ChildElements.Add(mainTable);
        }

        /// <summary>
        /// Always true, so the tree treats this row as a parent even when Tag.Children is empty;
        /// GetChildNodes may then return an empty list.
        /// </summary>
        public override bool HasChildNodes()
        {
            return true;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            // The header has no checkbox, takes part in the hierarchy and starts collapsed, so its
            // question rows stay hidden until the user expands it.
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = BooleanValueWrapper.FALSE;

            row.CssClass = @"FltTr BusinessItemLineMapRowAnalysisInfo";

        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {

            CustomList<IMVCViewFlatTreeRowCreator> children = new CustomList<IMVCViewFlatTreeRowCreator>();

            List<string> codeList =new List<string>();

            // Question rows keep the order of Tag.Children. The owner-code list is filled in the
            // same pass, so it holds codes from every question before the trust row is built.
            foreach (BusinessItemQuestionMapTag question in this.Tag.Children)
            {
                BusinessItemLineMapQuestionRowCreator cachedQuestion = new BusinessItemLineMapQuestionRowCreator();
                cachedQuestion.Tag = question;

                children.Add(cachedQuestion);

                foreach (var item in question.SupplierQuestionItems)
                {
                    // Each supplier item's OwnerCode is passed to AddIfNew, across all questions
                    // rather than per question.
                    codeList.AddIfNew(item.Value.OwnerCode);
                }
                
            }

            // The trust row is only added when the tag's display flag is set, and it always comes
            // last. With no questions or no supplier items, it is built from an empty code list.
            if (this.Tag.DisplayFenlalioTrust)
            {
                BusinessItemFenlalioTrustTag trustTag = BusinessItemFenlalioTrustTag.GetModel(codeList);
                
                BusinessItemLineFenlalioTrustRowCreator trustTreeRow = new BusinessItemLineFenlalioTrustRowCreator();
                trustTreeRow.Tag = trustTag;

                children.Add(trustTreeRow);
            }

            return children;
        }



    
    }
}
