/*
 * Builds, on demand, the bottom row of boxes inside the form table of a management view. The row
 * has five cells: an Options box, a Views box holding two folder links, and a Tools box, with
 * narrow spacer cells between them. Each initializer creates its element only while its backing
 * field is null, sets Controller, Id and ParentElement, then calls its children's initializers and
 * adds them, so one call to the row initializer builds the whole subtree once. The two folder
 * links each carry an AJAX GET trigger to the Folder action, and its arguments capture the model's
 * perspective and init action at build time. InitializeElements fixes the overall build order and
 * then applies model state, and InitializePerspectivePlaceholderValue maps the current perspective
 * and a key to a grid title.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    
    
    /// <summary>
    /// The generated controller for the EldeDexManagement base controller.
    /// </summary>
    public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel> {
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)) {
                // This runs only while the backing field is null, so repeated calls leave the
                // existing row and its cells untouched; clearing the field is what allows a
                // rebuild. The Id is the chain of element ids from the main table down, joined by
                // underscores.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                // ParentElement copies whatever the form-table field holds at this moment, so the
                // form table's initializer has to run first or this row's parent stays null.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                // Create child elements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in call order, giving Options, spacer, Views, spacer, Tools from
                // left to right; their widths 32% + 2% + 32% + 2% + 32% sum to 100%. Each
                // initializer must run before its Add, because the field it fills is still null
                // until then and Add would receive null.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)) {
                // The Options cell is a 32% wide column under the boxes row; the row initializer
                // sets the row field before calling this, so ParentElement is not null on that
                // path.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // Create child elements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box widget is built first and then added, so this cell's ChildElements holds
                // exactly one element, the Options box.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)) {
                // One empty-text wrapper is shared by HelpText and Title, so both start out empty.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper clicksTotalOverlayWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor key is the prefix "Community.Certificatekb.EldeDexManagement."
                // followed by this element's Id.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = clicksTotalOverlayWrapper;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = clicksTotalOverlayWrapper;
                // This later assignment replaces the shared empty wrapper on Title, so the box
                // ends with the title "Options" while HelpText keeps the empty wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)) {
                // For the spacer cell, only the back-reference, Id, a 2% width and the parent row
                // are set; it gets no ChildElements collection and no content.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = new System.Web.UI.WebControls.Unit("2%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)) {
                // The Views cell has the same 32% width as the Options and Tools cells and holds
                // the box of folder links.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Width = new System.Web.UI.WebControls.Unit("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // Create child elements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Building the box also builds its two folder links, so after this call both link
                // fields are set.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)) {
                // As in the Options box, an empty wrapper seeds both HelpText and Title until the
                // title is replaced below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper clicksTotalOverlayWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
                // The parent is the Views cell, whose field its own initializer sets before
                // calling this one.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.HelpText = clicksTotalOverlayWrapper;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = clicksTotalOverlayWrapper;
                // Of the three boxes in this file, only this one sets ReleaseName and a
                // translation function.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.ReleaseName = "Community";
                // The function ignores folderName and wraps folderLabel unchanged, so a call with
                // ("MostRecent", "Most Recent Logs") yields a wrapper holding "Most Recent Logs".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.TranslatedTextFunction = ((string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel));
                // Create child elements.
                this.InitializeMostRecentPerspectiveBoxLinkElement();
                // Both links are created here, before the Fields.Add calls below; those calls read
                // the link fields, which would still be null if these calls were skipped or moved
                // after them.
                this.InitializeAllPerspectiveBoxLinkElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Views");
                // The links are added with Most Recent first, then All.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkMostRecentPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// The initializer for the lnkMostRecentPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeMostRecentPerspectiveBoxLinkElement() {
            // Create the element.
            if ((this._lnkMostRecentPerspectiveBoxLink == null)) {
                // A single wrapper serves HelpText, Title and Text, so the link's help text, title
                // and visible text all read "Most Recent Logs".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper mostRecentLogsValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Most Recent Logs");
                // The constructor key is the same dotted prefix followed by the link's Id.
                this._lnkMostRecentPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.EldeDexManagement.lnkMostRecentPerspectiveBoxLink");
                this._lnkMostRecentPerspectiveBoxLink.Controller = this;
                this._lnkMostRecentPerspectiveBoxLink.Id = "lnkMostRecentPerspectiveBoxLink";
                this._lnkMostRecentPerspectiveBoxLink.HelpText = mostRecentLogsValueWrapper;
                this._lnkMostRecentPerspectiveBoxLink.Title = mostRecentLogsValueWrapper;
                this._lnkMostRecentPerspectiveBoxLink.Text = mostRecentLogsValueWrapper;
                // The delegate yields false on every evaluation, so this link never opens a new
                // window.
                this._lnkMostRecentPerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // Only when Text is a StringFormatValueWrapper does the link gain a
                // data-sentencevalues attribute. It is a list with one object per format value,
                // each holding an empty sentenceCode and the value's text, or an empty string when
                // the value has none. For the values "5" and one with no value, the list holds
                // {sentenceCode:"", value:"5"} and {sentenceCode:"", value:""}.
                if ((this._lnkMostRecentPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _lnkMostRecentPerspectiveBoxLinkValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper_1 = (this._lnkMostRecentPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper_1 in stringFormatWrapper_1.Values) {
                        _lnkMostRecentPerspectiveBoxLinkValuesList.Add(new {sentenceCode=string.Empty, value=(valueWrapper_1.HasValue ? valueWrapper_1.Value : string.Empty)});
                    }
                    // The list is serialized by the helper into text meant for an HTML attribute.
                    this._lnkMostRecentPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkMostRecentPerspectiveBoxLinkValuesList);
                }
                // Create triggers.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger postbackTemp_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                postbackTemp_1.AreaName = AREA_NAME;
                postbackTemp_1.ControllerName = "EldeDexManagement";
                postbackTemp_1.ActionName = "Folder";
                postbackTemp_1.UseAjax = true;
                postbackTemp_1.BlockForm = true;
                postbackTemp_1.Method = System.Web.Mvc.HttpVerbs.Get;
                postbackTemp_1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Argument values are strings taken when the link is
                                        // built, not when it is clicked. If CurrentPerspective is
                                        // All at build time, this link sends perspective=All
                                        // together with folderName=MostRecent. Since the link is
                                        // built once, later model changes do not reach these
                                        // arguments unless the field is cleared and the link
                                        // rebuilt.
                                        Name = "perspective", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "folderName", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("MostRecent")}});
                // The trigger is registered on the link's OnClick collection only after all its
                // arguments are set.
                this._lnkMostRecentPerspectiveBoxLink.OnClick.Add(postbackTemp_1);
                // The link is also stored in ViewData under its Id, so a view can fetch it with
                // the key "lnkMostRecentPerspectiveBoxLink".
                this.ViewData["lnkMostRecentPerspectiveBoxLink"] = this._lnkMostRecentPerspectiveBoxLink;
                // The service action key is built as controller.action.folderName, here
                // "EldeDexManagement.Folder.MostRecent". It should change whenever the
                // folderName argument changes.
                this.GetServiceActionConfiguration(new string[] {
                            "EldeDexManagement.Folder.MostRecent"}, this._lnkMostRecentPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// The initializer for the lnkAllPerspectiveBoxLink element.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement() {
            // Create the element.
            if ((this._lnkAllPerspectiveBoxLink == null)) {
                // This link mirrors the Most Recent one; only the text "All Logs", the Id and
                // constructor key, the folderName argument and the service action key differ.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper allLogsValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Logs");
                this._lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Certificatekb.EldeDexManagement.lnkAllPerspectiveBoxLink");
                this._lnkAllPerspectiveBoxLink.Controller = this;
                this._lnkAllPerspectiveBoxLink.Id = "lnkAllPerspectiveBoxLink";
                this._lnkAllPerspectiveBoxLink.HelpText = allLogsValueWrapper;
                this._lnkAllPerspectiveBoxLink.Title = allLogsValueWrapper;
                this._lnkAllPerspectiveBoxLink.Text = allLogsValueWrapper;
                this._lnkAllPerspectiveBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                // This is the same sentence-values step as on the Most Recent link, applied to
                // this link's Text.
                if ((this._lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> _lnkAllPerspectiveBoxLinkValuesList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper_1 = (this._lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper_1 in stringFormatWrapper_1.Values) {
                        _lnkAllPerspectiveBoxLinkValuesList.Add(new {sentenceCode=string.Empty, value=(valueWrapper_1.HasValue ? valueWrapper_1.Value : string.Empty)});
                    }
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lnkAllPerspectiveBoxLinkValuesList);
                }
                // Create triggers.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger postbackTemp_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                postbackTemp_1.AreaName = AREA_NAME;
                postbackTemp_1.ControllerName = "EldeDexManagement";
                postbackTemp_1.ActionName = "Folder";
                postbackTemp_1.UseAjax = true;
                postbackTemp_1.BlockForm = true;
                postbackTemp_1.Method = System.Web.Mvc.HttpVerbs.Get;
                postbackTemp_1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Here folderName is "All", while perspective and
                                        // initAction are again captured from the model at build
                                        // time.
                                        Name = "perspective", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "folderName", 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All")}});
                this._lnkAllPerspectiveBoxLink.OnClick.Add(postbackTemp_1);
                // It is stored in ViewData under the key "lnkAllPerspectiveBoxLink", matching its
                // Id.
                this.ViewData["lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // The key "EldeDexManagement.Folder.All" follows the
                // controller.action.folderName pattern used for the link's arguments.
                this.GetServiceActionConfiguration(new string[] {
                            "EldeDexManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)) {
                // The second spacer matches the first apart from its Id; it sits between the Views
                // and Tools cells.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.Width = new System.Web.UI.WebControls.Unit("2%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)) {
                // The Tools cell is the last 32% column of the row, under the same boxes row as
                // the other cells.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // Create child elements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Tools box is built before it is added, as in the other box cells.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        /// <summary>
        /// The initializer for the tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement() {
            // Create the element.
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)) {
                // Like the Options box, the Tools box gets a shared empty wrapper for HelpText and
                // Title; unlike the Views box, it receives no Fields, ReleaseName or translation
                // function.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper clicksTotalOverlayWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("Community.Certificatekb.EldeDexManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Controller = this;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.HelpText = clicksTotalOverlayWrapper;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = clicksTotalOverlayWrapper;
                // The title set last is the one the box keeps, here "Tools".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// The initializer for all elements in the view.
        /// </summary>
        public override void InitializeElements() {
            // The base initialization runs first, then the main form tree. The search widget field
            // is read next; if InitializeMainFormElement has left it null, the assignment below
            // throws a NullReferenceException.
            base.InitializeElements();
            this.InitializeMainFormElement();
            // DisplayAdvancedParams.Value is a nullable flag. Only when it holds a value is
            // ShowAdvancedSearch overwritten, with true or false copied as is; a null leaves the
            // widget's own setting.
            if (this.Model.DisplayAdvancedParams.Value.HasValue) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            // Grid state and extra folders are applied once the element tree exists, and
            // OnAfterInitializeElements runs last, so an override sees every element and setting
            // made above.
            this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// This returns the text for a named placeholder under the current perspective. Only the
        /// key "GridTitle" under MostRecent or All produces a value: MostRecent gives "MOST RECENT
        /// LOGS" and All gives "ALL LOGS". Any other key, the Default perspective or an unlisted
        /// perspective returns null. The key test uses string equality, which is ordinal and
        /// case-sensitive, so "gridtitle" returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueResult = null;
            switch (this.Model.CurrentPerspective) {
                case AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.MostRecent:
                    if ((key == "GridTitle")) {
                        // A new wrapper is created on each call, so callers never share an
                        // instance.
                        valueResult = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("MOST RECENT LOGS");
                        // When an element is passed, it also gets a sentence code built from the
                        // prefix, the perspective name and "_GridTitle"; with a null element, only
                        // the value is returned.
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Certificatekb.EldeDexManagement.MostRecent_GridTitle");
                        }
                    }
                    break;
                case AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.All:
                    if ((key == "GridTitle")) {
                        valueResult = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("ALL LOGS");
                        if ((element != null)) {
                            element.SetSentenceCode("Community.Certificatekb.EldeDexManagement.All_GridTitle");
                        }
                    }
                    break;
                // Default has no placeholder text, so it leaves valueResult null.
                case AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementPerspectiveEnum.Default:
                    break;
            }
            return valueResult;
        }
    }
}
