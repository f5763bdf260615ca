/*
 * Configures a leaf row for a comparative evaluation title. The row adds no cell content and is
 * marked expanded, kept out of the hierarchy, shown without a checkbox and given a dark background
 * class. Disposing its row data releases the model held by its tag.
 */
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation
{
    [Serializable]
    public class ComparativeEvaluationModelTitleRowCreator : MVCViewFlatTreeRowCreator<ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            ((MVCViewFlatTreeBaseData)row.Data).IsExpanded = (IValueWrapper<bool?>)BooleanValueWrapper.TRUE;
            row.Data.IncludeInHierarchy = (IValueWrapper<bool?>)BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = (IValueWrapper<bool?>)BooleanValueWrapper.FALSE;
            // The leading space keeps the new class apart from any classes already on the row.
            row.CssClass += " FltDarkBackground";
            base.ConfigureRow(row);
        }

        public override void DisposeRowData()
        {
            // Only the model is cleared; the tag keeps its cached identifier, so
            // GetFlatTreeUniqueCode still answers.
            Tag.DisposeTagModel();
        }
    }
}
