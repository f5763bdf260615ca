/*
 * Configures a leaf row for a comparative evaluation total. The row has no content of its own and
 * is expanded, excluded from the hierarchy, checkbox-free and darkly styled. On disposal the
 * wrapped model is dropped from the tag.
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
    public class ComparativeEvaluationModelTotalRowCreator : MVCViewFlatTreeRowCreator<ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>>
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
            row.CssClass += " FltDarkBackground";
            // These flags are set before the base runs, so the base sees them already in place.
            base.ConfigureRow(row);
        }

        public override void DisposeRowData()
        {
            // The tag's identifier is kept, so only the model reference is released here.
            Tag.DisposeTagModel();
        }
    }
}
