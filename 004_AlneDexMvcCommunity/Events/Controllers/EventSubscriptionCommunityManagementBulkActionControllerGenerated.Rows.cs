// Stand-in for the product's own code: the element initializers of the community event subscription bulk action's generated
// controller that its pieces call and no piece holds: the bottom row of the main table (its cell holds the bottom buttons
// toolbar, which piece "BulkAction.generated" builds) and the form's closing separator row (as piece 7 builds the first one).
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated
    {
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
    }
}
