/*
 * Fills the cells of the award detail flat tree. The header row shows one fixed localized heading.
 * Each content row shows the supplier code from its row's tag and is forced into a flat,
 * always-expanded layout with no checkbox or toggle.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.CommonBusiness.Mvc.Helpers;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
   /// <summary>
    /// Defines the Header Row and the content of the table
    /// </summary>
    [Serializable]
    public class AwardDetailBaseHeaderRowCreator : MVCViewFlatTreeHeaderRowCreator
    {
        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell contentCell)
        {
            // The base runs first, so the CSS class set next overrides whatever the base assigned.
            base.AddContent(contentCell);
            contentCell.CssClass = "NoBreakLine FltContentTdAwardDeail";



            // A new collection discards any child elements the base added, so the cell holds only
            // this span.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(new MVCViewSpan(null) { Text = CommonBusinessSentences.ObjectContextMessages.FlatTreeRowCreatorsAwardDetailHeaderAward, Controller = contentCell.Controller });

        }
    }

    /// <summary>
    /// Defines the row content for the Tree structure
    /// </summary>
    [Serializable]
    public class AwardDetailContentRowCreator : MVCViewFlatTreeRowCreator<AwardDetailContentEntityBaseTag>
    {

        public override void AddContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell contentCell)
        {
            base.AddContent(contentCell);
            contentCell.CssClass = "FltContentTdAwardDetail";

           

            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Tag is the row's AwardDetailContentEntityBaseTag. A null SupplierCode is passed to
            // the wrapper as is.
            contentCell.ChildElements.Add(new MVCViewSpan(null) { Text = new StringValueWrapper(Tag.SupplierCode), Controller = contentCell.Controller });
           
        }


        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);
            // These fixed flags make the row always open, with nothing the user can check or
            // collapse, and render it as a child outside the hierarchy.
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
            row.Data.RenderAsChild = true;
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.CssClass = "FltTr FltLightBackground";
        }
    }
}
