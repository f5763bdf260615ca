    /*
     * Binds the credit pack management page's view elements and widgets to typed fields, so page
     * code can use them without string lookups. When the page initialises, OnInit lets the base
     * page finish its own initialisation and then calls InitControls. InitControls reads one
     * ViewData entry per field and casts it to the element or widget type that the field declares.
     * The fields hold nothing until that call has run, so any code that reads them must run after
     * OnInit. The page is typed on CreditPackManagementModel through its generic base.
     */
    namespace AlneDex.Mvc.Community.Credits.Views.Generated
    {
        /// <summary>
        /// Abstract, so a concrete page such as CreditPackManagementView derives from it.
        /// InitControls assigns every field declared here, each possibly to null, during OnInit.
        /// </summary>
        public abstract class CreditPackManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Models.CreditPackManagementModel>
            {
            /// <summary>
            /// Each field is set from the ViewData entry whose key is the field name without its
            /// leading underscore: _frmMainForm comes from "frmMainForm". Renaming a field or a key
            /// therefore means renaming the matching side, and the code that stores the entry, in
            /// step.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
            /// <summary>
            /// The Link* fields read their own keys, such as "lnkLinkAllItems", which are separate
            /// from the keys of the private _lnkAllItems, _lnkLastModified and similar links
            /// further down. Changing one of these entries does not change its look-alike.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkAllItems;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkLastModified;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkTimestampPacks;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkFenlalioPacks;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkGenericPacks;
            /// <summary>
            /// Protected like the other page-level elements, so a derived page can use the
            /// reset-search link once OnInit has run.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkResetSearch;
            /// <summary>
            /// The title and filter spans are bound as MVCViewSpan, so the entries "spnPageTitle"
            /// through "spnFilteringOver" must hold that type or a subtype, or the cast throws.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAdvancedSearchTitle;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnQuickSearchTitle;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridTitleEnd;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridTitle;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFilteringOver;
            /// <summary>
            /// The three top buttons come from their own keys and are separate from _btnBack,
            /// _btnPrint and _btnCreteNewButton below, so the page gets six independent button
            /// objects. Field names and keys share the same spelling, so keep the spelling
            /// identical on both sides when editing.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopBack;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopPrint;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopCreteNewButton;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBack;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnPrint;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreteNewButton;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMatchingResults;
            /// <summary>
            /// Only the grid object is taken from ViewData. This class sets none of its rows,
            /// columns or paging; whatever the stored MVCViewGrid carries is what the page gets.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMatchingResults;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkChangePagingStyle;
            /// <summary>
            /// The search widget is protected, but the labels, text boxes, selects and date boxes
            /// after it are private. A derived page such as CreditPackManagementView therefore
            /// cannot read those inputs directly through these fields.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _srchSearchCreditPacks;
                        /// <summary>
                        /// Each label is paired with the input on the following line, and both are
                        /// bound from matching keys, for example "lblPackName" with "txtPackName".
                        /// </summary>
                        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllWords2Search;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
                /// <summary>
                /// The advanced all-words input has its own label and text box keys, separate from
                /// the quick-search pair above, so the two search forms never share an element
                /// object.
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllWords2SearchAdvanced;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExactPhrase2Search;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtExactPhrase2Search;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOneOrMoreWords2Search;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOneOrMoreWords2Search;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblWordsToExclude2Search;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtWordsToExclude2Search;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPackName;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPackName;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescription;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
                /// <summary>
                /// The credit count filter is split into a lower and an upper text box, each with
                /// its own key, so a range reaches the page as two independent values.
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrCreditsLower;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrCreditsLower;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrCreditsUpper;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrCreditsUpper;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPackPrice;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPackPrice;
                /// <summary>
                /// The day count filter uses the same lower and upper split as the credit count,
                /// with keys "txtNrDaysLower" and "txtNrDaysUpper".
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrDaysLower;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrDaysLower;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNrDaysUpper;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNrDaysUpper;
                /// <summary>
                /// These inputs are selects, not text boxes. The entries "selCreditsType" and
                /// "selStatus" must hold MVCViewSelect objects, or initialisation throws at their
                /// cast.
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCreditsType;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCreditsType;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStatus;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selStatus;
                /// <summary>
                /// The start and end dates are MVCViewDateBox fields. An entry of another element
                /// type under "dtbStartDate" or "dtbEndDate" throws InvalidCastException during
                /// InitControls.
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStartDate;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbStartDate;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEndDate;
                                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbEndDate;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
                /// <summary>
                /// The collapse and advanced-search links are private like the inputs, so only this
                /// class can reach them through these fields.
                /// </summary>
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
                        /// <summary>
                        /// The link box widgets are protected, while the links listed under each
                        /// one are private. InitControls reads each box just before its links, but
                        /// it never attaches the links to the box; the fields are assigned
                        /// independently.
                        /// </summary>
                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _boxBoxOptions;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreate;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDelete;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivate;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeactivate;
                        /// <summary>
                        /// The folder links here read "lnkLastModified", "lnkAllItems" and similar
                        /// keys, not the "lnkLink…" keys bound near the top of the class.
                        /// </summary>
                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _boxBoxFolders;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModified;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllItems;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkTimestampPacks;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkFenlalioPacks;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkGenericPacks;
                        /// <summary>
                        /// The tools box is followed by its import and export links, both bound as
                        /// plain MVCViewLink.
                        /// </summary>
                        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _boxBoxTools;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkImportData;
                private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkExportData;
            /// <summary>
            /// The screen number span and the help link are protected page-level elements, read
            /// last in InitControls.
            /// </summary>
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
            protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;
            
            /// <summary>
            /// Calls base.OnInit first, so the base page's own initialisation is complete before
            /// ViewData is read. Swapping the two calls would bind the fields before that setup has
            /// run.
            /// </summary>
            protected override void OnInit(System.EventArgs e)
            {
                base.OnInit(e);
                // Until this call returns, the fields of this class still hold their default null.
                InitControls();
            }
            
            /// <summary>
            /// Virtual, so a derived page can bind extra elements. An override that skips
            /// base.InitControls() leaves every field declared here null. Each assignment uses an
            /// explicit cast: a null entry gives a null field, and an object of another type throws
            /// InvalidCastException, which stops the method at that line and leaves all later
            /// fields unset.
            /// </summary>
            protected virtual void InitControls()
            {
                // The form is read first, so a failed cast here leaves every other field null.
                _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
                // These page-level links are read in the same order as their field declarations,
                // which makes a missing or mistyped key easy to match against its field.
                _lnkLinkAllItems = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkAllItems"]));
                _lnkLinkLastModified = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkLastModified"]));
                _lnkLinkTimestampPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkTimestampPacks"]));
                _lnkLinkFenlalioPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkFenlalioPacks"]));
                _lnkLinkGenericPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkGenericPacks"]));
                _lnkResetSearch = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkResetSearch"]));
                _spnPageTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnPageTitle"]));
                _spnAdvancedSearchTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnAdvancedSearchTitle"]));
                _spnQuickSearchTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnQuickSearchTitle"]));
                _spnGridTitleEnd = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnGridTitleEnd"]));
                _spnGridTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnGridTitle"]));
                _spnFilteringOver = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnFilteringOver"]));
                // The top buttons and the lower buttons are read from six distinct keys, all cast
                // to MVCViewButton.
                _btnTopBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopBack"]));
                _btnTopPrint = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopPrint"]));
                _btnTopCreteNewButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopCreteNewButton"]));
                _btnBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnBack"]));
                _btnPrint = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnPrint"]));
                _btnCreteNewButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnCreteNewButton"]));
                _lblMatchingResults = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblMatchingResults"]));
                // The grid entry must be an MVCViewGrid, and the paging-style link read next is a
                // separate MVCViewLink entry.
                _grdMatchingResults = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid)(ViewData["grdMatchingResults"]));
                _lnkLinkChangePagingStyle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkChangePagingStyle"]));
                // The search widget is read before its inputs, but those inputs are assigned
                // straight from ViewData, not taken from the widget.
                _srchSearchCreditPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget)(ViewData["srchSearchCreditPacks"]));
                                                                    // The quick and advanced all-words text boxes come
                                                                    // from different keys, "txtAllWords2Search" and
                                                                    // "txtAllWords2SearchAdvanced", so each search form
                                                                    // holds its own object.
                                                                    _lblAllWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblAllWords2Search"]));
                                                                   _txtAllWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtAllWords2Search"]));
                                    _lblAllWords2SearchAdvanced = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblAllWords2SearchAdvanced"]));
                                                                   _txtAllWords2SearchAdvanced = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtAllWords2SearchAdvanced"]));
                                    _lblExactPhrase2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblExactPhrase2Search"]));
                                                                   _txtExactPhrase2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtExactPhrase2Search"]));
                                    _lblOneOrMoreWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblOneOrMoreWords2Search"]));
                                                                   _txtOneOrMoreWords2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtOneOrMoreWords2Search"]));
                                    _lblWordsToExclude2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblWordsToExclude2Search"]));
                                                                   _txtWordsToExclude2Search = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtWordsToExclude2Search"]));
                                    _lblPackName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblPackName"]));
                                                                   _txtPackName = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtPackName"]));
                                    _lblDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblDescription"]));
                                                                   _txtDescription = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtDescription"]));
                                    // The lower and upper credit bounds are read as two separate
                                    // text boxes. Nothing here relates one to the other.
                                    _lblNrCreditsLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblNrCreditsLower"]));
                                                                   _txtNrCreditsLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtNrCreditsLower"]));
                                    _lblNrCreditsUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblNrCreditsUpper"]));
                                                                   _txtNrCreditsUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtNrCreditsUpper"]));
                                    _lblPackPrice = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblPackPrice"]));
                                                                   _txtPackPrice = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtPackPrice"]));
                                    _lblNrDaysLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblNrDaysLower"]));
                                                                   _txtNrDaysLower = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtNrDaysLower"]));
                                    _lblNrDaysUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblNrDaysUpper"]));
                                                                   _txtNrDaysUpper = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtNrDaysUpper"]));
                                    _lblCreditsType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCreditsType"]));
                                                                   // A cast to MVCViewSelect here requires the stored
                                                                   // credits-type entry to be a select element.
                                                                   _selCreditsType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)(ViewData["selCreditsType"]));
                                    _lblStatus = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblStatus"]));
                                                                   _selStatus = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)(ViewData["selStatus"]));
                                    _lblStartDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblStartDate"]));
                                                                   // The date boxes are cast to MVCViewDateBox. A plain
                                                                   // text box stored under these keys would throw.
                                                                   _dtbStartDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)(ViewData["dtbStartDate"]));
                                    _lblEndDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblEndDate"]));
                                                                   _dtbEndDate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox)(ViewData["dtbEndDate"]));
                                    // The Go and Search buttons are separate entries, so binding
                                    // one does not bind the other.
                                    _btnGoButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnGoButton"]));
                                    _btnSearchButton = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnSearchButton"]));
                                    _lnkCollapseFields = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkCollapseFields"]));
                                    _lnkAdvancedSearch = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkAdvancedSearch"]));
                                // Each link box is read first, followed by the links shown under
                                // it: create, delete, activate and deactivate for the options box.
                                _boxBoxOptions = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget)(ViewData["boxBoxOptions"]));
                                    _lnkCreate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkCreate"]));
                                    _lnkDelete = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkDelete"]));
                                    _lnkActivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkActivate"]));
                                    _lnkDeactivate = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkDeactivate"]));
                                // The folder links assigned after this box are the private copies,
                                // separate from the protected "lnkLink…" fields assigned at the
                                // top.
                                _boxBoxFolders = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget)(ViewData["boxBoxFolders"]));
                                    _lnkLastModified = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLastModified"]));
                                    _lnkAllItems = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkAllItems"]));
                                    _lnkTimestampPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkTimestampPacks"]));
                                    _lnkFenlalioPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkFenlalioPacks"]));
                                    _lnkGenericPacks = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkGenericPacks"]));
                                // The tools box and its import and export links close the search
                                // and link-box group.
                                _boxBoxTools = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget)(ViewData["boxBoxTools"]));
                                    _lnkImportData = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkImportData"]));
                                    _lnkExportData = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkExportData"]));
                // The last two page-level entries are protected, so derived pages can use the
                // screen number span and the help link after OnInit.
                _spnScreenNumber = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnScreenNumber"]));
                _lnkHelp = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkHelp"]));
            }
        }
    }
