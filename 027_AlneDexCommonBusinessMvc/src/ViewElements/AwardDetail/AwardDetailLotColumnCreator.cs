/*
 * Fills the lot column of the award detail table. The header cell gets sub-header styling and 30%
 * width but no text. A content row shows its tag's lot name, and the sub-header row shows the
 * localized awarded-lot label. Any other row, such as the award header, keeps an empty cell with
 * detail styling.
 */
using System;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
	[Serializable]
	public class AwardDetailLotColumnCreator : IMVCViewFlatTreeContextCellCreator
	{

		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			cell.CssClass = "NoBreakLine FltContentTdAwardDetailSubHeader";
			cell.Width = new Unit("30%");
		}

		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
		{
			cell.CssClass = "NoBreakLine FltContentTdAwardDetail";
			cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			// Content rows are created with AwardDetailContentEntityBaseTag tags, which is what
			// the cast below expects.
			if (rowData.RowCreator is AwardDetailContentRowCreator)
			{
				AwardDetailContentEntityBaseTag awardDetailContentEntityBaseTag = (AwardDetailContentEntityBaseTag)rowData.RowCreator.GetTag();
				cell.ChildElements.Add(new MVCViewSpan(null)
				{
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(awardDetailContentEntityBaseTag.LotName),
					Controller = cell.Controller
				});
				return;
			}
			else if (rowData.RowCreator is AwardDetailSubHeaderRowCreator)
			{
				// This replaces the detail class set above, so the sub-header cell matches the
				// header cell's styling.
				cell.CssClass = "NoBreakLine FltContentTdAwardDetailSubHeader";
				cell.ChildElements.Add(new MVCViewSpan(null)
				{
					Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentAwardedLot,
					Controller = cell.Controller
				});
			}
		}
	}
}
