/*
 * Row creator for an evaluation criterion that renders an empty content cell and has no child
 * rows: HasChildNodes returns false, and GetChildNodes returns null rather than an empty list.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeAnalysis
{
    [Serializable]
    public class EvaluationCriteriaSimpleRowCreator : MVCViewFlatTreeRowCreator<EvaluationCriteriaModel>
    {
        public override void AddContent(MVCViewTableCell contentCell)
        {
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            return null;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Marks the row expanded and hides the checkbox, then lets the base class finish;
            // unlike the question row creator, it leaves IncludeInHierarchy as it was.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;

            base.ConfigureRow(row);
        }
    }
}
