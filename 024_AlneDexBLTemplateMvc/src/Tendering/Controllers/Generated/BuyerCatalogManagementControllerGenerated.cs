/*
 * Assembles the server-side view for a buyer catalog management screen: a breadcrumb, a nested
 * form and table element tree, and a collection of named arguments that pair request parameter
 * names with model values or form inputs. Each Initialize method builds its element only while the
 * backing field is still null, sets parent links, then calls the initializer of each child and
 * adds it in a fixed order, so the tree is created top-down and kept for later calls. Built
 * elements are published through ViewData under fixed keys. Screen codes are registered so the
 * bulk action screen and the breadcrumb target screens are known to the controller that hosts the
 * page.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Proxies;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement.DrillDownVariables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement.SelectableSeries;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElement;
    using Fenlalio.CommonLibrary.MvcLib.Services.Commands;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        /// <summary>
        /// Builds a new argument collection on every call. Entries backed by StringValueWrapper
        /// turn the model value into text at once, so later model changes do not reach an already
        /// built collection and the model must be filled before calling. Entries backed by
        /// MVCViewFormElementArgumentValue hold a lambda that reads the element field only when
        /// invoked, so they see whatever element is assigned at that time, even one created after
        /// this call.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Two names are filled from one property each: startIndex and startIdx both come from
            // StartIndex, and endIndex and endIdx both from EndIndex, so StartIndex 20 gives "20"
            // under both names. displayAdvancedParams is a jQuery literal run in the browser,
            // yielding whether #trAdvancedSearchParams is visible. orderParam casts
            // SearchCriteria.Value to BuyerCatalogIndexedSearchQueryParametersModelGenerated,
            // which throws InvalidCastException for any other type and NullReferenceException when
            // Value is null.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            // Each ToString runs while the array is built, so a null
                            // reference-typed model property here throws before any argument
                            // exists. The lookup fields come in pairs, such as mainCategoryCPV
                            // reading the hidden field and mainCategoryCPVText reading the visible
                            // textbox, so both the stored code and the shown text are sent for
                            // each.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtAllWords2SearchAdvanced}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "startIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "endIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                AvoidCommas = true}
                            , AvoidEncode = true}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "catalogTitle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtCatalogTitle}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "catalogReference",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtCatalogReference}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "mainCategoryCPV",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._hdnMainCategoryCPVHidden}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "mainCategoryCPVText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtMainCategoryCPVText}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "mainCategoryCALVALIO",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._hdnMainCategoryCALVALIOHidden}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "mainCategoryCALVALIOText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtMainCategoryCALVALIOText}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "supplierName",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._hdnSupplierNameHidden}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "supplierNameText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtSupplierNameText}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "contractingAuthName",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._hdnContractingAuthNameHidden}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "contractingAuthNameText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._txtContractingAuthNameText}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "createDateFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._dtmbCreateDateFrom}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "createDateTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._dtmbCreateDateTo}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "catalogType",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._selCatalogType}}
                        ,
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                            Name = "state",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                Element = () => this._selState}}});
        }
        /// <summary>
        /// Always returns "Dashboard"; nothing in this class varies it by model or request.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return ("Dashboard");
            }
        }
        /// <summary>
        /// Plain get and set over a backing field with no checks, so null and empty strings are
        /// stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        /// <summary>
        /// FolderFolderName and FolderFolderCode form a name and code pair, as do the two
        /// DeleteFolder properties below; setting one never touches the other, so nothing here
        /// keeps a pair in step.
        /// </summary>
        public string FolderFolderName
        {
            get
            {
                return this._folderFolderName;
            }
            set
            {
                this._folderFolderName = value;
            }
        }
        public string FolderFolderCode
        {
            get
            {
                return this._folderFolderCode;
            }
            set
            {
                this._folderFolderCode = value;
            }
        }
        public string DeleteFolderFolderName
        {
            get
            {
                return this._deleteFolderFolderName;
            }
            set
            {
                this._deleteFolderFolderName = value;
            }
        }
        public string DeleteFolderFolderCode
        {
            get
            {
                return this._deleteFolderFolderCode;
            }
            set
            {
                this._deleteFolderFolderCode = value;
            }
        }

        /// <summary>
        /// Registers the bulk action screen code before elements are built.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            // When this controller is embedded in another, the code goes into the parent's list so
            // the host page carries it; a standalone controller records it on itself. AddIfNew
            // keeps repeated calls from adding the same code twice.
            if ((ParentController != null))
            {
                ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.BuyerCatalogManagementBulkAction");
            }
            else
            {
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.BuyerCatalogManagementBulkAction");
            }
        }
        /// <summary>
        /// Built only while _breadcrumb is null. The ViewData entry is written inside the same
        /// guard, so a second call neither rebuilds the items nor publishes them again.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if ((_breadcrumb == null))
            {
                // _list starts empty and is filled in display order: a plain label for the current
                // screen, then a link to the marketplace screen, then a link to the work area.
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
                {
                        Id = "breadcrumb"
                        , Controller = this
                        , _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()};
                // This label gets no click trigger, so the first item is text only.
                var lblBuyerContractManagementBreadcrumbItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagement.BreadCrumb")
                {
                        Controller = this
                        , CssClass = "BreadCrumbLabel"};
                lblBuyerContractManagementBreadcrumbItem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Contract Management");
                _breadcrumb._list.Add(lblBuyerContractManagementBreadcrumbItem);
                var linkConfigManagerBreadcrumbItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
                {
                        Controller = this
                        , CssClass = "BreadCrumbLink"};
                linkConfigManagerBreadcrumbItem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                _breadcrumb._list.Add(linkConfigManagerBreadcrumbItem);
                // Clicking the marketplace link redirects to the Index action of the Marketplace
                // controller in this controller's AREA_NAME area, under the BusinessLine release.
                var elementtriggerConfigManagerBreadcrumbItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this
                        , ActionName = "Index"
                        , AreaName = AREA_NAME
                        , ControllerName = "Marketplace"
                        , ReleaseName = "BusinessLine"};
                linkConfigManagerBreadcrumbItem.OnClick.Add(elementtriggerConfigManagerBreadcrumbItem);
                // The target screen code of each link is added to the breadcrumb's ScreenCodes.
                // The same two codes are listed in BreadCrumbAvailabledScreenCodes, and the two
                // lists match only while both are edited together.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                var linkWorkAreaBreadcrumbItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {
                        Controller = this
                        , CssClass = "BreadCrumbLink"};

                linkWorkAreaBreadcrumbItem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
                _breadcrumb._list.Add(linkWorkAreaBreadcrumbItem);
                // Unlike the marketplace link, this target uses the fixed Common area and the
                // Marketplace release rather than AREA_NAME.
                var elementtriggerWorkAreaBreadcrumbItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
                {
                        Controller = this
                        , ActionName = "Index"
                        , AreaName = "Common"
                        , ControllerName = "WorkArea"
                        , ReleaseName = "Marketplace"
                };

                linkWorkAreaBreadcrumbItem.OnClick.Add(elementtriggerWorkAreaBreadcrumbItem);

                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                // The view reads the breadcrumb through the breadcrumbKey entry.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }
        /// <summary>
        /// The list is created and filled on the first call, and the same instance is returned
        /// afterwards, so a caller that adds or removes entries changes what every later call
        /// returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// The form field is assigned before InitializeMainTableElement runs because the table
        /// copies _frmMainForm into its ParentElement; reversing these steps would leave the table
        /// with a null parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null)
                {
                        Controller = this
                        , Id = "frmMainForm"};
                // ChildElements is replaced with a fresh collection before the table is added, so
                // the table is the form's only child here.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                this.ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter inside the form fires a trigger aimed at the id that GetId
                // returns for btnSearchButton, so Enter acts on the search button. The trigger is
                // added inside the guard, so it is attached once.
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }

        /// <summary>
        /// If this runs on its own before the form exists, the table is built with a null
        /// ParentElement, and the guard then keeps that table for every later call, including the
        /// one from InitializeMainFormElement.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if ((this._tblMainTable == null))
            {
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                        Controller = this
                        , Id = "tblMainTable"
                        , CssClass = "FormContainer"
                        , ParentElement = this._frmMainForm};
                this._tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are created and appended in the sequence top, middle, bottom. Each row
                // initializer reads _tblMainTable for its parent, which is why the table field is
                // assigned first.
                this.InitializeMainTableRowTopElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                this.InitializeMainTableRowMiddleElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                this.InitializeMainTableRowBottomElement();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// A row holds its content in a Cells collection rather than ChildElements; this row gets a
        /// single cell, built and appended next.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if ((this._tblMainTableTrRowTop == null))
            {
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                        Controller = this
                        , Id = "tblMainTable_trRowTop"
                        , ParentElement = this._tblMainTable};
                this._tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowTopCell1Element();
                this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Same pattern one level down: the cell's ParentElement is _tblMainTableTrRowTop, which
        /// must already be assigned, and its only child is the element built by
        /// InitializeMainTableRowTopCell1PerpectiveFoldersElement.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if ((this._tblMainTableTrRowTopTdCell1 == null))
            {
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                        Controller = this
                        , Id = "tblMainTable_trRowTop_tdCell1"
                        , ParentElement = this._tblMainTableTrRowTop};
                // The child collection exists before the initializer below runs, so the
                // perspective folders element is added to an empty collection and ends up as the
                // cell's only child.
                this._tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
}
