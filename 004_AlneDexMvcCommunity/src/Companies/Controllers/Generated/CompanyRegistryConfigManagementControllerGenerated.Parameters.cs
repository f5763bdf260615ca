/*
 * Builds the server-side description of a company registry config management screen for a view
 * framework. One method packs model values and form-element references into a named argument
 * collection. Plain string properties wrap private fields. An initialization hook registers a
 * bulk-action screen code. A set of initializers builds the breadcrumb and the main form tree
 * lazily. Each initializer creates its element only while the field is null, assigns the field
 * before calling the next initializer down, and then adds that child. Parent links therefore
 * depend on call order: form, table, rows, cells.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
    {
        /// <summary>
        /// Builds a fresh collection on each call, with one entry per request parameter.
        /// Model-backed entries are turned into strings when this method runs. Form-backed entries
        /// hold a lambda that reads the element field only when invoked, so they see whatever
        /// element the field holds at that later time, even if it was still null here. A null Model
        /// throws before any collection is returned.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            return new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "perspective",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "initAction",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "allWords2Search",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            // The advanced search text box is referenced through a lambda rather
                            // than read now, so its value comes from the form element rather than
                            // from the model.
                            Element = () => { return _txtAllWords2SearchAdvanced; }
                        }
                        ,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // Paging state travels as plain strings: page number plus the start and
                        // end indexes of the current page.
                        Name = "pageNumber",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "startIndex",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // Carries the same StartIndex value as startIndex under a second name, so
                        // both names always match; endIdx repeats EndIndex the same way.
                        Name = "startIdx",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "endIndex",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "endIdx",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The paging style is sent back with the paging indexes.
                        Name = "currentPagingStyle",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "displayAdvancedParams",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},
                        AvoidEncode = true,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "orderParam",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // Whether a search has already run is sent back as text from the model.
                        Name = "searchExecuted",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()),
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "id",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            // From here to the end, every argument is a search filter read from a
                            // form element instead of the model.
                            Element = () => { return _txtId; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The portal code is sent twice: the hidden field supplies the code
                        // itself, and the text box below supplies its displayed text as
                        // portalCodeText.
                        Name = "portalCode",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _hdnPortalCodeHidden; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "portalCodeText",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _txtPortalCodeText; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "state",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            // The state filter comes from a select element.
                            Element = () => { return _selState; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // Creation and version dates are each sent as a from/to pair from separate
                        // date boxes; nothing here checks that from is before to.
                        Name = "createDateFrom",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _dtmbCreateDateFrom; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "createDateTo",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _dtmbCreateDateTo; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "versionDateFrom",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _dtmbVersionDateFrom; }
                        }
,
                    },
                    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "versionDateTo",
                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                        {
                            Element = () => { return _dtmbVersionDateTo; }
                        }
,
                    },
                }
            );
        }

        /// <summary>
        /// Gets or sets the SaveSearchAjaxPopupModelKey property of the controller.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            // Plain pass-through to the backing field with no validation, so null or empty strings
            // are stored and returned as given.
            get { return this._saveSearchAjaxPopupModelKey; }
            set { this._saveSearchAjaxPopupModelKey = value; }
        }

        /// <summary>
        /// Gets or sets the FolderFolderName property of the controller.
        /// </summary>
        public string FolderFolderName
        {
            // Folder and DeleteFolder names and codes use four separate fields, so setting one
            // pair leaves the other unchanged.
            get { return this._folderFolderName; }
            set { this._folderFolderName = value; }
        }

        /// <summary>
        /// Gets or sets the FolderFolderCode property of the controller.
        /// </summary>
        public string FolderFolderCode
        {
            get { return this._folderFolderCode; }
            set { this._folderFolderCode = value; }
        }

        /// <summary>
        /// Gets or sets the DeleteFolderFolderName property of the controller.
        /// </summary>
        public string DeleteFolderFolderName
        {
            get { return this._deleteFolderFolderName; }
            set { this._deleteFolderFolderName = value; }
        }

        /// <summary>
        /// Gets or sets the DeleteFolderFolderCode property of the controller.
        /// </summary>
        public string DeleteFolderFolderCode
        {
            get { return this._deleteFolderFolderCode; }
            set { this._deleteFolderFolderCode = value; }
        }


        public override void OnBeforeInitializeElements()
        {
            // The base hook runs first, then the bulk-action screen code is registered.
            base.OnBeforeInitializeElements();
            // When this controller is nested, the code goes to the parent's IncludedScreenCodes
            // list instead of its own, so a nested screen registers it on its parent and not on
            // itself.
            if (ParentController != null)
            ParentController.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryConfigManagementBulkAction");
            else
            IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryConfigManagementBulkAction");
        }

        /// <summary>
        /// Inicializa o elemento View breadcrumb.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // Built only on the first call; later calls reuse the existing breadcrumb. ViewData is
            // written only inside this branch, so a call with the field already set leaves
            // ViewData untouched.
            if (_breadcrumb == null)
            {
                _breadcrumb = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new System.Collections.Generic.List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The first item is a label naming this screen, and it has no click behaviour.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elm1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.CompanyRegistryConfigManagement.BreadCrumb") {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Registry Config Management"),
                };
                _breadcrumb._list.Add(elm1);
                // The second item is a link back to the admin dashboard; its navigation comes from
                // the trigger attached below.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink elm2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") {
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(elm2);
                // Redirects to the Index action of the AdminDashboard controller in the Common
                // area, under the Community release.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigger1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = "Community",
                };
                // Attaching the trigger to OnClick is what makes the link navigate; without it the
                // link only shows text.
                elm2.OnClick.Add(trigger1);
                // This code is the same value that BreadCrumbAvailabledScreenCodes returns for
                // this breadcrumb.
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Lista de códigos de Ecrans associados ao elemento breadcrumb.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created once and cached in the field, and the same instance is returned
            // on every call, so entries a caller adds stay for later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("Community.Common.AdminDashboard");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Inicializa o elemento View frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Only the first call builds the form. The field is assigned before
            // InitializeMainTableElement runs, so the table picks up this form as its
            // ParentElement.
            if (_frmMainForm == null)
            {
                _frmMainForm = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is stored in ViewData after its table child is added and before the key
                // trigger is attached; both are attached to the same instance stored here.
                ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form is tied to the element whose id GetId returns for
                // btnSearchButton.
                _frmMainForm.OnKeyPress.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// Inicializa o elemento View tblMainTable.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // If this is called before the form exists, ParentElement is set to null and stays
            // null, because the null check keeps the table from being rebuilt later.
            if (_tblMainTable == null)
            {
                _tblMainTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                    Controller = this,
                    Id = "tblMainTable",
                    ParentElement = _frmMainForm,
                    CssClass = "FormContainer",
                    ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                // The rows are initialized and added in this order, so the table's children are
                // top, middle and bottom.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Inicializa o elemento View tblMainTableTrRowTop.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // Rows keep their children in a Cells collection instead of ChildElements. That
            // collection is created after the row is constructed and before the cell initializer
            // runs.
            if (_tblMainTableTrRowTop == null)
            {
                _tblMainTableTrRowTop = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = _tblMainTable,
                };
                _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Inicializa o elemento View tblMainTableTrRowTopTdCell1.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // Same pattern one level down: the cell is assigned first, so the perspective folders
            // element it initializes can find its parent, and that element becomes the cell's only
            // child.
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = _tblMainTableTrRowTop,
                    ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
                };
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
