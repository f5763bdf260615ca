/*
 * Builds part of a buyer dossier work area page as a tree of view elements, one builder method per
 * element. Each builder creates its element, sets its Id, parent and texts, then calls the
 * builders for its children and adds the results in order. The widgets row index and the item are
 * passed unchanged down every level, so each Id carries that index and stays unique per widget
 * row. Visibility rules read the controller's Model through lambdas, while the request list's
 * see-more target reads the dossier identifier when the widget is built.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// BuyerDossierWorkAreaController
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Builds a line break inside a comparative analysis list row, so it needs both the widgets
        /// row index and the list row index to form a unique Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1br1Element(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, 
                    int rowIdxComparativeAnalysisList, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
            {
                Controller = this,
                Id = string.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysis" +
                    "List_rptComparativeAnalysisList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxComparativeAnalysisList),
                ParentElement = parent,
            };
            return retVal;
        }
        
        /// <summary>
        /// Button
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeNew3GenElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            // One wrapper holding "New" is shared as the button's title, help text and label, so
            // all three show the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew3Gen@")
            {
                Controller = this,
                Id = string.Format("btnNew3Gen_{0}", rowIdxWidgets),
                CssClass = "btn btn-sm btn-secondary",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The lambda body runs only when the wrapper invokes it, not while the button
                    // is built, so the model's flag at that moment decides visibility. The button
                    // shows only when the flag equals true.
                    return (bool?)global::System.Object.Equals(this.Model.IsCreateComparativeMapActionAvailable.Value.Value, true);
                }),
                Title = stringValueWrapper1,
                HelpText = stringValueWrapper1,
                Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create Comparative Map"),
                ParentElement = parent,
                Text = stringValueWrapper1,
            };
            // Runs only when the label is a format wrapper. Each format argument becomes an entry
            // with an empty context and its text, or an empty string when the argument has no
            // value. The list is then serialized into the data-sentencevalues HTML attribute.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper txtLocalizable = retVal.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in txtLocalizable.Values)
                {
                    sentenceValues.Add(new { context = string.Empty, text = (sentenceValue.HasValue) ? sentenceValue.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking calls the CreateComparativeAnalysis action of the BuyerDossierWorkArea
            // controller in this area with an AJAX GET and blocks the form while the request runs.
            retVal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "CreateComparativeAnalysis",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
            });
            // Passes the action name targeted by the click trigger, together with the button, so
            // the configuration is looked up for the same action the button calls.
            this.GetServiceActionConfiguration(new string[] {
                    "BuyerDossierWorkArea.CreateComparativeAnalysis"}, retVal);
            return retVal;
        }
        
        /// <summary>
        /// Builds the requests widget row, which holds exactly one cell, and passes itself as that
        /// cell's parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetRequestsElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("trWidgetRequests_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            // The cell collection is created before the child cell is added, so the Add call has a
            // collection to fill.
            retVal.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell childCell1;
            childCell1 = this.InitializeWidgetRequestsCell1Element(retVal, item, rowIdxWidgets);
            retVal.Cells.Add(childCell1);
            return retVal;
        }
        
        /// <summary>
        /// Builds the row's single cell and adds the requests summary widget as its only child
        /// element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetRequestsCell1Element(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("trWidgetRequests_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent,
            };
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget childRequests;
            childRequests = this.InitializeWidgetRequestsCell1RequestsElement(retVal, item, rowIdxWidgets);
            retVal.ChildElements.Add(childRequests);
            return retVal;
        }
        
        /// <summary>
        /// Builds the requests summary widget. Its header holds three buttons, and its body holds a
        /// padding div with the empty-state message and the request table. The header buttons keep
        /// the order of the Add calls below.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetRequestsCell1RequestsElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            // "Requests" is shared as the title and help text. WidgetTitle gets a separate wrapper
            // with the same text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Requests");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetRequests@_tdCell1_sumRequests")
            {
                Controller = this,
                Id = string.Format("trWidgetRequests_{0}_tdCell1_sumRequests", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                Title = stringValueWrapper1,
                HelpText = stringValueWrapper1,
            };
            // Both child collections exist before any header button or body element is added.
            retVal.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            retVal.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Requests");
            retVal.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            retVal.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            // False here makes the widget content start open.
            retVal.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            retVal.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.BottomRight;
            // The see-more link redirects to the Index action of ProcedureRequestManagement in
            // this area and passes the current dossier's identifier.
            retVal.SeeMore.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ProcedureRequestManagement",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Unlike the lambdas, this value is read from
                                    // Model.CurrentDossier when the widget is built, so the
                                    // dossier must be loaded on the model before this builder
                                    // runs.
                                    Name = "docUniqueIdentifier", 
                                    Value = this.Model.CurrentDossier.Value.UniqueIdentifier,}}),
            });
            // Applies the configuration for the redirect's target action to the see-more element
            // rather than to the widget.
            this.GetServiceActionConfiguration(new string[] {
                    "ProcedureRequestManagement.Index"}, retVal.SeeMore);
            // The first header button is the New4Gen button.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton childNew4Gen;
            childNew4Gen = this.InitializeNew4GenElement(retVal, item, rowIdxWidgets);
            retVal.HeaderChildElements.Add(childNew4Gen);
            // The finish-draft-phase button is second in the header.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton childFinishProcedureDraftPhaseButtonGen;
            childFinishProcedureDraftPhaseButtonGen = this.InitializeFinishProcedureDraftPhaseButtonGenElement(retVal, item, rowIdxWidgets);
            retVal.HeaderChildElements.Add(childFinishProcedureDraftPhaseButtonGen);
            // The finish-request button is added last and appears after the other two.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton childFinishRequest;
            childFinishRequest = this.InitializeFinishRequestElement(retVal, item, rowIdxWidgets);
            retVal.HeaderChildElements.Add(childFinishRequest);
            // The padding div is the only element in the widget body.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv childRequestsPadding;
            childRequestsPadding = this.InitializeWidgetRequestsCell1RequestsPaddingElement(retVal, item, rowIdxWidgets);
            retVal.ChildElements.Add(childRequestsPadding);
            return retVal;
        }
        
        /// <summary>
        /// Builds the body container. It places the no-requests message before the request table,
        /// and both are always added.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetRequestsCell1RequestsPaddingElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("trWidgetRequests_{0}_tdCell1_sumRequests_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };
            // Adds an inline overflow:hidden style so the table content cannot spill past the
            // widget's 300 pixel width.
            retVal.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow:hidden");
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is always added. Its visibility rule decides whether it shows next to the
            // table.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childNoRequestListGen;
            childNoRequestListGen = this.InitializeNoRequestListGenElement(retVal, item, rowIdxWidgets);
            retVal.ChildElements.Add(childNoRequestListGen);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable childRequestList;
            childRequestList = this.InitializeRequestListElement(retVal, item, rowIdxWidgets);
            retVal.ChildElements.Add(childRequestList);
            return retVal;
        }
        
        /// <summary>
        /// Span
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoRequestListGenElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            // "No requests" serves as the span's title, help text and text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No requests");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoRequestListGen@")
            {
                Controller = this,
                Id = string.Format("spnNoRequestListGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>{
                    // The span is visible when RequestList has no value or has zero child nodes.
                    // With a value and 3 children the inner test is true and the negation hides
                    // the span. With 0 children, or with no value, the span shows.
                    return (bool?)!(((this.Model.RequestList.HasValue) && (!global::System.Object.Equals(this.Model.RequestList.Value.ChildNodesCount, 0))));
                }),
                Title = stringValueWrapper1,
                HelpText = stringValueWrapper1,
                Text = stringValueWrapper1,
                ParentElement = parent,
            };
            // This is the same sentence-values step as for the New button, applied to the span's
            // text.
            if ((retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper txtLocalizable = retVal.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in txtLocalizable.Values)
                {
                    sentenceValues.Add(new { context = string.Empty, text = (sentenceValue.HasValue) ? sentenceValue.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return retVal;
        }
        
        /// <summary>
        /// Table
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeRequestListElement(
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, 
                    AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, 
                    int rowIdxWidgets)
        {
            // Builds the request table, whose Id is "tblRequestList_" followed by the widgets row
            // index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable retVal;
            retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblRequestList_{0}", rowIdxWidgets),
                ParentElement = parent,
            };
            // The table's child collection holds exactly one repeater. The repeater's builder
            // receives the same item and widgets row index.
            retVal.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater childRequestList;
            childRequestList = this.InitializeRequestListRequestListElement(retVal, item, rowIdxWidgets);
            retVal.ChildElements.Add(childRequestList);
            return retVal;
        }
    }
}
