/*
 * Builds the view-element subtree for one interested supplier inside one widget row of the buyer
 * dossier work area: a fixed-width wrapper div holding a company link, two line breaks, a
 * read-only date box, a "Feedback: " label and a feedback message span. The wrapper initializer
 * creates the div and then calls one initializer per child, passing itself as parent along with
 * the same row node and two row indexes, so every child's Id is derived from the same pair of
 * numbers. Children read the supplier row through casts of suppliersInterestedListItem.Value, and
 * read page-level data (CurrentUrl, CurrentPageName, TimeZoneCode) from Model. Every initializer
 * is virtual, so a subclass can replace any single element without rebuilding the rest.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    #line 1 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 3 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 4 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 5 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 7 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using AlneDex.BLTemplate.Services.Contracts;
    
    #line default
    #line hidden
    
    #line 8 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 9 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 10 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    #line default
    #line hidden
    
    #line 11 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 12 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    
    #line default
    #line hidden
    
    #line 13 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    
    #line default
    #line hidden
    
    #line 14 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    
    #line default
    #line hidden
    
    #line 15 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.Collections;
    
    #line default
    #line hidden
    
    #line 16 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.DocumentsManager;
    
    #line default
    #line hidden
    
    #line 17 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.Helpers;
    
    #line default
    #line hidden
    
    #line 18 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    
    #line default
    #line hidden
    
    #line 19 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    #line default
    #line hidden
    
    #line 20 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    #line default
    #line hidden
    
    #line 21 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    
    #line default
    #line hidden
    
    #line 22 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    #line default
    #line hidden
    
    #line 23 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    #line default
    #line hidden
    
    #line 24 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    #line default
    #line hidden
    
    #line 25 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    #line default
    #line hidden
    
    
    #line 1 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        
        #region Elements Initializations

        #line 40 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns the wrapper div for supplier row rowIdxSuppliersInterestedList within
                /// widget row rowIdxWidgets; the caller is expected to add the returned element to
                /// parent's children, since this method only sets ParentElement and does not attach
                /// itself.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                    Element.Controller = this;
                    // The Id puts rowIdxWidgets in {0} and the supplier row index in {1}, so
                    // widget row 2, supplier row 5 gives
                    // "trWidgetSuppliersInterested_2_..._trRow1_5_..._divSuppliersInterestedWrapper";
                    // both indexes are needed to keep Ids unique when the same supplier list is
                    // repeated across widgets.
                    Element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    Element.ParentElement = parent;
                    // Adds an inline style through AddAttributes, with key and value both wrapped
                    // as IValueWrapper<string>; the 280px width with break-word wrapping keeps
                    // long company names inside the cell instead of stretching it.
                    Element.AddAttributes[((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")))] = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("word-wrap:break-word; width:280px")));
                    // A fresh collection is assigned before any child is added, so each call
                    // yields its own child list; the order of the Add calls below is the order the
                    // children hold in the collection.
                    Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                    // Each child initializer gets this div as parent plus the unchanged row node
                    // and indexes, which is why child Ids share the wrapper's "{0}...{1}" pattern
                    // and only differ in their suffix.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLink = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLinkElement(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLink);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0 = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0Element(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0);
                    // The date box sits between the two breaks, so it appears on its own line
                    // under the company link and above the feedback label.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox ChildElementsDateInterestedBox1Gen = InitializeDateInterestedBox1GenElement(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsDateInterestedBox1Gen);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbrElement(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr);
                    // The label and the span that follows are added as the last two children,
                    // after the second break.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ChildElementsFeedbackGen = InitializeFeedbackGenElement(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsFeedbackGen);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage = InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessageElement(Element, suppliersInterestedListItem, rowIdxSuppliersInterestedList, item, rowIdxWidgets);
                    Element.ChildElements.Add(ChildElementsWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage);
                    // The div returned here carries all six children already attached and
                    // parented.
                    return Element;
                }
        #pragma warning restore 612,618

        #line 40 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns the company-name link for one supplier row; clicking it redirects to
                /// that company's profile and carries the current page's URL and name along.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperCompanyLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null);
                    Element.Controller = this;
                    // Same two-index Id as the wrapper with "_lnkCompanyLink" appended, e.g.
                    // widget row 0, supplier row 3 gives
                    // "..._trRow1_3_..._divSuppliersInterestedWrapper_lnkCompanyLink".
                    Element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_lnkCompanyLink", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    // Two space-separated CSS classes are applied; both are kept together in one
                    // string.
                    Element.CssClass = "WidgetLink AskForARecommendationCompanyLink";
                    Element.ParentElement = parent;
                    // The link text is the row's InterestedCompanyName node used directly as a
                    // string wrapper; the cast of suppliersInterestedListItem.Value to the row
                    // model type throws InvalidCastException if Value is of another type, and a
                    // null Value fails on the property access.
                    Element.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).InterestedCompanyName));
                    // OpenInNewWindow is a delegate wrapper whose delegate returns false, so the
                    // link is set up to navigate in the current window.
                    Element.OpenInNewWindow = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                        return false;
                    })));
                    // This block runs only when the text wrapper's runtime type is
                    // StringFormatValueWrapper; for any other wrapper no data-sentencevalues
                    // attribute is written.
                    if (Element.Text is StringFormatValueWrapper)
                    {
                        // Collects one anonymous key/value pair per format value, in the order
                        // svWrapper.Values yields them.
                        var sentenceValuesPairArray = new List<Object>();
                        var svWrapper = Element.Text as StringFormatValueWrapper;
                        foreach (var obj in svWrapper.Values)
                        {
                            // KeyName is set to string.Empty for every pair, and a value without
                            // HasValue becomes string.Empty, so values ["A", missing] become
                            // [{KeyName:"",KeyValue:"A"},{KeyName:"",KeyValue:""}].
                            sentenceValuesPairArray.Add(new {KeyName = string.Empty, KeyValue= obj.HasValue ? obj.Value : string.Empty});
                        }
                        // The list is serialized with JsonHelper for use inside an HTML attribute
                        // and written to Attributes, a different collection from the AddAttributes
                        // used for the wrapper's style.
                        Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesPairArray);
                    }
                    // Adds a redirect trigger to the CompanyProfiles area, DynamicMyCompanyProfile
                    // controller, ViewProfile action, with ReleaseName "Directory"; the three
                    // arguments are passed as an argument collection in the order listed.
                    Element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                            Controller = this, 
                            AreaName = "CompanyProfiles", 
                            ControllerName = "DynamicMyCompanyProfile", 
                            ActionName = "ViewProfile", 
                            ReleaseName = "Directory", 
                            Arguments = new MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // companyCode comes from the supplier row's
                                        // InterestedCompanyCode, while prevCtxUrl and prevCtxLbl
                                        // come from Model.CurrentUrl and Model.CurrentPageName, so
                                        // the profile page receives both the target company and
                                        // where the user came from.
                                        Name = "companyCode", 
                                        Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).InterestedCompanyCode))}, 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxUrl", 
                                        Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(Model.CurrentUrl))))}, 
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "prevCtxLbl", 
                                        Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)(Model.CurrentPageName))))}})});
                    // The configuration key "DynamicMyCompanyProfile.ViewProfile" is the trigger's
                    // controller and action names joined by a dot; if the trigger target changes,
                    // this key has to change with it.
                    GetServiceActionConfiguration(new string[] {
                                    "DynamicMyCompanyProfile.ViewProfile"}, Element);
                    return Element;
                }
        #pragma warning restore 612,618

        #line 54 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns the first line break of the wrapper, with no content or attributes
                /// beyond Controller, Id and parent.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbr0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                    Element.Controller = this;
                    // Its Id ends in "_brkbr0", while the second break ends in "_brkbr"; these
                    // suffixes are all that keep the two breaks' Ids distinct within a row.
                    Element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_brkbr0", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    Element.ParentElement = parent;
                    return Element;
                }
        #pragma warning restore 612,618

        #line 65 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns a disabled date box showing when the supplier registered interest, bound
                /// to the row's CreateDate node and shown in the model's time zone.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeDateInterestedBox1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    // One empty string wrapper instance is shared as both HelpText and Title, so
                    // the box gets no tooltip or help text.
                    var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    // The constructor receives a fixed key string specific to this element; the
                    // feedback label follows the same pattern with its own key.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbDateInterestedBox1Gen@@");
                    Element.Controller = this;
                    // Id and Name use the same short format, e.g. widget row 1, supplier row 4
                    // gives "dtmbDateInterestedBox1Gen_1_4"; both indexes are needed because this
                    // element has no long path prefix to separate repeated rows.
                    Element.Id = string.Format("dtmbDateInterestedBox1Gen_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    Element.Name = string.Format("dtmbDateInterestedBox1Gen_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    // ValueNode is a lambda over the captured suppliersInterestedListItem, so it
                    // re-reads Value.CreateDate each time it is invoked rather than storing the
                    // node now.
                    Element.ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(()=> ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate);
                    // The element is disabled, so the date is display-only; this is independent of
                    // the CreateDate node's own IsEnabled tested below.
                    Element.IsEnabled = false;
                    Element.ParentElement = parent;
                    Element.HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(helpTextValue));
                    Element.Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(helpTextValue));
                    // Value uses the same CreateDate node that ValueNode returns, cast to a
                    // nullable DateTime wrapper, so an empty date is a null value.
                    Element.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.DateTime>>)(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate));
                    // The time zone comes from Model.TimeZoneCode and is the same for every
                    // supplier row.
                    Element.TimeZoneCode = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(Model.TimeZoneCode))));
                    // ValidateWorkingHours is called once here with the element and the key
                    // "suppliersInterestedListItem_CreateDate", and its bool result is frozen into
                    // a BooleanValueWrapper, so it is not recomputed on later reads.
                    Element.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(Element, "suppliersInterestedListItem_CreateDate"));
                    // The && order matters: HasValue is checked first, then CreateDate is compared
                    // with null by reference, and only then is its IsEnabled read, so each test
                    // guards the dereference after it.
                    if (suppliersInterestedListItem.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate, null) && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate.IsEnabled)
                    {
                        // A node identifier is built around the CreateDate node only when that
                        // node exists and is enabled; otherwise the node's NodeId is left as it
                        // was.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate);
                        // The identifier name inserts "_txt_" into the element's Name pattern,
                        // e.g. "dtmbDateInterestedBox1Gen_txt_1_4" for widget row 1, supplier row
                        // 4; assigning it replaces any NodeId already on the shared model node.
                        nId.Name = string.Format("dtmbDateInterestedBox1Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedList);
                        ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)(suppliersInterestedListItem.Value)).CreateDate.NodeId = nId;
                    }
                    return Element;
                }
        #pragma warning restore 612,618

        #line 76 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns the second line break, between the date box and the feedback label.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperbrElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                    Element.Controller = this;
                    // Same two-index path as the wrapper with "_brkbr" appended; it must stay
                    // different from the "_brkbr0" suffix of the first break.
                    Element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_brkbr", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    Element.ParentElement = parent;
                    return Element;
                }
        #pragma warning restore 612,618

        #line 88 "E:\src\fenlalio\of70\Implementations\BLTemplate\src\AlneDex.BLTemplate.Mvc.Tendering\Controllers\BuyerDossierWorkAreaController.cs"
        #pragma warning disable 612,618
        #line default
        #line hidden
                /// <summary>
                /// Returns the bold "Feedback: " caption for one supplier row; the message text
                /// itself is the span added after it in the wrapper.
                /// </summary>
                public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeFeedbackGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
                    // The single "Feedback: " wrapper instance is shared by HelpText, Title and
                    // Text, so the caption and its tooltip show the same string.
                    var helpTextValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Feedback: ");
                    // As with the date box, the constructor gets a fixed key string for this
                    // label.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerDossierWorkArea.lblFeedbackGen@@");
                    Element.Controller = this;
                    // The Id uses the short "lblFeedbackGen_{0}_{1}" form with widget row first,
                    // e.g. "lblFeedbackGen_2_0" for widget row 2, supplier row 0.
                    Element.Id = string.Format("lblFeedbackGen_{0}_{1}", rowIdxWidgets, rowIdxSuppliersInterestedList);
                    // The "Bold" CSS class is what sets the caption apart from the feedback
                    // message that follows it.
                    Element.CssClass = "Bold";
                    Element.ParentElement = parent;
                    Element.HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(helpTextValue));
                    Element.Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(helpTextValue));
                    Element.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(helpTextValue));
                    // Same sentence-values step as in the company link; it only runs if the Text
                    // wrapper's runtime type is StringFormatValueWrapper, and writes one
                    // empty-keyed pair per value.
                    if (Element.Text is StringFormatValueWrapper)
                    {
                        var sentenceValuesPairArray = new List<Object>();
                        var svWrapper = Element.Text as StringFormatValueWrapper;
                        foreach (var obj in svWrapper.Values)
                        {
                            sentenceValuesPairArray.Add(new {KeyName = string.Empty, KeyValue= obj.HasValue ? obj.Value : string.Empty});
                        }
                        // The attribute is written only inside the type check, so with a plain
                        // string wrapper the label renders without data-sentencevalues.
                        Element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesPairArray);
                    }
                    // The label is returned with only its parent link set; the wrapper adds it to
                    // its children.
                    return Element;
                }
        #pragma warning restore 612,618
        #endregion
    }
}
