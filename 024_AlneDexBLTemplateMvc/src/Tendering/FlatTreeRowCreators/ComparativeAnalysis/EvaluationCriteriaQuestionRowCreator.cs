/*
 * Renders one question of an evaluation criterion as a leaf row in a flat tree, showing the value
 * of its key-value tag as the row's text.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Tag;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeAnalysis
{
    [Serializable]
    public class EvaluationCriteriaQuestionRowCreator : MVCViewFlatTreeRowCreator<KeyValuePairModel>
    {
        public EvaluationCriteriaModel RelatedCriteria { get; set; }

        public override void AddContent(MVCViewTableCell contentCell)
        {
            
            #region Content

            MVCViewSpan spanAttribute = new MVCViewSpan();
            spanAttribute.Controller = contentCell.Controller;
            // ValueNode is bound through a delegate that reads Tag.Value when it is invoked; Text
            // is set from the same value.
            spanAttribute.ValueNode = () => Tag.Value;
            spanAttribute.Text = Tag.Value;
            // Dots in the key become underscores for the element id, so the key "C1.Q2" gives
            // "spnContent_C1_Q2"; Tag.Key.Value must not be null.
            spanAttribute.Id = String.Format("spnContent_{0}", Tag.Key.Value.Replace(".", "_"));

            contentCell.ChildElements.Add(spanAttribute);
            #endregion
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;

            // The base configuration runs after the flags above are set.
            base.ConfigureRow(row);
        }
    }

    
}
