/*
 * Customizes a generated paid-documents widget controller: after the base builds the widget
 * element it sets the title's CSS classes, and once all elements are initialized it hides the
 * widget's "see more" link when the model holds no paid documents.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetPaidDocumentsController : WidgetPaidDocumentsControllerGenerated
    {
        public override void InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetElement()
        {
            base.InitializeWidgetPaidDocumentsContainerPaidDocumentsWidgetElement();
            // Set after the base call, so the generated setup runs first.
            _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.WidgetTitleCssClass = "img_padding_left img_blue-document";
        }

        public override void OnAfterInitializeElements()
        {
            // Hides the link when PaidDocuments has no value, or has a value with zero items; any
            // non-empty set leaves visibility unchanged.
            if (!Model.PaidDocuments.HasValue || (Model.PaidDocuments.HasValue && Model.PaidDocuments.Count() == 0))
            {
                _divWidgetPaidDocumentsContainerSumPaidDocumentsWidget.SeeMore.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
        }
    }
}
