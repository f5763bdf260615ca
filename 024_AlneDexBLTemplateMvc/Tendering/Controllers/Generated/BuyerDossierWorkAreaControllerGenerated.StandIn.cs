// Stand-in for the product's own generated code: the piece of the generated buyer dossier work area controller that holds what the
// first commit's pieces name but do not hold: the label and link hooks that the screen's controller overrides (the inbox items' state,
// the receipts' event and document types, the e-auction link), and the request list's identifier and left parenthesis spans, built
// as the first commit's InitializeElementsRow1Cell1TableRequestRow1Cell1StateLabel piece builds the state label and the right
// parenthesis beside them; the tasks widget's caching and last touches hooks (none done); the request list's repeater and its
// rows' table (the first commit holds the rows' cells' contents), and the reply analysis edit's service action names.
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

        // The request list's repeater, built as the buyer work area builds its amendments' repeater: a row per request of the
        // model's list, each a table of the request's identifier, state and view link (first cell) and its content zone (second
        // cell), with the list's node identifier named as the repeater.
        public virtual MVCViewRepeater InitializeRequestListRequestListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewRepeater result = new MVCViewRepeater
            {
                Controller = this,
                Id = $"tblRequestList_{rowIdxWidgets}_rptRequestList",
                ValueNode = () => Model.RequestList,
                ParentElement = parent
            };
            result.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(Model.RequestList, (rowIdxRequestList, requestListItem) =>
            {
                var rptElement = new MVCViewRepeaterElement(result, rowIdxRequestList, null) { Controller = this };
                var rptItem = new MVCViewRepeaterElementItem(rptElement, null) { ParentElement = rptElement };
                rptElement.Items.Add(rptItem);
                rptItem.Elements.Add(InitializeRequestListRequestListElementsRow1Element(rptItem, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
                return rptElement;
            });
            if (!ReferenceEquals(Model.RequestList, null) && Model.RequestList.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.RequestList);
                nodeIdentifier.Name = $"tblRequestList_{rowIdxWidgets}_rptRequestList";
                Model.RequestList.NodeId = nodeIdentifier;
            }
            return result;
        }

        public virtual MVCViewTableRow InitializeRequestListRequestListElementsRow1Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow { Controller = this, Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxRequestList), ParentElement = parent };
            element.Cells = new MVCViewTableCellCollection();
            element.Cells.Add(InitializeRequestListRequestListElementsRow1Cell1Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            return element;
        }

        public virtual MVCViewTableCell InitializeRequestListRequestListElementsRow1Cell1Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell { Controller = this, Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxRequestList), ParentElement = parent };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            return element;
        }

        public virtual MVCViewTable InitializeRequestListRequestListElementsRow1Cell1TableRequestElement(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable element = new MVCViewTable { Controller = this, Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest", rowIdxWidgets, rowIdxRequestList), ParentElement = parent };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            return element;
        }

        public virtual MVCViewTableRow InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow element = new MVCViewTableRow { Controller = this, Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1", rowIdxWidgets, rowIdxRequestList), ParentElement = parent };
            element.Cells = new MVCViewTableCellCollection();
            element.Cells.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.Cells.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell2Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            return element;
        }

        // The request's identifier, its state between parentheses, a line break and its view link.
        public virtual MVCViewTableCell InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell element = new MVCViewTableCell { Controller = this, Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1", rowIdxWidgets, rowIdxRequestList), ParentElement = parent };
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1UniqueIdentifierElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.ChildElements.Add(InitializeLeftParenthesisGenElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1RightParenthesisElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1br0Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            element.ChildElements.Add(InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1ViewLinkElement(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets));
            return element;
        }

        // The service action names of the reply analysis edit screen that the replies widget's links lead to.
        protected static class ReplyAnalysisWidgetWsConstants
        {
            public const string ReplyAnalysisEditControllerName = "ReplyAnalysisEdit";
        }

        // A screen action's name as the service action configuration keys it ("Controller.Action").
        protected static string GetReplyAnalysisWsActionName(string controllerName, string actionName)
        {
            return controllerName + "." + actionName;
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
