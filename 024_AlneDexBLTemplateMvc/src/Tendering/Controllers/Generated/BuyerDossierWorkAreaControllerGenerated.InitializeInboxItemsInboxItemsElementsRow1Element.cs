/*
 * Builds the view-element tree for the first row of one inbox item inside one widget row. The tree
 * is a row, then a cell, then an inner data table with three rows. Each method creates one
 * element, sets its Controller to this controller, its parent to the element passed in, and an Id
 * formatted from the widget index and the inbox index. It then calls the next Initialize method
 * for each child, passing itself as parent with the same four data arguments, and adds the
 * children in order. Every method is public virtual, so a derived controller can replace a single
 * node and keep the rest of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Defaults;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Collections;
    
    
    
    
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        
        /// <summary>
        /// Returns the outer row of the inbox-item block, with a single cell built by the cell
        /// method below. The item argument is forwarded unchanged down the whole chain so any
        /// override can read it.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeInboxItemsInboxItemsElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;

            // The widget index is formatted first, although it is the last parameter. For example,
            // rowIdxWidgets 2 and rowIdxInboxItems 5 give
            // "tblInboxItems_2_rptInboxItems_rpteElements_trRow1_5". Every descendant Id extends
            // this prefix, which keeps Ids distinct across both repeaters.
            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.Cells = new MVCViewTableCellCollection();
            // The cell receives this row as its parent before it is added, so ParentElement and
            // Cells point at each other.
            MVCViewTableCell tabCells0_mvcviewtablecell = this.InitializeInboxItemsInboxItemsElementsRow1Cell1Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.Cells.Add(tabCells0_mvcviewtablecell);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;

            // Gives "..._trRow1_5_tdCell1" for the example indices above; the suffix names this
            // cell within the row.
            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The inner data table is added before the line break, so ChildElements holds them in
            // that order.
            MVCViewTable  tabChildElements0_mvcviewtable = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataElement(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements0_mvcviewtable);
            MVCViewBreakline  tabChildElements1_mvcviewbreakline = this.InitializeInboxItemsInboxItemsElementsRow1Cell1br2Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements1_mvcviewbreakline);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTable result = new MVCViewTable();
            result.Controller = this;

            // The "_tblInboxData" suffix separates this nested table's Ids from the outer table's,
            // since both share the same prefix.
            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Adds the three rows Row0, Row1 and Row2 in index order; each row receives this table
            // as its parent.
            MVCViewTableRow  tabChildElements0_mvcviewtablerow = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow0Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements0_mvcviewtablerow);
            MVCViewTableRow  tabChildElements1_mvcviewtablerow = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements1_mvcviewtablerow);
            MVCViewTableRow  tabChildElements2_mvcviewtablerow = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow2Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements2_mvcviewtablerow);
            return result;
        }
        
        /// <summary>
        /// Row0 has one wide cell that holds the phase link and its warning icon.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;

            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow0", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tabCells0_mvcviewtablecell = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow0Cell1Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.Cells.Add(tabCells0_mvcviewtablecell);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow0Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;

            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow0_tdCell1", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            // A span of two matches the two cells that Row1 adds below, so the link and the icon
            // line up across that row. The assignment near the end of the method sets the same
            // span again.
            result.ColumnSpan = new IntValueWrapper(2);
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The link is added before the warning image, so the icon follows the phase label
            // within the cell.
            MVCViewLink  tabChildElements0_mvcviewlink = this.InitializePhaseViewLinkElement(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements0_mvcviewlink);
            MVCViewImage  tabChildElements1_mvcviewimage = this.InitializeWaningPhaseElement(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements1_mvcviewimage);
            result.ColumnSpan = new IntValueWrapper(2);
            return result;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializePhaseViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewLink result = new MVCViewLink();
            result.Controller = this;

            // Unlike the table parts, this Id has no table path, only the two indices (widget
            // first). For example, 2 and 5 give "lnkPhaseViewLink_2_5".
            result.Id = string.Format("lnkPhaseViewLink_{0}_{1}", rowIdxWidgets, rowIdxInboxItems);
            result.CssClass = "Bold";
            result.ParentElement = parent;

            // Casts inboxItemsItem.Value to OpeningPhaseModel; any other runtime type throws
            // InvalidCastException here. The link text is the phase's translated label wrapper.
            result.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel)inboxItemsItem.Value).TranslatedLabel;
            // Wrapped in a delegate, so the flag is read when it is evaluated; it always yields
            // false.
            result.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
            // Runs only when the label is a format wrapper. Its inserted values are copied in
            // order into objects with an empty Format. A value with no HasValue becomes an empty
            // string, so two values "A" and missing give
            // [{Format:"",Value:"A"},{Format:"",Value:""}].
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> sentenceValuesLabelList = new List<object>();
                StringFormatValueWrapper sentenceValuesLabelFormatWrapper = (StringFormatValueWrapper) result.Text;
                foreach (IValueWrapper<string > composedSentenceValuesLabelValue in sentenceValuesLabelFormatWrapper.Values) {
                    sentenceValuesLabelList.Add(new {
                                Format = string.Empty, 
                                Value = composedSentenceValuesLabelValue.HasValue ? composedSentenceValuesLabelValue.Value : string.Empty});
                }
                // The list is serialized with JsonHelper's HTML-attribute form and stored under
                // data-sentencevalues on the link.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesLabelList);
            }
            // A click redirects to the Update action of ProcedureInboxEdit in this area. It passes
            // the model's inbox identifier, the phase's Id, and the current URL and page name as
            // prevCtxUrl and prevCtxLbl.
            result.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this, 
                        AreaName = AREA_NAME, 
                        ControllerName = "ProcedureInboxEdit", 
                        ActionName = "Update", 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                                Name = "docUniqueIdentifier", 
                                                Value = base.Model.InboxUniqueIdentifier}, 
                                    new MVCViewArgument() {
                                                Name = "phaseId", 
                                                Value = inboxItemsItem.Value.Id}, 
                                    new MVCViewArgument() {
                                                Name = "prevCtxUrl", 
                                                Value = base.Model.CurrentUrl}, 
                                    new MVCViewArgument() {
                                                Name = "prevCtxLbl", 
                                                Value = base.Model.CurrentPageName}})});
            // Applies the base controller's configuration for the "ProcedureInboxEdit.Update" key
            // to this link. The key repeats the controller and action of the trigger above, so a
            // change to one must be made to the other.
            base.GetServiceActionConfiguration(new string[] {
                        "ProcedureInboxEdit.Update"}, result);
            return result;
        }
        
        /// <summary>
        /// Builds the warning icon beside the phase link. It is visible only while a phase still
        /// lacks some envelopes.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeWaningPhaseElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // One wrapper instance is assigned to both HelpText and Title. Alt gets its own
            // wrapper holding the same text.
            StringValueWrapper title = new StringValueWrapper("Atention! There are still replies in the delivery queue. Please wait until their reception.");
            // The constructor receives a string key for the alt text; Alt is also set explicitly a
            // few lines below.
            MVCViewImage result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgWaningPhase@@Alt");
            result.Controller = this;

            result.Id = string.Format("imgWaningPhase_{0}_{1}", rowIdxWidgets, rowIdxInboxItems);
            // Evaluated through a delegate, so it reads the phase model each time visibility is
            // asked for. ReceivedAllEnvelopes is nullable, and its value has its own Value. Null
            // hides the icon, an inner true hides it, and only an inner false shows it.
            // object.Equals compares the boxed value with false.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel)inboxItemsItem.Value).ReceivedAllEnvelopes.HasValue && object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModel)inboxItemsItem.Value).ReceivedAllEnvelopes.Value.Value, false));
            result.Alt = new StringValueWrapper("Atention! There are still replies in the delivery queue. Please wait until their reception.");
            result.ParentElement = parent;

            result.HelpText = title;
            result.Title = title;
            // The image path is resolved through the base controller's GenerateContentUrl rather
            // than stored as a literal URL.
            result.Source = new StringValueWrapper(base.GenerateContentUrl("images/warning_small.png"));
            return result;
        }
        
        /// <summary>
        /// Row1 has two cells, Cell1 and Cell2, added left to right; together they fill the width
        /// that Row0's single cell spans.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableRow result = new MVCViewTableRow();
            result.Controller = this;

            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow1", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tabCells0_mvcviewtablecell = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell1Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.Cells.Add(tabCells0_mvcviewtablecell);
            MVCViewTableCell tabCells1_mvcviewtablecell = this.InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell2Element(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.Cells.Add(tabCells1_mvcviewtablecell);
            return result;
        }
        
        /// <summary>
        /// Cell1 of Row1 holds only the status span built by InitializeStatusGenElement, with this
        /// cell as its parent.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeInboxItemsInboxItemsElementsRow1Cell1InboxDataRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode inboxItemsItem, int rowIdxInboxItems, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            MVCViewTableCell result = new MVCViewTableCell();
            result.Controller = this;

            // For the example indices this gives "..._tdCell1_tblInboxData_trRow1_tdCell1". That
            // is distinct from Row0's cell Id only by the "trRow1" part.
            result.Id = string.Format("tblInboxItems_{0}_rptInboxItems_rpteElements_trRow1_{1}_tdCell1_tblInboxData_trRow1_tdCell1", rowIdxWidgets, rowIdxInboxItems);
            result.ParentElement = parent;

            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Passes the same four data arguments on, so the status span can read the phase and
            // its indices just as the link and icon do.
            MVCViewSpan  tabChildElements0_mvcviewspan = this.InitializeStatusGenElement(result, inboxItemsItem, rowIdxInboxItems, item, rowIdxWidgets);
            result.ChildElements.Add(tabChildElements0_mvcviewspan);
            return result;
        }
    }
}
