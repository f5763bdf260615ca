using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Global;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Dev. notes regarding this file:  
    // * Don't forget to keep BuyerDossierWorkAreaControllerGenerated in the same namespace as the BuyerDossierWorkArea - because of partially generated files

    /// <summary>
    /// Controller BuyerDossierWorkAreaControllerGenerated, extending BuyerDossierDocumentControllerBase
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {

        //Main Container Element@Dossier Negotiations Support MvcProject


        /// <summary>
        /// Initializes the element "Break(Line)" (AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br0) from MvcProject Dossier Negotiations Support, AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="negotiationRoundListItem">The negotiation round list item</param>
        /// <param name="rowIdxNegotiationRoundList">The row idx negotiation round list</param>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline br0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            br0.Controller = this;
            // Both the widget row index and the round row index appear in the id, so each break
            // stays unique when several widgets and rounds render on one page. For example, widget
            // 0 and round 2 give "..._trRow1_2_tdCell1_...". If either index were dropped,
            // repeated rows would get the same HTML id.
            br0.Id = string.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{1}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1_brkbr0", rowIdxWidgets, rowIdxNegotiationRoundList);
            br0.ParentElement = parent;
            return br0;
        }

        /// <summary>
        /// Initializes the element "ViewLink" (AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1ViewLink) from MvcProject Dossier Negotiations Support, AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="negotiationRoundListItem">The negotiation round list item</param>
        /// <param name="rowIdxNegotiationRoundList">The row idx negotiation round list</param>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1ViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ViewLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            ViewLink.Controller = this;
            // This uses the same two-index pattern as the breaks, so each round's link keeps a
            // distinct id. It ends in lnkViewLink.
            ViewLink.Id = string.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{1}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxNegotiationRoundList);
            ViewLink.ParentElement = parent;
            // The link text is the row's Name taken straight from the query result, so each
            // round's link is labelled with its own request name. The cast to the generated model
            // type assumes every list node holds that type; any other value type throws an
            // InvalidCastException here.
            ViewLink.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetNegotiationRequestsByPPIQueryResultSetModelGenerated)negotiationRoundListItem.Value).Name;
            // The target always opens in the same window, because the delegate returns a constant
            // false.
            ViewLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
            // This branch only runs when Name yields a StringFormatValueWrapper. For a plain value
            // the data-sentencevalues attribute is never written.
            if (ViewLink.Text is StringFormatValueWrapper)
            {
                var textValues = new List<object>();
                var url = ViewLink.Text as StringFormatValueWrapper;
                // Each format value becomes one entry with an empty Value and its resolved text as
                // Reference. A value that has nothing resolved adds an empty Reference rather than
                // being skipped, so entry positions stay aligned with the format placeholders.
                foreach (var val in url.Values)
                {
                    textValues.Add(new
                    {
                        Value = string.Empty,
                        Reference = val.HasValue ? val.Value : string.Empty
                    });
                }
                ViewLink.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
            }
            ViewLink.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "NegotiationRequestEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                                        new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetNegotiationRequestsByPPIQueryResultSetModelGenerated)negotiationRoundListItem.Value).UniqueIdentifier })
                }
                );
            // This applies the service action configuration for the target action to the link,
            // after the redirect trigger is attached, so the configuration sees the finished
            // element.
            GetServiceActionConfiguration(new string[] { "NegotiationRequestEdit.Update" }, ViewLink);
            return ViewLink;
        }

        /// <summary>
        /// Initializes the element "Break(Line)" (AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br1) from MvcProject Dossier Negotiations Support, AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="negotiationRoundListItem">The negotiation round list item</param>
        /// <param name="rowIdxNegotiationRoundList">The row idx negotiation round list</param>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline br1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
            br1.Controller = this;
            // This has the same id shape as br0, with the brkbr1 suffix. The two breaks share a
            // parent, so they differ only by this suffix.
            br1.Id = string.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{1}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1_brkbr1", rowIdxWidgets, rowIdxNegotiationRoundList);
            br1.ParentElement = parent;
            return br1;
        }





        //Main Container Element@Dossier Negotiations Support MvcProject


        /// <summary>
        /// Initializes the element "State" (AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1State) from MvcProject Dossier Negotiations Support, AlneDex.Mvc.Marketplace.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="negotiationRoundListItem">The negotiation round list item</param>
        /// <param name="rowIdxNegotiationRoundList">The row idx negotiation round list</param>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetNegotiationRequestsCell1NegotiationRequestsPaddingNegotiationRequestListNegotiationRoundListElementsRow1Cell1TableNegotiationRequestRow1Cell1StateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetNegotiationRequestsByPPIQueryResultSetModelValueNode negotiationRoundListItem, int rowIdxNegotiationRoundList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan State = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            State.Controller = this;
            State.Id = string.Format("trWidgetNegotiationRequests_{0}_tdCell1_sumNegotiationRequests_divPadding_tblNegotiationRequestList_rptNegotiationRoundList_rpteElements_trRow1_{1}_tdCell1_tblTableNegotiationRequest_trRow1_tdCell1_spnState", rowIdxWidgets, rowIdxNegotiationRoundList);
            State.ParentElement = parent;
            // The state label is wrapped in brackets through the "({0})" format. A label of "Open"
            // shows as "(Open)". With no label the text still renders the bare brackets.
            State.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new StringValueWrapper("({0})"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>() { ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetNegotiationRequestsByPPIQueryResultSetModelGenerated)negotiationRoundListItem.Value).StateLabel } };
            // State.Text was just set to a StringFormatValueWrapper, so this branch always runs
            // here. It stays meaningful only if a subclass changes the text assignment.
            if (State.Text is StringFormatValueWrapper)
            {
                var textValues = new List<object>()
                    {
                        new
                        {
                            Value = string.Empty,
                            Reference = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetNegotiationRequestsByPPIQueryResultSetModelGenerated)negotiationRoundListItem.Value).StateLabel.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetNegotiationRequestsByPPIQueryResultSetModelGenerated)negotiationRoundListItem.Value).StateLabel.Value.ToString() : string.Empty
                        }
                    };
                State.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
            }
            return State;
        }





        //Main Container Element@Negotiation Requests MvcProject


        /// <summary>
        /// Initializes the element "Button" (AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.New5Gen) from MvcProject Negotiation Requests, AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeNew5GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var label5GP1 = new StringValueWrapper("New");
            // This key is the button's resource identifier and is distinct from its element Id.
            // The "New" text is the fallback label.
            var New5Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew5Gen@");
            New5Gen.Controller = this;
            // Only the widget row index makes this id unique. The button sits once per widget, not
            // once per round.
            New5Gen.Id = string.Format("btnNew5Gen_{0}", rowIdxWidgets);
            New5Gen.CssClass = "btn btn-sm btn-secondary";
            // Only an explicit true shows the button; a null or false
            // IsCreateNegotiationRequestActionAvailable hides it, so an unset flag never offers a
            // new round. The delegate reads the model when the view evaluates visibility, not when
            // the button is built.
            New5Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(this.Model.IsCreateNegotiationRequestActionAvailable.Value, true); });
            New5Gen.Alt = new StringValueWrapper("Create Negotiation Round");
            New5Gen.ParentElement = parent;
            New5Gen.HelpText = label5GP1;
            New5Gen.Title = label5GP1;
            New5Gen.Text = label5GP1;
            // Text is a plain StringValueWrapper here, so this branch does not run as written. It
            // only matters if an override supplies a formatted label.
            if (New5Gen.Text is StringFormatValueWrapper)
            {
                var textValues = new List<object>();
                var url = New5Gen.Text as StringFormatValueWrapper;
                foreach (var val in url.Values)
                {
                    textValues.Add(new
                    {
                        Value = string.Empty,
                        Reference = val.HasValue ? val.Value : string.Empty
                    });
                }
                New5Gen.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
            }
            New5Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkArea",
                ActionName = "CreateNegotiationRequest",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "isNegotiationRequest", Value = this.Model.AllowNegotiationRequests }, new MVCViewArgument() { Name = "isAuctionRequest", Value = this.Model.AllowAuctions })
            });
            GetServiceActionConfiguration(new string[] { "BuyerDossierWorkArea.CreateNegotiationRequest" }, New5Gen);
            return New5Gen;
        }





        //Main Container Element@Envelopes MvcProject


        /// <summary>
        /// Initializes the element "Table Row" (AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetEnvelopes) from MvcProject Envelopes, AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetEnvelopesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var WidgetEnvelopes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
            WidgetEnvelopes.Controller = this;
            // Each envelopes widget row is keyed only by the widget index. Nested ids extend this
            // prefix, so it has to stay in step with the ids built below.
            WidgetEnvelopes.Id = string.Format("trWidgetEnvelopes_{0}", rowIdxWidgets);
            WidgetEnvelopes.ParentElement = parent;
            WidgetEnvelopes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            // The cell gets this row as its parent before it is added, which keeps the
            // ParentElement and Cells links consistent.
            var Cell1 = InitializeWidgetEnvelopesCell1Element(WidgetEnvelopes, item, rowIdxWidgets);
            WidgetEnvelopes.Cells.Add(Cell1);
            return WidgetEnvelopes;
        }

        /// <summary>
        /// Initializes the element "Table Cell" (AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetEnvelopesCell1) from MvcProject Envelopes, AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEnvelopesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var WidgetEnvelopesCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            WidgetEnvelopesCell1.Controller = this;
            WidgetEnvelopesCell1.Id = string.Format("trWidgetEnvelopes_{0}_tdCell1", rowIdxWidgets);
            WidgetEnvelopesCell1.ParentElement = parent;
            WidgetEnvelopesCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The summary widget is parented to the cell, and its id is built from the cell's id
            // plus the _sumEnvelopes suffix.
            var sumEnvelopes = InitializeWidgetEnvelopesCell1EnvelopesElement(WidgetEnvelopesCell1, item, rowIdxWidgets);
            WidgetEnvelopesCell1.ChildElements.Add(sumEnvelopes);
            return WidgetEnvelopesCell1;
        }

        /// <summary>
        /// Initializes the element "Summary Widget" (AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm.Generated.WidgetEnvelopesCell1Envelopes) from MvcProject Envelopes, AlneDex.BLTemplate.Mvc.Tendering.Elements.BuyerDossierWorkAreaForm, firstLevelContainer Generated | In order to customize it, please inherit from BuyerDossierWorkAreaControllerGenerated 
        /// </summary>
        /// <param name="item">The item</param>
        /// <param name="rowIdxWidgets">The row idx widgets</param>       
        /// <param name="parent">The parent element for the element being initialized</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetEnvelopesCell1EnvelopesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var label0GP1 = new StringValueWrapper("Envelopes");
            var sumEnvelopes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetEnvelopes@_tdCell1_sumEnvelopes");
            sumEnvelopes.Controller = this;
            sumEnvelopes.Id = string.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes", rowIdxWidgets);
            sumEnvelopes.Width = new Unit("300px");
            sumEnvelopes.ParentElement = parent;
            sumEnvelopes.HelpText = label0GP1;
            sumEnvelopes.Title = label0GP1;
            sumEnvelopes.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            sumEnvelopes.WidgetTitle = new StringValueWrapper("Envelopes");
            sumEnvelopes.UseElevator = BooleanValueWrapper.FALSE;
            sumEnvelopes.ShowTitle = BooleanValueWrapper.TRUE;
            // The panel starts open, and its content is placed after the title, following Followed
            // positioning.
            sumEnvelopes.ContentStartsClosed = new BooleanValueWrapper(false);
            sumEnvelopes.OpenContentPosition = SummaryWidgetOpenContentPosition.Followed;
            // Padding content is created with the summary widget as its parent. Its initializer is
            // a separate overridable method, so a subclass can replace the panel body without
            // touching the panel itself.
            var divPadding = InitializeWidgetEnvelopesCell1EnvelopesPaddingElement(sumEnvelopes, item, rowIdxWidgets);
            sumEnvelopes.ChildElements.Add(divPadding);
            return sumEnvelopes;
        }




    }// End of partial class BuyerDossierWorkAreaControllerGenerated




}// End of namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
