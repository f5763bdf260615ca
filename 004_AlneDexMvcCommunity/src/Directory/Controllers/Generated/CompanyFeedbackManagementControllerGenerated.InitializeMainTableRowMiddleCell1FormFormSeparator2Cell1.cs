/*
 * Builds, on demand, one part of the company feedback management page's view element tree: a
 * separator cell in the middle row, then a bottom row holding a nested "LinksContainer" table
 * whose single row carries an Options link box, a Views link box of folder links, and separator
 * cells between them. Each Initialize...Element method creates its element only while its backing
 * field is still null, gives it this controller and its parent, then calls the child initializers
 * and adds the resulting fields to its own cell or child collection. A parent's field is assigned
 * before its children are built, because each child reads that field for its ParentElement. The
 * folder links are also stored in ViewData and, on click, call the Folder action through Ajax with
 * the model's perspective, init action and a fixed folder name.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel> {

        /// <summary>
        /// Creates the separator-styled cell of the form's second separator row; it gets no child
        /// elements. Its ParentElement is read from the separator row field at this moment, so that
        /// row must be built first or the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            // The null check makes every initializer here idempotent: a second call leaves the
            // existing instance and its settings untouched.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }

        /// <summary>
        /// Builds the bottom row of the main table, then fills its cell collection with the single
        /// cell that holds the links form.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            // The body runs once; after that, calls return at once and do not add the cell a
            // second time.
            if ((this._tblMainTableTrRowBottom == null)) {
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",
                        ParentElement = this._tblMainTable};
                // Explicit non-default ([ ... ]) collection class specified for member Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.Cells
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field above is already assigned, so the cell built here receives this
                // row as its ParentElement instead of null.
                this.InitializeMainTableRowBottomCell1Element();
                // Adds the field, not a fresh object, so an override of the cell initializer only
                // has to fill that field for its cell to be attached.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom row's only cell and gives it a child collection holding the nested
        /// links table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((this._tblMainTableTrRowBottomTdCell1 == null)) {
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1",
                        ParentElement = this._tblMainTableTrRowBottom};
                // The collection is created before the child initializer runs so that the Add call
                // below always has a target.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the nested table now that this cell's field exists, so the table's
                // ParentElement points at this cell.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Creates the nested table styled "LinksContainer"; its only child is the row of link
        /// boxes.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null)) {
                this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                        CssClass = "LinksContainer",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1};
                // Same order as in the cell above: collection first, then the child initializer,
                // then the Add, so the row is attached to a non-null collection.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Creates the row of boxes and fills it with five cells in this order: options, separator,
        /// folders, separator, tools. The order of the Add calls below is the order of the cells in
        /// the collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
                // Explicit non-default ([ ... ]) collection class specified for member Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow.Cells
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer is followed at once by the Add of its field, so each cell
                // is added right after it is built.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                // The first separator cell sits between the options and folders cells; the same
                // pattern repeats for the second separator and the tools cell below.
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                // The folders cell initializer also builds the Views box and every perspective
                // link it lists, so those links exist once this call returns.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                // Second separator, placed between the folders cell and the tools cell.
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // Last cell of the row; its field is added after the initializer has had the
                // chance to create it.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Creates the options cell at 32 percent width and puts the Options link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                        Width = new System.Web.UI.WebControls.Unit(32, System.Web.UI.WebControls.UnitType.Percentage),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Creates the Options link box. HelpText and Title start out sharing one empty wrapper;
        /// Title is then replaced with its own wrapper holding "Options", while HelpText keeps the
        /// shared one.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)) {
                // Local placeholder used only for the initializer's HelpText and Title; it is not
                // stored in any field.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dummyValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // The constructor receives a dotted key built from the area, the controller and
                // the element Id; the folders box and the links below use the same key pattern.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                        HelpText = dummyValueWrapper,
                        Title = dummyValueWrapper};
                // Title = "Options"
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Options");
            }
        }

        /// <summary>
        /// Creates a separator cell 2 percent wide with no child elements; its job in the row is
        /// only to take up that width.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                        Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }

        /// <summary>
        /// Creates the folders cell at 32 percent width, the same as the options cell, and puts the
        /// Views link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width = new System.Web.UI.WebControls.Unit(32, System.Web.UI.WebControls.UnitType.Percentage),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }

        /// <summary>
        /// Creates the Views link box, builds its perspective links, sets its title, then adds the
        /// links to its Fields. The links must exist before the Add calls, since Fields.Add reads
        /// their fields directly.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)) {
                // Empty placeholder shared by HelpText and Title; Title is replaced with "Views"
                // further down.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dummyValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // ReleaseName is set to "Community" on this box only; the Options box does not set
                // it.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget(@"Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                        HelpText = dummyValueWrapper,
                        Title = dummyValueWrapper,
                        ReleaseName = "Community",
                        TranslatedTextFunction = (@folderName, @folderLabel) => {
                            // The translation delegate returns the folder label unchanged and
                            // ignores the folder name, so the label passed in becomes the shown
                            // text as it is.
                            return new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@folderLabel);
                        }};
                // These five link initializers run before any Fields.Add below; swapping that
                // order would add null entries to Fields.
                this.InitializeLastModifiedPerspectiveBoxLinkElement();
                this.InitializeAllPerspectiveBoxLinkElement();
                this.InitializePublishedPerspectiveBoxLinkElement();
                this.InitializeCanceledPerspectiveBoxLinkElement();
                this.InitializeExpiredPerspectiveBoxLinkElement();
                // Title = "Views"
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Views");
                // The Add order fixes the link order in the box: Last Modified, All, Published,
                // Canceled, Expired.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkLastModifiedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkAllPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkPublishedPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkCanceledPerspectiveBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(this._lnkExpiredPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Creates the "Last Modified" folder link, adds a sentence-values attribute when its text
        /// is a format wrapper, attaches a click trigger to the Folder action, and registers the
        /// link in ViewData. No ParentElement is set here; the link gets its place only by being
        /// added to the Views box's Fields.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement() {
            if ((this._lnkLastModifiedPerspectiveBoxLink == null)) {
                // One wrapper supplies HelpText, Title and Text, so all three show "Last
                // Modified".
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dummyValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Last Modified");
                // The constructor key ends with the element Id, following the same dotted pattern
                // as the link boxes.
                this._lnkLastModifiedPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Directory.CompanyFeedbackManagement.lnkLastModifiedPerspectiveBoxLink") {
                        Controller = this,
                        Id = "lnkLastModifiedPerspectiveBoxLink",
                        HelpText = dummyValueWrapper,
                        Title = dummyValueWrapper,
                        Text = dummyValueWrapper,
                        OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                            // The delegate always returns false, so the link never opens in a new
                            // window.
                            return false;
                        })};
                // Long-form input string values, related to multipart formatting ("{n}")
                if ((this._lnkLastModifiedPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // This block runs only when Text is a StringFormatValueWrapper. Each of its
                    // values becomes an object with an empty T_ and a V_ text. For two values, "A"
                    // and one without a value, the list holds one object with V_ "A" and one with
                    // V_ empty.
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = (this._lnkLastModifiedPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatWrapper.Values) {
#pragma warning disable 0618
                        string sentenceValueText = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty);
                        sentenceValues.Add(new {T_ = string.Empty, V_ = sentenceValueText});
#pragma warning restore 0618
                    }

                    // The list is serialized through the helper and stored as the link's
                    // data-sentencevalues HTML attribute.
                    this._lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // On click, the trigger calls the Folder action of CompanyFeedbackManagement in
                // AREA_NAME by Ajax GET and blocks the form while the call runs. The perspective
                // and initAction arguments are turned into strings now, at initialization, so
                // later changes to the model do not reach this link. Model must be non-null when
                // this runs.
                this._lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyFeedbackManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // Three arguments are sent: perspective and initAction
                                            // come from the model, and folderName is the fixed
                                            // text "LastModified", which selects this link's
                                            // folder.
                                            Name = "perspective",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("LastModified")}})});
                // Stored in ViewData under the same name as its Id, so view code can look the link
                // up by that Id.
                this.ViewData[@"lnkLastModifiedPerspectiveBoxLink"] = this._lnkLastModifiedPerspectiveBoxLink;
                // The key passed here joins the controller name, the action and the folder name,
                // matching the trigger's settings above; the link itself is passed along with it.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyFeedbackManagement.Folder.LastModified"}, this._lnkLastModifiedPerspectiveBoxLink);
            }
        }

        /// <summary>
        /// Builds the "All" folder link in the same way as Last Modified; only the texts, the Id,
        /// the folderName argument and the configuration key differ.
        /// </summary>
        public virtual void InitializeAllPerspectiveBoxLinkElement() {
            if ((this._lnkAllPerspectiveBoxLink == null)) {
                // One wrapper supplies HelpText, Title and Text, so all three read "All".
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper dummyValueWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All");
                this._lnkAllPerspectiveBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Directory.CompanyFeedbackManagement.lnkAllPerspectiveBoxLink") {
                        Controller = this,
                        Id = "lnkAllPerspectiveBoxLink",
                        HelpText = dummyValueWrapper,
                        Title = dummyValueWrapper,
                        Text = dummyValueWrapper,
                        OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                            return false;
                        })};
                // Long-form input string values, related to multipart formatting ("{n}")
                if ((this._lnkAllPerspectiveBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    // Runs only when Text is a format wrapper; each value is flattened to a pair
                    // with an empty T_ and a V_ that is empty when the value is unset.
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatWrapper = (this._lnkAllPerspectiveBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in stringFormatWrapper.Values) {
#pragma warning disable 0618
                        string sentenceValueText = (((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)sentenceValue).HasValue ? sentenceValue.Value : string.Empty);
                        sentenceValues.Add(new {T_ = string.Empty, V_ = sentenceValueText});
#pragma warning restore 0618
                    }

                    // The serialized pairs go into the data-sentencevalues attribute, as they do
                    // for the Last Modified link.
                    this._lnkAllPerspectiveBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The trigger is the same as for Last Modified: an Ajax GET to Folder that blocks
                // the form, with the perspective and initAction read from the model at
                // initialization.
                this._lnkAllPerspectiveBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanyFeedbackManagement",
                        ActionName = "Folder",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // folderName is the fixed text "All"; the other two
                                            // arguments are the model's current values turned into
                                            // strings at this moment.
                                            Name = "perspective",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "folderName",
                                            Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All")}})});
                // The ViewData key is the element Id, so the view finds this link under
                // "lnkAllPerspectiveBoxLink".
                this.ViewData[@"lnkAllPerspectiveBoxLink"] = this._lnkAllPerspectiveBoxLink;
                // The configuration key "CompanyFeedbackManagement.Folder.All" matches the
                // trigger's controller, action and folder name.
                this.GetServiceActionConfiguration(new string[] {
                            "CompanyFeedbackManagement.Folder.All"}, this._lnkAllPerspectiveBoxLink);
            }
        }
    }
}
