// Stand-in for the product's own generated code: the piece of the generated buyer dossier work area controller that holds what the
// first commit's pieces name but do not hold: the label and link hooks that the screen's controller overrides (the inbox items' state,
// the receipts' event and document types, the e-auction link), and the request list's identifier and left parenthesis spans, built
// as the first commit's piece 26 builds the state label and the right parenthesis beside them; the tasks widget's caching and last
// touches hooks (none done).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class BuyerDossierWorkAreaControllerGenerated
    {
        protected abstract TranslatorValueWrapper GetProcedureInboxInBoxItemLabel(object arg0);

        protected abstract TranslatorValueWrapper GetEventTypeLabelTranslation(object arg0);

        protected abstract TranslatorValueWrapper GetDocumentTypeLabelTranslation(object arg0);

        protected abstract StringValueWrapper EAuctionLink();

        public virtual MVCViewSpan InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan element = new MVCViewSpan();
            element.Controller = this;
            element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_spnUniqueIdentifier", rowIdxWidgets, rowIdxRequestList);
            element.CssClass = @"Bold";
            element.ParentElement = parent;
            element.Text = requestListItem.HasValue && requestListItem.Value.UniqueIdentifier.HasValue ? requestListItem.Value.UniqueIdentifier : null;
            return element;
        }

        public virtual MVCViewSpan InitializeLeftParenthesisGenElement(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan element = new MVCViewSpan();
            element.Controller = this;
            element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_spnLeftParenthesis", rowIdxWidgets, rowIdxRequestList);
            element.CssClass = @"Bold";
            element.ParentElement = parent;
            element.Text = new StringValueWrapper(@"(");
            return element;
        }

        // The hooks the tasks widget's builder calls on the widget it makes: its caching, set up first, and its last touches, once
        // its children are attached (none here: the widget stays as built).
        protected virtual void InitializeSummaryWidgetCaching(Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget widget)
        {
        }

        protected virtual void InitializeSummaryWidgetElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget widget, StepMetaDataRegionModelValueNode item)
        {
        }
    }
}
