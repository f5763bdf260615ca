/*
 * Builds the element tree and navigation data for a bulk-action search screen on a controller base
 * that is typed to the bulk-action model. GetAllMvcViewArguments maps request parameter names to
 * values, either as model values turned into strings at once or as form elements that are looked
 * up later. The breadcrumb and the form → table → row → cell chain are each built lazily: every
 * Initialize method does work only while its backing field is null, so repeated calls reuse the
 * same instance. A parent first assigns its own field, then calls the child initializer, then adds
 * the child's field. The breadcrumb and the form are published through ViewData under
 * "breadcrumbKey" and "frmMainForm".
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.Common.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a new collection on every call. Scalar arguments call ToString on the model
        /// right away, so Model must be set and reading Model.SearchCriteria.Value.OrderParam must
        /// succeed when this runs. Element arguments hold lambdas, so the field is read only when
        /// the lambda is invoked, not when the collection is built.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // StartIndex is sent twice, as "startIndex" and "startIdx", and EndIndex as "endIndex"
            // and "endIdx", so a reader of either name gets the same value. For example,
            // StartIndex 20 yields "20" under both names.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            // Each argument pairs a Name with a Value wrapper.
                            // "displayAdvancedParams" is different: it carries a literal script
                            // expression with AvoidCommas and AvoidEncode set, where the others
                            // carry a wrapped string or a form element.
                            Name = "perspective",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "initAction",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "allWords2Search",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    // The lambda captures this, not the field's value, so it
                                    // returns whatever _txtAllWords2SearchAdvanced holds when
                                    // invoked. The field may therefore be assigned after this
                                    // collection is built.
                                    return this._txtAllWords2SearchAdvanced;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "pageNumber",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "startIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "startIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "endIndex",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "endIdx",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "currentPagingStyle",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "displayAdvancedParams",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                AvoidCommas = true},
                            AvoidEncode = true}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "orderParam",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "searchExecuted",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "year",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    // Every argument from here to the end of the array is
                                    // element-backed. Each returns one controller field through a
                                    // lambda, with the same deferred lookup as allWords2Search.
                                    return this._selYear;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "publishingDateFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    // Range criteria come in From/To pairs, each read from its own
                                    // element. Nothing here checks that the From bound is not
                                    // after the To bound.
                                    return this._dtmbPublishingDateFrom;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "publishingDateTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._dtmbPublishingDateTo;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "versionDateFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._dtmbVersionDateFrom;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "versionDateTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._dtmbVersionDateTo;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "locationCode",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    // The location code and its text are passed as two separate
                                    // arguments from two separate fields, so a consumer may
                                    // receive one without the other being consistent.
                                    return this._hdnLocationCodeHidden;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "locationCodeText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._txtLocationCodeText;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "businessOperationId",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._hdnBusinessOperationIdHidden;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "businessOperationIdText",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._txtBusinessOperationIdText;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "budgetGlobalValueFrom",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    // The budget bounds follow the same From/To pairing as the
                                    // date ranges, with no comparison between them here.
                                    return this._nbxBudgetGlobalValueFrom;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "budgetGlobalValueTo",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._nbxBudgetGlobalValueTo;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "baseState",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._selBaseState;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "createAuthor",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._txtCreateAuthor;
                                }}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
                            Name = "versionAuthor",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
                                Element = () => {
                                    return this._txtVersionAuthor;
                                }}}});
        }
        
        /// <summary>
        /// A plain pass-through to _saveSearchAjaxPopupModelKey, with no validation or default
        /// applied on get or set.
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
        /// Builds the breadcrumb once per controller instance. The trail holds this screen's label,
        /// then a link to the Marketplace screen, then a link to the Work Area screen, in that
        /// order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // ViewData is assigned only inside this branch. A second call, when _breadcrumb is
            // already set, returns without touching ViewData, so the key is not restored if
            // ViewData was replaced in between.
            if ((this._breadcrumb == null))
            {
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null);
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                // _list is replaced with a fresh list. The order of the Add calls below is the
                // order of the entries.
                this._breadcrumb._list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The constructor receives a resource-style key, and the visible text is set
                // separately below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmp_breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.BreadCrumb");
                tmp_breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3.Controller = this;
                tmp_breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3.CssClass = "BreadCrumbLabel";
                // Both variables refer to the same label instance, so a setting made through
                // either applies to the entry added to _list.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3 = tmp_breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3;
                breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Annual Purchasing Plan Management");
                // The current screen's label is added without a click trigger and without a screen
                // code; only the two links below add screen codes.
                this._breadcrumb._list.Add(breadcrumbBreadCrumbAnnualPurchasingPlanMBALbl3);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tmp_breadcrumbBreadCrumbTenderingMarketplaceLk4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                tmp_breadcrumbBreadCrumbTenderingMarketplaceLk4.Controller = this;
                tmp_breadcrumbBreadCrumbTenderingMarketplaceLk4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                tmp_breadcrumbBreadCrumbTenderingMarketplaceLk4.CssClass = "BreadCrumbLink";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadcrumbBreadCrumbTenderingMarketplaceLk4 = tmp_breadcrumbBreadCrumbTenderingMarketplaceLk4;
                this._breadcrumb._list.Add(breadcrumbBreadCrumbTenderingMarketplaceLk4);
                // Clicking the Marketplace link redirects to the Index action of Marketplace, with
                // area and release names set on the trigger.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigbreadcrumbBreadCrumbTenderingMarketplaceLk40 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                trigbreadcrumbBreadCrumbTenderingMarketplaceLk40.Controller = this;
                trigbreadcrumbBreadCrumbTenderingMarketplaceLk40.ActionName = "Index";
                trigbreadcrumbBreadCrumbTenderingMarketplaceLk40.AreaName = "Tendering";
                trigbreadcrumbBreadCrumbTenderingMarketplaceLk40.ControllerName = "Marketplace";
                trigbreadcrumbBreadCrumbTenderingMarketplaceLk40.ReleaseName = "BusinessLine";
                breadcrumbBreadCrumbTenderingMarketplaceLk4.OnClick.Add(trigbreadcrumbBreadCrumbTenderingMarketplaceLk40);
                // Records the code of the screen this link targets. It is one of the two codes
                // collected during this method.
                this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                {
                    {
                        {
                            // The nested braces only scope these locals; the Work Area link is
                            // always built when this branch runs.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tmp_breadcrumbBreadCrumbWorkAreaLk5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                            tmp_breadcrumbBreadCrumbWorkAreaLk5.Controller = this;
                            // The leading space is part of the displayed text as written.
                            tmp_breadcrumbBreadCrumbWorkAreaLk5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
                            tmp_breadcrumbBreadCrumbWorkAreaLk5.CssClass = "BreadCrumbLink";
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadcrumbBreadCrumbWorkAreaLk5 = tmp_breadcrumbBreadCrumbWorkAreaLk5;
                            this._breadcrumb._list.Add(breadcrumbBreadCrumbWorkAreaLk5);
                            // Clicking the Work Area link redirects to the Index action of
                            // WorkArea, with area "Common" and release "Marketplace".
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger trigbreadcrumbBreadCrumbWorkAreaLk50 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                            trigbreadcrumbBreadCrumbWorkAreaLk50.Controller = this;
                            trigbreadcrumbBreadCrumbWorkAreaLk50.ActionName = "Index";
                            trigbreadcrumbBreadCrumbWorkAreaLk50.AreaName = "Common";
                            trigbreadcrumbBreadCrumbWorkAreaLk50.ControllerName = "WorkArea";
                            trigbreadcrumbBreadCrumbWorkAreaLk50.ReleaseName = "Marketplace";
                            breadcrumbBreadCrumbWorkAreaLk5.OnClick.Add(trigbreadcrumbBreadCrumbWorkAreaLk50);
                            this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                            // ViewData is published only after all three entries and both screen
                            // codes are in place, so readers never see a partial trail.
                            this.ViewData["breadcrumbKey"] = this._breadcrumb;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Lazily fills availableScreenCodes with three codes and caches the list. It returns the
        /// cached instance itself, so a caller that changes the list changes what later calls
        /// return.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                // This third code is listed as available but is never added to the breadcrumb's
                // ScreenCodes by InitializeBreadCrumbElement.
                this.availableScreenCodes.Add("BusinessLine.App.AnnualPurchasingPlanManagement");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the form tree. It creates the form, builds the table beneath it, publishes the
        /// form in ViewData and registers an Enter-key trigger, all only on the first call.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((_frmMainForm == null))
            {
                // _frmMainForm is assigned before InitializeMainTableElement runs, which lets the
                // table set this form as its ParentElement. If InitializeMainTableElement were
                // called first on its own, the table's parent would stay null, because its null
                // guard would skip the later assignment.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer must run before the Add call below; otherwise
                // _tblMainTable could still be null when it is added.
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // ViewData receives the form only after its child table is attached.
                this.ViewData["frmMainForm"] = _frmMainForm;
                // The Enter-key trigger targets the id that GetId returns for "btnSearchButton" at
                // initialization time. It is added once, inside the null guard, so repeated calls
                // do not register duplicates.
                _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
        
        /// <summary>
        /// Builds the main table and its three rows in top, middle, bottom order. The Add order
        /// below fixes the row order in ChildElements.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if ((this._tblMainTable == null))
            {
                this._tblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                _tblMainTable.Controller = this;
                _tblMainTable.Id = "tblMainTable";
                _tblMainTable.CssClass = "FormContainer";
                _tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The parent link reads _frmMainForm as it is now, so it is non-null only when the
                // form was created first.
                this._tblMainTable.ParentElement = this._frmMainForm;
                // Each row initializer is called before its field is added, so the added row is
                // never null on the first build.
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        
        /// <summary>
        /// Builds the top row, which holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if ((this._tblMainTableTrRowTop == null))
            {
                this._tblMainTableTrRowTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _tblMainTableTrRowTop.Controller = this;
                _tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                // The parent link depends on _tblMainTable already being assigned, which
                // InitializeMainTableElement ensures before calling this method.
                this._tblMainTableTrRowTop.ParentElement = this._tblMainTable;
                // Cells uses a dedicated cell collection rather than the ChildElements collection
                // that the form and table use.
                _tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single top cell and attaches the perspective folders element as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if ((this._tblMainTableTrRowTopTdCell1 == null))
            {
                this._tblMainTableTrRowTopTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _tblMainTableTrRowTopTdCell1.Controller = this;
                _tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                _tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // As with the rows, the parent is read at creation time, so this cell keeps a null
                // parent if it is initialized before the top row exists.
                this._tblMainTableTrRowTopTdCell1.ParentElement = this._tblMainTableTrRowTop;
                // The child initializer runs before the Add call below so that the added element
                // is the instance just built.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
    }
}
