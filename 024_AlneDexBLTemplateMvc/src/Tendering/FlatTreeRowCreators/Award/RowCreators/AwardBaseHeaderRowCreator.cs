/*
 * Builds the header row of the award flat tree. The row is expanded, belongs to the hierarchy and
 * shows no checkbox. Its content is a table header whose columns depend on the row model (Tag) and
 * on the award model the row model points to. Child lines come from the row model page by page
 * through infinite scroll, thirty at a time, with the total count and next-line identifier read
 * from the model. Tag.Model must be set, for example through UpdateReferences, before
 * GetChildNodes or AddContent run, since both read it.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BusinessItemLibraryProperties;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators
{
    [Serializable]
    public class AwardBaseHeaderRowCreator<T> : MVCViewFlatTreeRowCreator<T>, IAwardHeaderRowCreator
        where T : AwardBaseHeaderRowModel
    {

        #region IAwardRowCreator Members

        IAwardRowModel IAwardRowCreator.Tag
        {
            get { return (IAwardRowModel)Tag; }
        }

        /// <summary>
        /// Repoints the row model at the given award model, which GetChildNodes and AddContent
        /// later read through Tag.Model.
        /// </summary>
        void IAwardRowCreator.UpdateReferences(AwardEditModel awardModel)
        {
            T rowModel = this.Tag;
            rowModel.Model = awardModel;
        }

        #endregion

        #region IMVCViewFlatTreeInfiniteScrollComponent Members

        /// <summary>
        /// Infinite scroll calls this for the identifier of the line the next page starts from, and
        /// the row model keeps it.
        /// </summary>
        string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
        {
            T rowModel = Tag;
            return rowModel.NextLineToGet;
        }

        #endregion

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // Marking the row expanded and part of the hierarchy lets its child lines be requested
            // and shown beneath it.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.TRUE;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.RenderAsChild = false;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.CssClass = @"FltTr MapHeaderLine";
        }

        /// <summary>
        /// Releasing row data is handed to the row model's own Dispose.
        /// </summary>
        public override void DisposeRowData()
        {
            T rowModel = Tag;
            rowModel.Dispose();
        }

        /// <summary>
        /// Child nodes are reported only when the model knows a first child line, so a null
        /// identifier means the row has none.
        /// </summary>
        public override bool HasChildNodes()
        {
            T rowModel = Tag;
            return rowModel.FirstChildIdentifier.HasValue;
        }

        public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
            paginationData.PagingType = FlatTreePagingType.InfiniteScroll;
            paginationData.UsePaging = BooleanValueWrapper.TRUE;
        }

        /// <summary>
        /// The total count sets how many pages infinite scroll can load. For example, 75 child
        /// lines with a page size of 30 give pages of 30, 30 and 15. Both levels of
        /// NumberOfChildLines must hold a value, since each is unwrapped with Value.
        /// </summary>
        public override void AddPaginationData(MVCViewPaginationElementData paginationData)
        {
            paginationData.PageSize = 30;
            T rowModel = Tag;
            paginationData.TotalRecordsCount = rowModel.NumberOfChildLines.Value.Value;
        }

        public override Fenlalio.CommonLibrary.Collections.CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            // The as-cast gives null when the paging data is of another type, and that null is
            // passed on to the row model unchanged.
            MVCViewFlatTreeInfiniteScrollData cpData = rowData.PagingData as MVCViewFlatTreeInfiniteScrollData;

            List<IMVCViewFlatTreeNode> rowCreators = Tag.GetChildNodes(Tag.Model, cpData);

            // The row model's nodes are turned into row creators with this creator as their
            // parent.
            return rowData.TreeData.RowCreatorManager.CreateRowCreator(rowCreators, this, Tag.Model);
        }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);

            // Assigning a new collection replaces whatever base.AddContent left in ChildElements,
            // so the cell ends up holding only the header table.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTable newLineTable = new MVCViewTable(null);
            newLineTable.Controller = contentCell.Controller;
            newLineTable.CssClass = @"BusinessItemLineMap";
            newLineTable.Width = new Unit("100%");
            contentCell.ChildElements.Add(newLineTable);

            MVCViewTableHeaderRow headerRow = new MVCViewTableHeaderRow(newLineTable, null);
            headerRow.Controller = contentCell.Controller;
            headerRow.Cells = new MVCViewTableHeaderCellCollection();
            newLineTable.HeaderRow = headerRow;

            // The lot column appears only when the row has a lot name, and it takes a fixed width
            // instead of a property type.
            if (!String.IsNullOrEmpty(Tag.LotName))
            {
                AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsLotText, AwardRowCreatorHelper.LOT_WIDTH, null, "FenlalioSpan");
            }
            AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsReferenceText, PropertyTypeEnum.PROP_REFERENCE, null);
            AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsDescriptionText, PropertyTypeEnum.PROP_DESCRIPTION, null);
            AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsUnitText, PropertyTypeEnum.PROP_UNIT_OF_MEASURE, null);
            AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsQuantityText, PropertyTypeEnum.PROP_QUANTITY, "FenlalioNumericSpan");
            // The optional quantity columns follow the award model's display flags and are always
            // placed after the quantity column, in this order.
            if (Tag.Model.DisplayAwardedQuantities)
            {
                AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsPreviouslyAwardedText, AwardRowCreatorHelper.AWARDED_QUANTITY_WIDTH, "FenlalioNumericSpan", null);
            }
            if (Tag.Model.DisplayAlreadyAddedToBasketQuantity)
            {
                AwardRowCreatorHelper.AddCell(contentCell.Controller, headerRow, TenderingMessages.FlatTreeRowCreatorsAlreadyAddedToBasketQuantityText, AwardRowCreatorHelper.AWARDED_QUANTITY_WIDTH, "FenlalioNumericSpan", null);
            }
        }
    }
}
