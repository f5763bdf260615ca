/*
 * Builds the read-only detail screen for one publicity amendment, loading the amendment and its
 * owner company name from the tendering service and laying out a tree of toolbars, labels and
 * disabled text and date boxes bound to the model. Index stores the requested id and, when model
 * storage is enabled, creates the model and runs its hooks. It then checks credits and the before
 * and after meta actions, and IndexInternal fills the model and builds the elements before
 * returning the view. Each Initialize…Element method creates its field only while it is null and
 * then builds its children. A parent must therefore exist before a child reads it as
 * ParentElement, and the header toolbar must exist before the footer toolbar, which copies its
 * selection settings. CleanElements nulls every element field so that the next initialization
 * rebuilds the whole tree.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaActions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceContracts.OperationMetaAction.Generated;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Common.BaseService;
    using AlneDex.Services.Community.Contracts.Common.FileManagementService;
    using AlneDex.Services.Community.Contracts.Common.OperationMetaAction;
    using AlneDex.Services.Community.Contracts.Tendering;

/// <summary>
/// Generated XXXControllerGenerated class. Should Not be Edited.
/// </summary>
public abstract class PublicityAmendmentDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentDisplayModel>
{
#region Elements Declarations
    /// <summary>
    /// AREA_NAME is reused by the edit and breadcrumb redirect triggers, so changing it moves those
    /// links as well as the AreaName property.
    /// </summary>
    private const string AREA_NAME = "Tendering";
    private const string CONTROLLER_NAME = "PublicityAmendmentDisplay";
    private const string VIEW_NAME = "PublicityAmendmentDisplay";
    /// <summary>
    /// This perspective is passed unchanged to CreateModel, and Index passes it through
    /// GetValueOrDefault, so a null field there becomes the enum's zero value. Nothing in this
    /// class assigns it.
    /// </summary>
    private System.Nullable<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentDisplayPerspectiveEnum> _currentPerspective;
    /// <summary>
    /// The protected element fields below hold one node each of the form tree. Each field stays
    /// null until its Initialize method runs and returns to null in CleanElements. Long field names
    /// spell out the node's path from the form down to the element, and the matching Id strings use
    /// the same path with underscores.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblTable;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableHeaderToolbarRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1;
    /// <summary>
    /// The header toolbar is typed on TableHeaderToolbarEnum. Its Selected delegate and
    /// DefaultSelected value are later copied onto the footer toolbar, so the two toolbars report
    /// the same selection.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum> _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar;
    /// <summary>
    /// The header Edit button keeps a short field name and the element Id "btnEdit". The footer has
    /// its own Edit button with a long path-style Id, so the two never share an element id on the
    /// page.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableContentRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCell;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCompanyNameLabel;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyName;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblActiveFromLabel;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbActiveFrom;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblActiveUntil1Label;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbActiveUntil1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblTableTrTableFooterToolbarRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1;
    /// <summary>
    /// The footer toolbar reuses the header's enum type, which lets it take the header's Selected
    /// and DefaultSelected members directly.
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum> _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack;
    /// <summary>
    /// Holds the id received by Index until FillInitModelRequestMessage copies it into the service
    /// request. It stays null when Index is called without an id.
    /// </summary>
    private System.Nullable<long> _indexId;
    /// <summary>
    /// This cache of breadcrumb screen codes is filled on the first call to
    /// BreadCrumbAvailabledScreenCodes and is never reset, CleanElements included.
    /// </summary>
    private System.Collections.Generic.List<string> availableScreenCodes;

    /// <summary>
    /// Supplies the header toolbar's Selected delegate, which the footer toolbar shares. It is
    /// virtual so a derived controller can report a selected item.
    /// </summary>
    protected virtual System.Nullable<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum> GetTableHeaderToolbarSelectedItem()
    {
        // Returns null, so this method reports no selected item. The toolbar's DefaultSelected
        // value is Edit.
        return default(System.Nullable<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum>);
    }
    
    #endregion
    #region Attributes
    
    /// <summary>
    /// Refers to <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.ReleaseName"/>.
    /// </summary>
    public override string ReleaseName
    { 
        get
        { 
            // The fixed release name "Community" also appears literally in the redirect triggers,
            // the credit call in Index and the toolbars. Changing it here does not change those.
            return "Community";
        }
    }
    /// <summary>
    /// Refers to <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.AreaName"/>.
    /// </summary>
    public override string AreaName
    { 
        get
        { 
            // Returns the shared constant, so AreaName and the redirect triggers built with
            // AREA_NAME always agree.
            return AREA_NAME;
        }
    }
    /// <summary>
    /// Refers to <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.ControllerName"/>.
    /// </summary>
    public override string ControllerName
    { 
        get
        { 
            return CONTROLLER_NAME;
        }
    }
    /// <summary>
    /// Refers to <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.ViewName"/>.
    /// </summary>
    public override string ViewName
    { 
        get
        { 
            return VIEW_NAME;
        }
    }
    /// <summary>
    /// Refers to <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.ScreenCode"/>.
    /// </summary>
    public override string ScreenCode
    { 
        get
        { 
            // Index appends ".PublicityAmendmentDisplay.Index" to this code for the credit view
            // call, giving
            // "Community.Tendering.PublicityAmendmentDisplay.PublicityAmendmentDisplay.Index".
            // InitModelInternal also uses it to look up the page label, and the three field labels
            // add the same string to IncludedScreenCodes.
            return "Community.Tendering.PublicityAmendmentDisplay";
        }
    }
    #endregion
    #region Public Methods
    #region Element Initialization Methods
#region InitializeBreadCrumbElement
    /// <summary>
    /// Builds the breadcrumb once per controller instance and publishes it in ViewData under
    /// "breadcrumbKey". The entries are added in order: current page label, management link, admin
    /// dashboard link.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
        // A non-null breadcrumb is left untouched, so repeated calls neither duplicate entries nor
        // refresh ViewData. CleanElements does not reset it.
        if (_breadcrumb == null)
        {
            // The breadcrumb starts with an empty element list that the following steps fill. Its
            // Controller is set to this instance so each child element can resolve against the
            // same controller.
            _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb()
            {
                Id = "breadcrumb", Controller = this, _list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            // The first entry is a plain label for the current screen, so it has no click trigger,
            // unlike the two links after it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel breadcrumb_elemPublicityAmendmentDisplayBreadCrumbLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PublicityAmendmentDisplay.BreadCrumb"){Controller = this, CssClass = "BreadCrumbLabel", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publicity Amendment Detail"), };
            _breadcrumb._list.Add(breadcrumb_elemPublicityAmendmentDisplayBreadCrumbLabel);
            // This link gets a redirect trigger below that points to the Index action of
            // PublicityAmendmentManagement in the same area.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadcrumb_elemPublicityAmendmentManagementBreadCrumbLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PublicityAmendmentManagement.BreadCrumb"){Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publicity Amendment Management"), CssClass = "BreadCrumbLink", };
            _breadcrumb._list.Add(breadcrumb_elemPublicityAmendmentManagementBreadCrumbLink);
            // The trigger's area comes from AREA_NAME ("Tendering"), while the dashboard trigger
            // below names the "Common" area literally.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger breadcrumb_elemPublicityAmendmentManagementBreadCrumbLinkOnClickRedirectTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "PublicityAmendmentManagement", ReleaseName = "Community"};
            breadcrumb_elemPublicityAmendmentManagementBreadCrumbLink.OnClick.Add(breadcrumb_elemPublicityAmendmentManagementBreadCrumbLinkOnClickRedirectTrigger);
            // Each link's screen code is added to ScreenCodes right after the link itself, so the
            // order matches the link order and the list returned by
            // BreadCrumbAvailabledScreenCodes.
            _breadcrumb.ScreenCodes.Add("Community.Tendering.PublicityAmendmentManagement");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink breadcrumb_elemCommonAdminDashboardBreadCrumbLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb"){Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink", };
            _breadcrumb._list.Add(breadcrumb_elemCommonAdminDashboardBreadCrumbLink);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger breadcrumb_elemCommonAdminDashboardBreadCrumbLinkOnClickRedirectTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger(){Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"};
            breadcrumb_elemCommonAdminDashboardBreadCrumbLink.OnClick.Add(breadcrumb_elemCommonAdminDashboardBreadCrumbLinkOnClickRedirectTrigger);
            _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
            // ViewData is set only inside the null check, so a view reading "breadcrumbKey" sees
            // the breadcrumb only after the first call on this controller instance.
            ViewData["breadcrumbKey"] = _breadcrumb;
        }
    }
#endregion
    /// <summary>
    /// Returns the same two screen codes that InitializeBreadCrumbElement adds to the breadcrumb's
    /// ScreenCodes. The two lists are written separately, so a new breadcrumb link needs its code
    /// in both places.
    /// </summary>
    public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
    {
        // The list is built lazily on the first call. Every later call returns that same instance,
        // so a caller that changes the list changes what later callers see.
        if (availableScreenCodes == null)
        {
             availableScreenCodes = new List<string>();
             availableScreenCodes.Add("Community.Tendering.PublicityAmendmentManagement");
             availableScreenCodes.Add("Community.Common.AdminDashboard");
        }
        // Example: any call returns a list holding
        // "Community.Tendering.PublicityAmendmentManagement" followed by
        // "Community.Common.AdminDashboard".
        return availableScreenCodes;
    }
#region InitializeMainFormElement
    /// <summary>
    /// Root of the form tree. It creates the form, builds the outer table beneath it and stores the
    /// form in ViewData under "frmMainForm" for the view.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
        if (_frmMainForm == null)
        {
            // The form must be assigned before InitializeMainFormTableElement runs, because the
            // table reads _frmMainForm as its ParentElement during construction.
            _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
            {
                Controller = this, Id = "frmMainForm", ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            // This call builds the whole table subtree, including both toolbars and the field set,
            // before the table is attached to the form.
            InitializeMainFormTableElement();
            _frmMainForm.ChildElements.Add(_frmMainFormTblTable);
            // ViewData is written only when the form is first created. After CleanElements, the
            // next call creates a new form and overwrites the entry.
            ViewData["frmMainForm"] = _frmMainForm;
        }
    }
#endregion
#region InitializeMainFormTableElement
    /// <summary>
    /// Builds the outer table with three rows in a fixed order: header toolbar, content, footer
    /// toolbar. The footer must come after the header because the footer toolbar copies the header
    /// toolbar's selection members.
    /// </summary>
    public virtual void InitializeMainFormTableElement()
    {
        if (_frmMainFormTblTable == null)
        {
            // ParentElement is read at this moment. Calling this method directly, before
            // InitializeMainFormElement, would give the table a null parent.
            _frmMainFormTblTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this, Id = "frmMainForm_tblTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            // Each child row is initialized and then added. A row whose field was already set by
            // an earlier call is added again without being rebuilt.
            InitializeMainFormTableTableHeaderToolbarRowElement();
            _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRow);
            InitializeMainFormTableTableContentRowElement();
            _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRow);
            // Running this before the header row would make the footer toolbar dereference a null
            // header toolbar when it copies DefaultSelected and Selected.
            InitializeMainFormTableTableFooterToolbarRowElement();
            _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableFooterToolbarRow);
        }
    }
#endregion
#region InitializeMainFormTableTableHeaderToolbarRowElement
    /// <summary>
    /// Creates the header row with a fresh cell collection and a single cell that holds the header
    /// toolbar.
    /// </summary>
    public virtual void InitializeMainFormTableTableHeaderToolbarRowElement()
    {
        if (_frmMainFormTblTableTrTableHeaderToolbarRow == null)
        {
            _frmMainFormTblTableTrTableHeaderToolbarRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow", ParentElement = _frmMainFormTblTable, 
            };
            // Table rows keep their children in Cells rather than ChildElements, so the collection
            // is created here before the cell is added.
            _frmMainFormTblTableTrTableHeaderToolbarRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element();
            _frmMainFormTblTableTrTableHeaderToolbarRow.Cells.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1);
        }
    }
#endregion
#region InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element
    /// <summary>
    /// Creates the header cell and places the header toolbar as its only child element.
    /// </summary>
    public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element()
    {
        if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 == null)
        {
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            // The toolbar reads this cell as its ParentElement, so the cell field is assigned
            // before this call.
            InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement();
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
        }
    }
#endregion
#region InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement
    /// <summary>
    /// Builds the header toolbar. It holds the Back link on the left, the Edit and Close buttons on
    /// the right, and a client script that hides Back when the browser has no history. The page
    /// hook OnPageToolBarInitialize runs at the end.
    /// </summary>
    public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement()
    {
        if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar == null)
        {
            // DefaultSelected is Edit. Selected is a delegate, so
            // GetTableHeaderToolbarSelectedItem is evaluated when the toolbar reads it, not now.
            // TranslatedTextFunction ignores the folder name and wraps the folder label unchanged.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum>("")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1, DefaultSelected = PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum.Edit, Selected = () => GetTableHeaderToolbarSelectedItem(), ReleaseName = "Community", TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel), LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(), RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(), 
            };
            // The Back link is built before the toolbar's instruction script is added. That script
            // targets the link's element id, so renaming the link's Id requires the same change
            // inside the script string.
            InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement();
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.LeftElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack);
            // The script runs in the browser. When history.length is 1 there is no previous page,
            // so jQuery hides the header Back link. The footer Back link gets no such script.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
            {
                Content = "<script> if(history.length == 1) $('#frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack').hide(); </script>",
            }
            );
            // The Edit button's ParentElement is this header toolbar, so the toolbar field must
            // already be assigned, as it is above.
            InitializeEditElement();
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_btnEdit);
            InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement();
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp);
            // The hook runs after all left and right elements are added, so an override sees the
            // complete toolbar. It is also called for the footer toolbar.
            this.OnPageToolBarInitialize(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
        }
    }
#endregion
#region InitializeEditElement
    /// <summary>
    /// Builds the header Edit button. Its text, title and help text are all "Edit". A click
    /// redirects to PublicityAmendmentEdit.Update with the current amendment's id, and the button
    /// is then configured against the "PublicityAmendmentEdit.Update" service action.
    /// </summary>
    public virtual void InitializeEditElement()
    {
        if (_btnEdit == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper edit_lblEditText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The constructor argument is the sentence code for the button. The same code is used
            // for the footer Edit button, so both share one text.
            _btnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentDisplay.btnEdit")
            {
                Controller = this, Id = "btnEdit", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = edit_lblEditText, Title = edit_lblEditText, Text = edit_lblEditText, 
            };
            // This block runs only when the button text is a format wrapper. It then builds one
            // entry per part, with an empty sentence code and the part's value, or an empty string
            // when the part has no value, and serializes the list into the data-sentencevalues
            // attribute. Example: two parts, the second without a value, give two entries, the
            // second with an empty value.
            if (_btnEdit.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues135 = new List<object>();
                StringFormatValueWrapper __currentValuesObject135 = _btnEdit.Text as StringFormatValueWrapper;
                // The parts are read in their stored order, so the serialized array keeps the same
                // positions as the format's values.
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject135.Values)
                {
                    __currentSentenceValues135.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                // JsonHelper.SerializeToHtmlAttribute produces the attribute text. Without this
                // step the client would get no per-part values for a formatted text.
                _btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues135);
            }
            // The redirect target is fixed to the Update action of PublicityAmendmentEdit in this
            // area. Changing that controller's name or action means editing both this trigger and
            // the footer one.
            _btnEdit.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            {
                Controller = this, AreaName = AREA_NAME, ControllerName = "PublicityAmendmentEdit", ActionName = "Update", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        // The id is read once, when the button is built, and is not a delegate.
                        // The model must therefore hold a loaded amendment before
                        // InitializeElements runs, which IndexInternal ensures by calling
                        // InitModel first.
                        Name = "id", Value = Model.CurrentPublicityAmendment.Value.Id
                    }
                })
            }
            );
            // Passes the button together with the action key so the base controller can configure
            // it for that service action. The footer Edit button uses the same key.
            GetServiceActionConfiguration(new string[]{"PublicityAmendmentEdit.Update"}, _btnEdit);
        }
    }
#endregion
#region InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement
    /// <summary>
    /// Builds the header Close button. It is visible only when the view is shown as a popup or the
    /// controller is a support controller, and a click calls the client function
    /// CloseModalSupportView.
    /// </summary>
    public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarClosePopUpElement()
    {
        if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolbar_elemClosePopUpHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
            // IsVisible is a delegate, so the popup and support checks use the model and
            // controller state at render time, not at construction. The sentence code embeds the
            // header toolbar path and is reused by the footer Close button.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentDisplay.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = toolbar_elemClosePopUpHelpText, Title = toolbar_elemClosePopUpHelpText, Text = toolbar_elemClosePopUpHelpText, 
            };
            if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues137 = new List<object>();
                StringFormatValueWrapper __currentValuesObject137 = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject137.Values)
                {
                    __currentSentenceValues137.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues137);
            }
            // This trigger carries only a method name, so the click runs client-side JavaScript
            // instead of redirecting on the server.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "CloseModalSupportView"
            }
            );
        }
    }
#endregion
#region InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement
    /// <summary>
    /// Builds the header Back link with the text "Back". A click redirects to the model's
    /// PreviousContextUrl, and OpenInNewWindow is always false.
    /// </summary>
    public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarBackElement()
    {
        if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolbar_elemTableHeaderToolbarLnkBackHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
            // The link's text is a string builder wrapper holding one "Back" part. Title and help
            // text use a separate plain "Back" wrapper.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tendering.PublicityAmendmentDisplay.nullBrowser")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar, HelpText = toolbar_elemTableHeaderToolbarLnkBackHelpText, 
                Title = toolbar_elemTableHeaderToolbarLnkBackHelpText, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper(){Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})}, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false), 
            };
            if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues140 = new List<object>();
                StringFormatValueWrapper __currentValuesObject140 = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject140.Values)
                {
                    __currentSentenceValues140.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues140);
            }
            // Referer is a delegate, so PreviousContextUrl is read when the trigger runs and picks
            // up any value set after the link was built.
            _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
            {
                Controller = this, Referer = () => Model.PreviousContextUrl
            }
            );
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowElement
    /// <summary>
    /// Creates the content row with its own cell collection and a single content cell that holds
    /// the field set.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowElement()
    {
        if (_frmMainFormTblTableTrTableContentRow == null)
        {
            _frmMainFormTblTableTrTableContentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow", ParentElement = _frmMainFormTblTable, 
            };
            _frmMainFormTblTableTrTableContentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableContentRowTableContentCellElement();
            _frmMainFormTblTableTrTableContentRow.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCell);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellElement
    /// <summary>
    /// Creates the content cell and adds the company and dates field set as its only child.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellElement()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCell == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell", ParentElement = _frmMainFormTblTableTrTableContentRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCell.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetElement
    /// <summary>
    /// Builds the field set with the legend "Publicity Amendment Company Identification and Dates"
    /// and a three-row table for company name, activation date and expiration date.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetElement()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet == null)
        {
            // The field set's SentenceCode ends in "swCompanyDatesSection", unlike its own Id,
            // which ends in "fdsCompanyDatesSectionFieldSet". Keep this in mind when matching
            // translations to elements.
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCell, Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publicity Amendment Company Identification and Dates"), SentenceCode = "Community.Tendering.PublicityAmendmentDisplay.frmMainForm_tblTable_trTableContentRow_tdTableContentCell_swCompanyDatesSection", ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableElement
    /// <summary>
    /// Builds the inner table with CSS class "Form" and three rows in display order: company name,
    /// active from, active until.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableElement()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable", CssClass = "Form", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            // Each row is built and then appended, so the order of these call pairs is the
            // on-screen order of the fields.
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Element
    /// <summary>
    /// Row 0 has three cells: a "Label" cell with the company label, a "Field" cell with the
    /// company text box and an empty "Validation" cell. The same layout repeats in rows 1 and 2.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable, 
            };
            // Cell 1 must be built before cell 2, because the text box built in cell 2 assigns
            // _lblCompanyNameLabel, created in cell 1, as its AssociatedLabel.
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell1Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell2Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell3Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell1Element
    /// <summary>
    /// Creates the label cell for the company name and places the company label in it.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell1Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeCompanyNameLabelElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1.ChildElements.Add(_lblCompanyNameLabel);
        }
    }
#endregion
#region InitializeCompanyNameLabelElement
    /// <summary>
    /// Creates the "Company" label, tied through AssociatedElementId to the element with id
    /// "txtCompanyName", and registers this screen's code for inclusion.
    /// </summary>
    public virtual void InitializeCompanyNameLabelElement()
    {
        if (_lblCompanyNameLabel == null)
        {
            // AddIfNew keeps the list free of duplicates, so the three label methods can each add
            // the same screen code and it appears only once.
            IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentDisplay");
            // The label's sentence code matches the text box's ("...txtCompanyName"). The two date
            // labels follow the same pairing with their boxes.
            _lblCompanyNameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PublicityAmendmentDisplay.txtCompanyName")
            {
                Controller = this, Id = "lblCompanyNameLabel", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1, AssociatedElementId = "txtCompanyName", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company"), 
            };
            if (_lblCompanyNameLabel.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues145 = new List<object>();
                StringFormatValueWrapper __currentValuesObject145 = _lblCompanyNameLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject145.Values)
                {
                    __currentSentenceValues145.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _lblCompanyNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues145);
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell2Element
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell2Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeCompanyNameElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2.ChildElements.Add(_txtCompanyName);
        }
    }
#endregion
#region InitializeCompanyNameElement
    /// <summary>
    /// Creates the disabled company name text box bound to Model.OwnerCompanyName and links it back
    /// to its label and to the model node.
    /// </summary>
    public virtual void InitializeCompanyNameElement()
    {
        if (_txtCompanyName == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper element_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Value is the model node read at construction, while ValueNode is a delegate that
            // returns the node on demand. IsEnabled false makes the box display-only. The help
            // text and title are empty-string wrappers.
            _txtCompanyName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.PublicityAmendmentDisplay.txtCompanyName")
            {
                Controller = this, Id = "txtCompanyName", Name = "txtCompanyName", ValueNode = () => Model.OwnerCompanyName, IsEnabled = false, ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2, HelpText = element_HelpText, Title = element_HelpText, Value = Model.OwnerCompanyName, 
            };
            // The label must already exist, which the cell order in row 0 guarantees. If this
            // method ran first, AssociatedLabel would be null.
            _txtCompanyName.AssociatedLabel = _lblCompanyNameLabel;
            // The node id is attached only when the node exists and is enabled. A null node skips
            // the block, and a disabled node keeps whatever NodeId it already had.
            if (!ReferenceEquals(Model.OwnerCompanyName, null) && Model.OwnerCompanyName.IsEnabled)
            {
                var MVCViewTxtCompanyNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.OwnerCompanyName){Name = "txtCompanyName", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.PublicityAmendmentDisplay.txtCompanyName")};
                Model.OwnerCompanyName.NodeId = MVCViewTxtCompanyNameNodeIdentifier;
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell3Element
    /// <summary>
    /// Creates the empty "Validation" cell of row 0. It has no ChildElements collection, unlike the
    /// label and field cells.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow0Cell3Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0, 
            };
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Element
    /// <summary>
    /// Builds row 1 for the activation date with the same label, field and validation cells as row
    /// 0.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable, 
            };
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell1Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell2Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell3Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell1Element
    /// <summary>
    /// Creates the label cell for the activation date and places the "Active From" label in it.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell1Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeActiveFromLabelElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1.ChildElements.Add(_lblActiveFromLabel);
        }
    }
#endregion
#region InitializeActiveFromLabelElement
    /// <summary>
    /// Creates the "Active From" label for element id "dtmbActiveFrom" and adds the screen code
    /// through AddIfNew, as the company label does.
    /// </summary>
    public virtual void InitializeActiveFromLabelElement()
    {
        if (_lblActiveFromLabel == null)
        {
            IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentDisplay");
            _lblActiveFromLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveFrom")
            {
                Controller = this, Id = "lblActiveFromLabel", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1, AssociatedElementId = "dtmbActiveFrom", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From"), 
            };
            if (_lblActiveFromLabel.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues149 = new List<object>();
                StringFormatValueWrapper __currentValuesObject149 = _lblActiveFromLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject149.Values)
                {
                    __currentSentenceValues149.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _lblActiveFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues149);
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell2Element
    /// <summary>
    /// Creates the field cell for the activation date. Its label cell must already exist so the
    /// date box can pick up its AssociatedLabel.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell2Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeActiveFromElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2.ChildElements.Add(_dtmbActiveFrom);
        }
    }
#endregion
#region InitializeActiveFromElement
    /// <summary>
    /// Creates the disabled activation date box bound to the amendment's ActivationDate. It sets
    /// working hours validation and, for an enabled date node, registers a node identifier.
    /// </summary>
    public virtual void InitializeActiveFromElement()
    {
        if (_dtmbActiveFrom == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper element_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Value dereferences Model.CurrentPublicityAmendment.Value immediately, so the
            // amendment must be loaded before this runs. Pattern uses the date box's default date
            // pattern.
            _dtmbActiveFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveFrom")
            {
                Controller = this, Id = "dtmbActiveFrom", Name = "dtmbActiveFrom", ValueNode = () => Model.CurrentPublicityAmendment.Value.ActivationDate, IsEnabled = false, ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2, HelpText = element_HelpText, Title = element_HelpText, Value = Model.CurrentPublicityAmendment.Value.ActivationDate, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Default, 
            };
            _dtmbActiveFrom.AssociatedLabel = _lblActiveFromLabel;
            // The working hours flag is computed once, here, from the box and the key
            // "Model_CurrentPublicityAmendment_ActivationDate", and then stored as a fixed Boolean
            // wrapper. Later model changes do not update it.
            _dtmbActiveFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveFrom, "Model_CurrentPublicityAmendment_ActivationDate"));
            // The three checks short-circuit in order: no amendment, a null date node or a
            // disabled node each skip the block. The node name gets a "_txt" suffix, giving
            // "dtmbActiveFrom_txt".
            if (Model.CurrentPublicityAmendment.HasValue && !ReferenceEquals(Model.CurrentPublicityAmendment.Value.ActivationDate, null) && Model.CurrentPublicityAmendment.Value.ActivationDate.IsEnabled)
            {
                var MVCViewDtmbActiveFromTxtNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPublicityAmendment.Value.ActivationDate){Name = "dtmbActiveFrom_txt", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active From"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveFrom")};
                Model.CurrentPublicityAmendment.Value.ActivationDate.NodeId = MVCViewDtmbActiveFromTxtNodeIdentifier;
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell3Element
    /// <summary>
    /// Creates the empty "Validation" cell of row 1.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow1Cell3Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1, 
            };
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Element
    /// <summary>
    /// Builds row 2 for the expiration date, laid out like rows 0 and 1.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable, 
            };
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell1Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell2Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2);
            InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell3Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3);
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell1Element
    /// <summary>
    /// Creates the label cell for the expiration date and places the "Active Until" label in it.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell1Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeActiveUntil1LabelElement();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1.ChildElements.Add(_lblActiveUntil1Label);
        }
    }
#endregion
#region InitializeActiveUntil1LabelElement
    /// <summary>
    /// Creates the "Active Until" label for element id "dtmbActiveUntil1" and adds the screen code
    /// once through AddIfNew.
    /// </summary>
    public virtual void InitializeActiveUntil1LabelElement()
    {
        if (_lblActiveUntil1Label == null)
        {
            IncludedScreenCodes.AddIfNew("Community.Tendering.PublicityAmendmentDisplay");
            _lblActiveUntil1Label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveUntil1")
            {
                Controller = this, Id = "lblActiveUntil1Label", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1, AssociatedElementId = "dtmbActiveUntil1", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Until"), 
            };
            if (_lblActiveUntil1Label.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues153 = new List<object>();
                StringFormatValueWrapper __currentValuesObject153 = _lblActiveUntil1Label.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject153.Values)
                {
                    __currentSentenceValues153.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _lblActiveUntil1Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues153);
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell2Element
    /// <summary>
    /// Creates the field cell for the expiration date, which holds the date box and relies on the
    /// label from cell 1.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell2Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
            };
            InitializeActiveUntil1Element();
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2.ChildElements.Add(_dtmbActiveUntil1);
        }
    }
#endregion
#region InitializeActiveUntil1Element
    /// <summary>
    /// Creates the disabled expiration date box. It mirrors the activation date box but binds to
    /// ExpirationDate and uses the node name "dtmbActiveUntil1_txt".
    /// </summary>
    public virtual void InitializeActiveUntil1Element()
    {
        if (_dtmbActiveUntil1 == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper element_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Like the activation box, Value reads the amendment's ExpirationDate at construction,
            // while ValueNode re-reads it through the delegate.
            _dtmbActiveUntil1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveUntil1")
            {
                Controller = this, Id = "dtmbActiveUntil1", Name = "dtmbActiveUntil1", ValueNode = () => Model.CurrentPublicityAmendment.Value.ExpirationDate, IsEnabled = false, ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2, HelpText = element_HelpText, Title = element_HelpText, Value = Model.CurrentPublicityAmendment.Value.ExpirationDate, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Default, 
            };
            _dtmbActiveUntil1.AssociatedLabel = _lblActiveUntil1Label;
            // Working hours validation is fixed at build time from the key
            // "Model_CurrentPublicityAmendment_ExpirationDate".
            _dtmbActiveUntil1.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbActiveUntil1, "Model_CurrentPublicityAmendment_ExpirationDate"));
            // The node identifier is set only for an existing amendment with a non-null, enabled
            // expiration date node.
            if (Model.CurrentPublicityAmendment.HasValue && !ReferenceEquals(Model.CurrentPublicityAmendment.Value.ExpirationDate, null) && Model.CurrentPublicityAmendment.Value.ExpirationDate.IsEnabled)
            {
                var MVCViewDtmbActiveUntil1TxtNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentPublicityAmendment.Value.ExpirationDate){Name = "dtmbActiveUntil1_txt", Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Active Until"), SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.PublicityAmendmentDisplay.dtmbActiveUntil1")};
                Model.CurrentPublicityAmendment.Value.ExpirationDate.NodeId = MVCViewDtmbActiveUntil1TxtNodeIdentifier;
            }
        }
    }
#endregion
#region InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell3Element
    /// <summary>
    /// Creates the empty "Validation" cell of row 2.
    /// </summary>
    public virtual void InitializeMainFormTableTableContentRowTableContentCellCompanyDatesSectionFieldSetCompanyDatesSectionTableRow2Cell3Element()
    {
        if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 == null)
        {
            _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsCompanyDatesSectionFieldSet_tblCompanyDatesSectionTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2, 
            };
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowElement
    /// <summary>
    /// Creates the footer row with one cell that holds the footer toolbar.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowElement()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRow == null)
        {
            _frmMainFormTblTableTrTableFooterToolbarRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow", ParentElement = _frmMainFormTblTable, 
            };
            _frmMainFormTblTableTrTableFooterToolbarRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element();
            _frmMainFormTblTableTrTableFooterToolbarRow.Cells.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1);
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element
    /// <summary>
    /// Creates the footer cell and places the footer toolbar as its only child.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1Element()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 == null)
        {
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRow, ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
            };
            InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement();
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement
    /// <summary>
    /// Builds the footer toolbar: Back on the left, then Edit and Close on the right, followed by
    /// the same OnPageToolBarInitialize hook as the header.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderElement()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder == null)
        {
            // DefaultSelected and Selected are read from the header toolbar, so the header toolbar
            // field must be non-null here. Sharing the Selected delegate makes both toolbars
            // report the same item. The CSS class is "ToolBarPlaceHolder".
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PublicityAmendmentDisplayControllerGenerated.TableHeaderToolbarEnum>("")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1, DefaultSelected = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.DefaultSelected, Selected = _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar.Selected, ReleaseName = "Community", TranslatedTextFunction = (string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel), LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(), RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(), 
            };
            // The footer Back link takes no instruction script, so it stays visible when the
            // browser history has only one entry.
            InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement();
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack);
            InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderEditElement();
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit);
            InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement();
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp);
            // The hook receives the finished footer toolbar. An override that runs for both
            // toolbars can tell them apart by their Id.
            this.OnPageToolBarInitialize(_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder);
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderEditElement
    /// <summary>
    /// Builds the footer Edit button with the same "Edit" text, redirect and service action
    /// configuration as the header button, but without a Title.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderEditElement()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper edit_lblEditText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The shared sentence code "…btnEdit" gives this button the same translated text as
            // the header Edit button, even though its element Id differs.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentDisplay.btnEdit")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnEdit", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, HelpText = edit_lblEditText, Text = edit_lblEditText, 
            };
            if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues158 = new List<object>();
                StringFormatValueWrapper __currentValuesObject158 = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject158.Values)
                {
                    __currentSentenceValues158.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues158);
            }
            // The amendment id is read when the button is built, so this button, like the header
            // one, needs the loaded amendment before element initialization.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            {
                Controller = this, AreaName = AREA_NAME, ControllerName = "PublicityAmendmentEdit", ActionName = "Update", ReleaseName = "Community", Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "id", Value = Model.CurrentPublicityAmendment.Value.Id
                    }
                })
            }
            );
            // The service action configuration is applied to this footer button on its own.
            // Configuring the header button does not cover it.
            GetServiceActionConfiguration(new string[]{"PublicityAmendmentEdit.Update"}, _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit);
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement
    /// <summary>
    /// Builds the footer Close button. Its visibility delegate and its CloseModalSupportView click
    /// call match the header Close button.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderClosePopUpElement()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp == null)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper toolbar_elemClosePopUpHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
            // The sentence code reuses the header Close button's code, so both show the same text,
            // while the Id stays footer-specific.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.PublicityAmendmentDisplay.frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1_tbTableHeaderToolbar_btnClosePopUp")
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_btnClosePopUp", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, HelpText = toolbar_elemClosePopUpHelpText, Text = toolbar_elemClosePopUpHelpText, 
            };
            if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues160 = new List<object>();
                StringFormatValueWrapper __currentValuesObject160 = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject160.Values)
                {
                    __currentSentenceValues160.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues160);
            }
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "CloseModalSupportView"
            }
            );
        }
    }
#endregion
#region InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement
    /// <summary>
    /// Builds the footer Back link. It is constructed without a sentence code argument and without
    /// help text or title, but it redirects to PreviousContextUrl like the header link.
    /// </summary>
    public virtual void InitializeMainFormTableTableFooterToolbarRowTableFooterToolbarCell1ToolBarPlaceholderBackElement()
    {
        if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack == null)
        {
            // Text is the same one-part "Back" string builder wrapper as in the header link, and
            // OpenInNewWindow always returns false.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
            {
                Controller = this, Id = "frmMainForm_tblTable_trTableFooterToolbarRow_tdTableFooterToolbarCell1_tbToolBarPlaceholder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper(){Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back")})}, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false), 
            };
            if (_frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
            {
                List<object> __currentSentenceValues162 = new List<object>();
                StringFormatValueWrapper __currentValuesObject162 = _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> currentValueSentence in __currentValuesObject162.Values)
                {
                    __currentSentenceValues162.Add(new
                    { 
                        __VSentenceCode__ = string.Empty, __VSentenceValue__ = currentValueSentence.HasValue ? currentValueSentence.Value : string.Empty, 
                    });
                }
                _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentSentenceValues162);
            }
            // The referer delegate reads PreviousContextUrl when the link is clicked, so both Back
            // links always lead to the same address.
            _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
            {
                Controller = this, Referer = () => Model.PreviousContextUrl
            }
            );
        }
    }
#endregion
    #endregion
    /// <summary>
    /// Runs base element setup first, then the form tree, then the OnAfterInitializeElements hook,
    /// so the hook sees every element built here.
    /// </summary>
    public override void InitializeElements()
    {
        base.InitializeElements();
        // Every element in the form hangs off this call. A tree built earlier on this instance is
        // kept unless CleanElements has run.
        InitializeMainFormElement();
        OnAfterInitializeElements();
    }
    /// <summary>
    /// Meant to supply a per-perspective placeholder value for an element key. It ignores key and
    /// element, and its switch has only a default branch, so it returns null for every perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
        IValueWrapper<string> __originalValueWrapper160 = default(IValueWrapper<string>);
        IValueWrapper<string> __value;
        // New perspective cases would go in this switch. Until then, the default branch passes the
        // null original wrapper through.
        switch (Model.CurrentPerspective)
        {
            default:
                __value = __originalValueWrapper160;
                break;
        };
        return __value;
    }
    /// <summary>
    /// Works like InitializePerspectivePlaceholderValue but for help text: every perspective falls
    /// to the default branch and returns null.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
        IValueWrapper<string> __originalValueWrapper161 = default(IValueWrapper<string>);
        IValueWrapper<string> __value;
        switch (Model.CurrentPerspective)
        {
            default:
                __value = __originalValueWrapper161;
                break;
        };
        return __value;
    }
    /// <summary>
    /// Works the same way for tool tips and returns null for every perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
        IValueWrapper<string> __originalValueWrapper162 = default(IValueWrapper<string>);
        IValueWrapper<string> __value;
        switch (Model.CurrentPerspective)
        {
            default:
                __value = __originalValueWrapper162;
                break;
        };
        return __value;
    }
    #endregion
    /// <summary>
    /// The toolbar items Back, Edit and ClosePopUp type both toolbars. Edit is the header toolbar's
    /// DefaultSelected value.
    /// </summary>
    protected enum TableHeaderToolbarEnum
    {
        Back, Edit, ClosePopUp
    }
    #region cleanelements
    /// <summary>
    /// Resets every element field of the form tree, leaving the breadcrumb, availableScreenCodes
    /// and ViewData entries alone. The next Initialize call then rebuilds elements from the current
    /// model.
    /// </summary>
    protected virtual void CleanElements()
    {
        // Clearing the root alone would not be enough, because each child Initialize method checks
        // its own field and would reuse the stale element.
        _frmMainForm = null;
        _frmMainFormTblTable = null;
        _frmMainFormTblTableTrTableHeaderToolbarRow = null;
        _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = null;
        _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar = null;
        _btnEdit = null;
        _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarBtnClosePopUp = null;
        _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbarLnkBack = null;
        _frmMainFormTblTableTrTableContentRow = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCell = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSet = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTable = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell1 = null;
        _lblCompanyNameLabel = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell2 = null;
        _txtCompanyName = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow0TdCell3 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell1 = null;
        _lblActiveFromLabel = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell2 = null;
        _dtmbActiveFrom = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow1TdCell3 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell1 = null;
        _lblActiveUntil1Label = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell2 = null;
        _dtmbActiveUntil1 = null;
        _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsCompanyDatesSectionFieldSetTblCompanyDatesSectionTableTrRow2TdCell3 = null;
        _frmMainFormTblTableTrTableFooterToolbarRow = null;
        _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1 = null;
        _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder = null;
        _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnEdit = null;
        _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp = null;
        _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack = null;
    }
    #endregion
    #region Fill Model with Form Data (If Any)
    /// <summary>
    /// Index calls this after ProcessIndexBoundArguments. It sets no defaults here, so the model
    /// keeps what its constructor gave it.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
    }
    /// <summary>
    /// Index calls this right after AfterModelInstanciation. It does nothing in this class.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
    }
    #region MainFormFillModelWithForm
    /// <summary>
    /// Reads nothing from the posted form. Every field on this screen is built with IsEnabled
    /// false, so there is no input to copy back.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
    {
    }
    #endregion
#region Main Form Update Reference Data Version Norm
    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }
#endregion
#region Main Form Extensible Attributes Update
    private void MainFormExtensibleAttributesUpdate()
    {
    }
#endregion
    #endregion
    /// <summary>
    /// Creates the model for the Index init action and passes the nullable perspective field as it
    /// is, while Index itself passes GetValueOrDefault of the same field.
    /// </summary>
    protected override PublicityAmendmentDisplayModel CreateModel()
    {
        return new PublicityAmendmentDisplayModel(PublicityAmendmentDisplayInitActionEnum.Index, _currentPerspective);
    }
    #region init methods
    #region Index
    /// <summary>
    /// Singleton instance access method for <code>PublicityAmendmentDisplay</code> Controller's Index action.
    /// </summary>
    /// <returns>A <see cref="System.Web.Mvc.ActionResult"/> instance referent to the execution of the action</returns>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index(System.Nullable<long> id)
    {
        // The id is stored before anything else because FillInitModelRequestMessage reads it
        // later, inside InitModelInternal, to ask the service for that amendment.
        _indexId = id;
        // With model storage enabled, a fresh model is built here and the hooks run in a fixed
        // order: before instantiation, construction, after instantiation, attributes, bound
        // arguments, defaults, then the context URL update.
        if (ModelStorageEnabled)
        {
            BeforeModelInstanciation();
            // The perspective defaults to the enum's zero value when _currentPerspective is null.
            Model = new PublicityAmendmentDisplayModel(PublicityAmendmentDisplayInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
            AfterModelInstanciation();
            InitializeModelAttributes();
            // This runs after attribute setup and before defaults, so a derived override can read
            // attributes and its values can still be adjusted by SetModelDefaultValues.
            ProcessIndexBoundArguments();
            SetModelDefaultValues();
            // The current context URL is refreshed only on this model-building path.
            UpdateCurrentContextUrl();
        }
        // The result starts as an empty result. A failed credit or meta action check on an Ajax
        // request returns it unchanged.
        ActionResult result = new EmptyResult();
        // The credit check uses the key "PublicityAmendmentDisplay.Index". Without enough credits
        // the action body never runs and the model is not filled from the service.
        if (HasCreditsToPerformAction("PublicityAmendmentDisplay.Index"))
        {
            // A false result from the before-action meta action skips IndexInternal and the
            // after-action meta action entirely.
            if (ExecuteBeforeActionMetaAction("Index"))
            {
                result = IndexInternal();
                // The after-action meta action runs whatever IndexInternal returned, including the
                // empty result of a redirect.
                ExecuteAfterActionMetaAction("Index");
                // Credits are recorded only when the action is reported successful, so a failed
                // action does not consume a view credit.
                if (IsActionSuccesful())
                {
                    // The credit key is the screen code plus ".PublicityAmendmentDisplay.Index",
                    // with "PublicityAmendmentDisplay" and "Community" as the remaining arguments.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentDisplay.Index", "PublicityAmendmentDisplay", "Community");
                }
            }
            else
            {
                // The failure message is added before the view is built, so a non-Ajax response
                // can show it.
                AddExecuteBeforeActionFailedMessage("Index");
                // Only full page requests get a rendered view. Ajax callers receive the empty
                // result and must read the messages another way.
                if (!Request.IsAjaxRequest())
                {
                    // The elements are built without calling InitModel, so any element that reads
                    // the amendment depends on whatever the model already holds.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
        }
        else
        {
            // The insufficient credits message follows the same pattern as the meta action
            // failure: a view for normal requests, an empty result for Ajax.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
        // Returns the view, the empty result from a redirect inside IndexInternal, or the empty
        // result from the Ajax failure paths.
        return result;
    }

    /// <summary>
    /// Fills the model first, stops with an empty result if that triggered a redirect, then builds
    /// elements and view actions unless told not to, and returns the view.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
        // The model must be filled before InitializeElements, because the Edit buttons and date
        // boxes read the amendment when they are built.
        InitModel();
        // A redirect started during model initialization is respected by returning an empty
        // result, so no view is rendered over it.
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        // When AvoidInitializingElements is true, the view is returned without elements or view
        // actions.
        if (AvoidInitializingElements == false)
        {
            InitializeElements();
            // View actions are initialized after the elements so they can refer to the built tree.
            this.InitializeViewActions();
        }
        // The view name comes from VIEW_NAME, "PublicityAmendmentDisplay".
        return View(ViewName, Model);
    }

    /// <summary>
    /// Index calls this hook between attribute setup and defaults. It binds no arguments here, and
    /// the id is carried separately in _indexId.
    /// </summary>
    protected virtual void ProcessIndexBoundArguments()
    {

    }

    /// <summary>
    /// Builds the relative link for the Index action with the perspective as its only query value.
    /// Example: a Default perspective gives
    /// "Tendering/PublicityAmendmentDisplay/Index?Perspective=Default".
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
        StringBuilder buider = new StringBuilder();
        buider.Append("Tendering/PublicityAmendmentDisplay/Index");
        // AppendFormat writes the enum through its string form, so the query holds the member
        // name, not its number.
        buider.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
        return buider.ToString();
    }

    /// <summary>
    /// Returns the Index link when the model was created for the Index init action. A null model or
    /// any other init action gives null.
    /// </summary>
    protected override string GetHyperLink()
    {
        string link = null;
        if (Model != null)
        {
            // Only the Index init action has a case, so another action leaves link null.
            switch (Model.InitAction)
            {
                case PublicityAmendmentDisplayInitActionEnum.Index :
                    link = GetIndexHyperLink();
                    break;
            }
        }
        // Callers must handle a null link.
        return link;
    }

    /// <summary>
    /// Returns the fixed page id for the Default perspective, and also when there is no model. A
    /// model with any other perspective gives null.
    /// </summary>
    protected override string GetPageId()
    {
        string result = null;
        if (Model != null)
        {
            // Only Default has a case. Other perspective values fall through and leave result
            // null.
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentDisplayPerspectiveEnum.Default :
                    result = "12005813";
                    break;
            }
        }
        else
        {
            // With no model, the page id falls back to the same fixed value as the Default
            // perspective.
            result = "12005813";
        }
        return result;
    }

    /// <summary>
    /// Returns the package id, which is the page id prefixed with "tendering.". Unlike GetPageId,
    /// it returns null when there is no model.
    /// </summary>
    protected override string GetPackageId()
    {
        string result = null;
        if (Model != null)
        {
            switch (Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentDisplayPerspectiveEnum.Default :
                    result = "tendering.12005813";
                    break;
            }
        }
        // Null here means either no model or a perspective other than Default.
        return result;
    }

    /// <summary>
    /// Calls the tendering service once to load the model, unless AvoidCallingInitTransaction is
    /// set. It then sets the page name from the screen label.
    /// </summary>
    protected override void InitModelInternal()
    {
        // When the init transaction is skipped, neither the service call nor the page name
        // assignment happens.
        if (!AvoidCallingInitTransaction)
        {
            AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentDisplayModelResponseMessage initPublicityAmendmentDisplayModelResponseMessageResult = null;
            // The client is disposed when the using block ends, right after the call, so the
            // response is processed outside the block.
            using (var client = new TenderingServiceClient())
            {
                // The request carries the current user context from construction. The rest of its
                // data is filled by FillInitModelRequestMessage.
                var initPublicityAmendmentDisplayModelRequestMessage = new AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentDisplayModelRequestMessage(CurrentUserContext);
                // This step sets the Id from _indexId, so Index must have stored the id before
                // this runs.
                FillInitModelRequestMessage(initPublicityAmendmentDisplayModelRequestMessage);
                initPublicityAmendmentDisplayModelResponseMessageResult = client.InitPublicityAmendmentDisplayModel(initPublicityAmendmentDisplayModelRequestMessage);
            }
            // FillModel dereferences the response, so the service call must return a response
            // object, not null.
            FillModel(initPublicityAmendmentDisplayModelResponseMessageResult);
            // GetScreenLabelSentenceValue is given the screen code and the fallback text
            // "Publicity Amendment Display" to produce the page name.
            Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Publicity Amendment Display"));
            }
    }

    /// <summary>
    /// Copies the service response into the model. Each value is applied only when the response has
    /// it, and OnAfterFillModel runs last.
    /// </summary>
    protected virtual void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentDisplayModelResponseMessage resp)
    {
        // A null amendment in the response leaves the model's current amendment untouched.
        if (resp.CurrentPublicityAmendment != null)
        {
            // The adapter receives the model's existing amendment value together with the response
            // data and returns the value to store.
            Model.CurrentPublicityAmendment.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentPublicityAmendment.Value, resp.CurrentPublicityAmendment);
            // OriginalValue is set to the value just stored, so after loading the two are equal.
            Model.CurrentPublicityAmendment.OriginalValue = Model.CurrentPublicityAmendment.Value;
        }
        // A null company name in the response keeps the model's previous value and original value.
        if (resp.OwnerCompanyName != null)
        {
            Model.OwnerCompanyName.Value = resp.OwnerCompanyName;
            Model.OwnerCompanyName.OriginalValue = Model.OwnerCompanyName.Value;
            }
        // The hook runs after both values are copied, so an override sees the complete loaded
        // model.
        OnAfterFillModel();
    }

    /// <summary>
    /// Fills the init request according to the model's init action. For Index it sets the amendment
    /// id and the action name "Index".
    /// </summary>
    protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Tendering.InitPublicityAmendmentDisplayModelRequestMessage req)
    {
        // An init action with no case here leaves the request without an id or action name.
        switch (Model.InitAction)
        {
            case PublicityAmendmentDisplayInitActionEnum.Index :
                // A null id from Index is passed through unchanged, leaving the request without an
                // amendment id.
                req.Id = _indexId;
                req.ControllerInitActionName = PublicityAmendmentDisplayInitActionEnum.Index.ToString();
                break;
        }
    }

    #endregion
    #endregion
}
}
