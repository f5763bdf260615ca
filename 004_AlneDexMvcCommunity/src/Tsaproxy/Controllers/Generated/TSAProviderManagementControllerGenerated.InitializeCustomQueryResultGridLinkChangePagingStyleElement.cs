/*
 * Builds, on first use only, part of the view tree for the TSA provider management page. It covers
 * the result grid's "Change paging style" link with its AJAX post trigger, a separator row inside
 * the middle form, and the main table's bottom row, whose first cell holds a box of option links.
 * Each Initialize method leaves its element alone when the backing field is already set. Otherwise
 * it creates the element, points Controller at this, gives it a DOM Id and a ParentElement, then
 * runs its children's initializers and adds the resulting fields to its Cells, ChildElements or
 * Fields. A parent assigns its own field before calling a child's initializer, so the child's
 * ParentElement picks up the finished parent; calling a child initializer on its own first would
 * give it whatever the parent field held at that moment.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using AlneDex.CommonBusiness.Mvc.Base;
    using AlneDex.CommonBusiness.Mvc.Enums;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.ReferenceData.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Data;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    
    
    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel> {
        
        /// <summary>
        /// Sets up the link that lets the user switch the result grid's paging style; clicking it
        /// posts the current search state back to the ChangePagingStyle action without a full page
        /// reload.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            // The null guard makes later calls return without change, so the link, its trigger and
            // its argument list are built once per controller instance.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same caption.
                StringValueWrapper title0 = new StringValueWrapper("Change paging style");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tsaproxy.TSAProviderManagement.grdCustomQueryResultGrid_lnkLinkC" +
                        "hangePagingStyle");
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                // Visibility is a delegate that is evaluated each time it is read rather than a
                // fixed value; here it always yields true.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return true;
                });
                // ParentElement takes whatever the grid field holds right now, so the grid is
                // expected to have been created before this runs.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = _grdCustomQueryResultGrid;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = title0;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = title0;
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = title0;
                // The link always opens in the same window, since this delegate always returns
                // false.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    return false;
                });
                // The block runs only when the Text wrapper is a format wrapper; it then turns
                // each format value into a pair with an empty Left and the value, or "", as Right.
                if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper text = ((StringFormatValueWrapper)(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text));
                    foreach (IValueWrapper<string> value in text.Values) {
                        // Example: two values, "abc" and one with no value, give
                        // [{Left:"",Right:"abc"},{Left:"",Right:""}], which is then stored in the
                        // data-sentencevalues attribute.
                        sentenceValues.Add(new {
                                Left = "",
                                Right = (value.HasValue ? value.Value : "")});
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger calls ChangePagingStyle in this area through AJAX with a POST,
                // and BlockForm is set for the duration of the call.
                MVCViewElementCallActionTrigger item = new MVCViewElementCallActionTrigger();
                item.AreaName = AREA_NAME;
                item.ControllerName = "TSAProviderManagement";
                item.ActionName = "ChangePagingStyle";
                item.UseAjax = true;
                item.BlockForm = true;
                item.Method = System.Web.Mvc.HttpVerbs.Post;
                // item and trigger refer to the same object; the argument list below is attached
                // to that one trigger.
                MVCViewElementCallActionTrigger trigger = item;
                // The arguments come in three kinds. StringValueWrapper values read the model
                // through ToString once, here, so they hold the model's state at first
                // initialization. Form-element values return a field through a lambda, so the
                // control is looked up only when the lambda runs. The displayAdvancedParams
                // literal is a jQuery expression evaluated in the browser, marked to skip encoding
                // and commas. Model.SearchCriteria.Value must be non-null when this runs, because
                // OrderParam is read through it.
                trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // The perspective and init action are passed as strings, so the
                                // action receives the enum or value text and not the object.
                                Name = "perspective", 
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
                            new MVCViewArgument {
                                Name = "initAction", 
                                Value = new StringValueWrapper(Model.InitAction.ToString())}, 
                            new MVCViewArgument {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        // Because the lambda reads _txtAllWords2SearchAdvanced
                                        // when it is called, the search box need not exist yet
                                        // when the trigger is built.
                                        return _txtAllWords2SearchAdvanced;
                                    }}}, 
                            new MVCViewArgument {
                                Name = "pageNumber", 
                                Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
                            new MVCViewArgument {
                                Name = "startIndex", 
                                Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
                            new MVCViewArgument {
                                Name = "endIndex", 
                                Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
                            new MVCViewArgument {
                                Name = "currentPagingStyle", 
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
                            new MVCViewArgument {
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true}, 
                                AvoidEncode = true}, 
                            new MVCViewArgument {
                                Name = "orderParam", 
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
                            new MVCViewArgument {
                                Name = "searchExecuted", 
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
                            new MVCViewArgument {
                                Name = "providerName", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        // The provider name, server URL and time stamp mode
                                        // filters are resolved the same deferred way, so the
                                        // values typed or selected at click time are what get
                                        // posted.
                                        return _txtProviderName;
                                    }}}, 
                            new MVCViewArgument {
                                Name = "serverURL", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        return _txtServerURL;
                                    }}}, 
                            new MVCViewArgument {
                                Name = "timeStampMode", 
                                Value = new MVCViewFormElementArgumentValue {
                                    Element = () => {
                                        return _selTimeStampMode;
                                    }}}});
                // Attaching the trigger to OnClick is what gives the link its behaviour; without
                // it the link would render but do nothing.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(trigger);
                // The service action name and the link are handed over only after the trigger has
                // been attached, so the link passed here already carries its click handler.
                GetServiceActionConfiguration(new string[] {
                            "TSAProviderManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Creates the second separator row of the middle form; it holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add, otherwise the Add would receive a
                // null field.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the separator row's single cell; its look comes entirely from the FormSeparator
        /// CSS class, since it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
            }
        }
        
        /// <summary>
        /// Creates the bottom row of the main table, whose one cell carries the link boxes under
        /// the main content.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if ((_tblMainTableTrRowBottom == null)) {
                _tblMainTableTrRowBottom = new MVCViewTableRow();
                _tblMainTableTrRowBottom.Controller = this;
                _tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                _tblMainTableTrRowBottom.ParentElement = _tblMainTable;
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The child is built first so the Add gets a created cell rather than null.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the bottom row's cell and gives it a child collection that holds the nested
        /// links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((_tblMainTableTrRowBottomTdCell1 == null)) {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1.Controller = this;
                _tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                _tblMainTableTrRowBottomTdCell1.ParentElement = _tblMainTableTrRowBottom;
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the nested table styled with LinksContainer, which wraps the row of link boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            if ((_tblMainTableTrRowBottomTdCell1TblForm == null)) {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable();
                _tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                _tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
                _tblMainTableTrRowBottomTdCell1TblForm.ParentElement = _tblMainTableTrRowBottomTdCell1;
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The boxes row is initialized before being added, following the same
                // parent-first, child-next order as the rest of the tree.
                InitializeMainTableRowBottomCell1FormBoxesElement();
                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Creates the row that lays the link boxes out side by side.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = _tblMainTableTrRowBottomTdCell1TblForm;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
                // Cells are added in this order, options, separator, folders, separator, tools,
                // and that order is the left-to-right column order of the row.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// Creates the first column, which hosts the options link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)) {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // The options column is fixed at 32% of the row width.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box widget is built before being added so that ChildElements receives a
                // created object.
                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Builds the link box that groups the provider actions shown under the grid.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)) {
                // An empty wrapper is used for both help text and title at creation; the title is
                // replaced further down.
                StringValueWrapper helpText0 = new StringValueWrapper("");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("Community.Tsaproxy.TSAProviderManagement.tblMainTable_trRowBottom_tdCell1_tblFo" +
                        "rm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptio" +
                    "ns";
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = helpText0;
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = helpText0;
                // The six link initializers run before the Fields.Add calls below so that each
                // link field is already set when it is added.
                InitializeCreateTSAProviderBoxLinkElement();
                InitializeActivateBoxLinkElement();
                InitializeDeactivateBoxLinkElement();
                InitializeDeleteBoxLinkElement();
                InitializeSetDefaultBoxLinkElement();
                InitializePrintBoxLinkElement();
                // This replaces the empty title set above, so the box shows "Options" while its
                // help text stays empty.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                // Links are added in this order, create, activate, deactivate, delete, set
                // default, print, which is the order they appear in the box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateTSAProviderBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkActivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeactivateBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkSetDefaultBoxLink);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkPrintBoxLink);
            }
        }
    }
}
