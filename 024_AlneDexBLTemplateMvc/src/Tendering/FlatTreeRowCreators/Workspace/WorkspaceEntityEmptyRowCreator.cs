/*
 * Fills a table cell with an empty-state message. The cell's children are replaced by a single
 * wrapper div, and that div holds a span showing the tag's description. When the tag marks a
 * no-more-results row, three style changes apply: the cell loses its border, the wrapper gets top
 * padding, and the span gets a grey, larger-font CSS class.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Row creator for WorkspaceEntityEmptyRowCreator.
    /// </summary>
    [Serializable]
    public class WorkspaceEntityEmptyRowCreator : WorkspaceEntityRowCreatorBase
    {
        /// <summary>
        /// Adds the content.
        /// </summary>
        /// <param name="contentCell">The control collection.</param>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // A new collection replaces any elements already in the cell, so the cell ends up
            // holding only the wrapper built here.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (Tag.noMoreResultsRow)
            {
                contentCell.Attributes.Add("style", "border-width:0px");
            }

            var lowerWrapper = new MVCViewDiv
            {
                Controller = contentCell.Controller,
                CssClass = WRAPPER_EMPTY_CSS
            };

            if (Tag.noMoreResultsRow)
            {
                lowerWrapper.Attributes.Add("style", "padding-top:20px");
            }

            lowerWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The wrapper is attached to the cell before its span is added; the order makes no
            // difference to the result because the collection is shared by reference.
            contentCell.ChildElements.Add(lowerWrapper);

            // The span's controller comes from the wrapper, which took it from the cell, so all
            // three elements share one controller.
            var description = new MVCViewSpan
            {
                Controller = lowerWrapper.Controller,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Tag.Description)
            };
            if (Tag.noMoreResultsRow)
            {
                description.CssClass = "Grey_12 FontSize17";
            }

            lowerWrapper.ChildElements.Add(description);
        }
    }
}
