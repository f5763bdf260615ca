/*
 * Renders the label row for the trust tag in a flat tree: one right-aligned translated caption,
 * with no child rows and no checkbox, always expanded and left out of the hierarchy.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    [Serializable]
    public class BusinessItemLineFenlalioTrustRowCreator : MVCViewFlatTreeRowCreator<BusinessItemFenlalioTrustTag>
    {
        /// <summary>
        /// Renders the row label as a right-aligned span. The text is looked up by screen code and
        /// falls back to "Fenlalio Trust" when no translation is found.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Appended with a leading space so that classes already on the cell are kept.
            contentCell.CssClass += " AlignRight";
            MVCViewSpan spanAttribute = new MVCViewSpan();
            // The id is a constant, so every instance of this row renders the same element id.
            spanAttribute.Id = "Question_FenlalioTrust";
            spanAttribute.Controller = contentCell.Controller;
            spanAttribute.Text = new TranslatorValueWrapper { ScreenCode = "Global.Widgets.FenlalioTrust", ScopeCode = SentenceTypeDataContract.Widget, DefaultValue = new StringValueWrapper("Fenlalio Trust") };
            contentCell.ChildElements.Add(spanAttribute);
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            // Assigned rather than appended, so it replaces any class set on the row earlier;
            // base.ConfigureRow is not called here.
            row.CssClass = "FltTr BusinessItemLineMapRowAnalysisIndexLight";
        }
    }
}
