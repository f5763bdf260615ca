/*
 * Builds the sub-header row that separates report rows from content rows under an award. Its cell
 * shows the localized awarded-company label. Unlike the header row, it has no expand/collapse box
 * and is rendered as a child, while staying expanded, checkbox-free and out of the hierarchy.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
	[Serializable]
	public class AwardDetailSubHeaderRowCreator : MVCViewFlatTreeRowCreator<AwardDetailContentEntityBaseTag>
	{
		public override void AddContent(MVCViewTableCell contentCell)
		{
			base.AddContent(contentCell);
			contentCell.CssClass = "FltContentTdAwardDetailSubHeader";
			// A fresh collection means the cell holds only the label span.
			contentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			contentCell.ChildElements.Add(new MVCViewSpan(null)
			{
				Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailContentAwardedCompany,
				Controller = contentCell.Controller
			});
		}


		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			base.ConfigureRow(row);
			row.Data.IsExpanded = BooleanValueWrapper.TRUE;
			row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
			// This row has no children of its own, so no expand/collapse box is shown.
			row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
			row.Data.RenderAsChild = true;
			row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
		}
	}
}
