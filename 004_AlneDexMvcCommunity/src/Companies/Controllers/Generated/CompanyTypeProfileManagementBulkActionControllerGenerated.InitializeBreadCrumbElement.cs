/*
 * Builds, on first request, the view-element tree for the company type profile bulk-action page: a
 * breadcrumb, and a main form whose table has three rows, the top one holding a toolbar with a
 * Back link and action buttons. Each Initialize method builds its element only while its backing
 * field is null, so later calls reuse the same instance. A parent assigns its own field, then
 * calls the child's initializer, then adds the child's field to its collection, so every child's
 * ParentElement points at a parent that already exists. The finished breadcrumb and form are put
 * into ViewData for the view to render.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
  {
    /// <summary>
    /// Runs once per controller instance because of the null check. It produces a breadcrumb whose
    /// list holds the current page's label first and then a clickable link back to the admin
    /// dashboard.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
      if (_breadcrumb == null)
      {
        // The list is created here and not left to the breadcrumb, because the Add calls below
        // need it to be non-null.
        _breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
        // The current page appears as a plain label with no click trigger, so it cannot be
        // followed.
        MVCViewLabel _lblCompanyTypeProfileManagementBulkAction = new MVCViewLabel("Community.Companies.CompanyTypeProfileManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel", Text = new StringValueWrapper("Company Type Profile Management") };
        _breadcrumb._list.Add(_lblCompanyTypeProfileManagementBulkAction);
        MVCViewLink _lnkCommonAdminDashboard = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
        _breadcrumb._list.Add(_lnkCommonAdminDashboard);
        // Clicking the dashboard link redirects to the Index action of the AdminDashboard
        // controller in the Common area of the Community release.
        MVCViewElementRedirectToActionTrigger _redirectToAdminDashboardTrigger = new MVCViewElementRedirectToActionTrigger()
                    {
                      Controller = this, 
                      ActionName = "Index", 
                      AreaName = "Common", 
                      ControllerName = "AdminDashboard", 
                      ReleaseName = "Community"
                    };
        _lnkCommonAdminDashboard.OnClick.Add(_redirectToAdminDashboardTrigger);
        // Registers the dashboard screen code on the breadcrumb alongside the link that points to
        // that screen.
        _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
        // The view reads the breadcrumb under this key, so it is stored only after the list and
        // trigger are complete.
        base.ViewData["breadcrumbKey"] = _breadcrumb;
      }
    }
    
    /// <summary>
    /// Caches the list on first call and then returns the same instance every time, so anything a
    /// caller adds to it stays visible to later callers. It holds exactly two screen codes: the
    /// dashboard and the non-bulk management screen.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      if (availableScreenCodes == null)
      {
        availableScreenCodes = new List<string>();
        availableScreenCodes.Add("Community.Common.AdminDashboard");
        availableScreenCodes.Add("Community.Companies.CompanyTypeProfileManagement");
      }
      return availableScreenCodes;
    }
    
    /// <summary>
    /// Root of the main content tree; calling it builds the whole table, rows, cells and toolbar
    /// beneath it.
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      if (_frmMainForm == null)
      {
        _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
        // The form field must be assigned before this call, because the table takes it as its
        // ParentElement. Calling a child initializer first would leave its parent null, and this
        // call would not repair that, since the child's field would already be set.
        InitializeMainTableElement();
        _frmMainForm.ChildElements.Add(_tblMainTable);
        
        base.ViewData["frmMainForm"] = _frmMainForm;
        // Pressing Enter in the form fires the trigger for the element id GetId returns for
        // btnSearchButton, rather than whichever button the browser would otherwise pick.
        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
      }
    }
    
    /// <summary>
    /// The rows are added top, middle, bottom, and that add order is their order in ChildElements.
    /// </summary>
    public virtual void InitializeMainTableElement()
    {
      if (_tblMainTable == null)
      {
        _tblMainTable = new MVCViewTable() { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
        InitializeMainTableRowTopElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
        InitializeMainTableRowMiddleElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
        InitializeMainTableRowBottomElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
      }
    }
    
    /// <summary>
    /// The top row has a single cell, which holds the toolbar.
    /// </summary>
    public virtual void InitializeMainTableRowTopElement()
    {
      if (_tblMainTableTrRowTop == null)
      {
        _tblMainTableTrRowTop = new MVCViewTableRow()
                               {
                                 Controller = this, 
                                 Id = "tblMainTable_trRowTop", 
                                 ParentElement = _tblMainTable, 
                                 Cells = new MVCViewTableCellCollection()
                               };
        InitializeMainTableRowTopCell1Element();
        _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
      }
    }
    
    /// <summary>
    /// Same pattern one level down: create the cell, then build and attach its only child, the
    /// toolbar.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1Element()
    {
      if (_tblMainTableTrRowTopTdCell1 == null)
      {
        _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblMainTable_trRowTop_tdCell1", ParentElement = _tblMainTableTrRowTop, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
        _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }
    
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
    {
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
      {
        // Generic over PerpectiveFoldersEnum; with no folder chosen, Back is the default
        // selection.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                                                          {
                                                            Controller = this, 
                                                            Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
                                                            ParentElement = _tblMainTableTrRowTopTdCell1, 
                                                            DefaultSelected = PerpectiveFoldersEnum.Back, 
                                                            Selected = () =>
                                                                       {
                                                                         // A lambda, so the selected folder is looked up each
                                                                         // time the toolbar asks, not fixed when the page is
                                                                         // built.
                                                                         return GetPerpectiveFoldersSelectedItem();
                                                                       }, 
                                                            ReleaseName = "Community", 
                                                            TranslatedTextFunction = (folderName, folderLabel) =>
                                                                                     {
                                                                                       // The folder name is ignored and the label is
                                                                                       // wrapped unchanged, so no translation lookup takes
                                                                                       // place.
                                                                                       return new StringValueWrapper(folderLabel);
                                                                                     }, 
                                                            LeftElements = new MVCViewElementCollection()
                                                          };
        InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
        // With only one entry in the browser history there is nothing to go back to, so the script
        // hides the Back link. The id in the selector must stay equal to the Back link's id, or
        // the link is never hidden.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
        // RightElements is created here, unlike LeftElements, so it must exist before the four
        // buttons are added in order: Activate, Deactivate, Delete, ClosePopUp.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
        InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
        InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
        InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
        InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
        
        // Called last, so the hook sees the toolbar with all its left and right elements already
        // attached.
        OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }
    
    public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
    {
      if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
      {
        // One wrapper is shared as HelpText, Title and Text, so all three show the same string.
        var _labelTextValue = new StringValueWrapper("Activate");
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                                                                        {
                                                                          Controller = this, 
                                                                          Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", 
                                                                          CssClass = "btn btn-secondary btn-sm", 
                                                                          IsVisible = new DelegateValueWrapper<bool?>( () =>
                                                                                                                       {
                                                                                                                         // Checked through a delegate on every evaluation, so
                                                                                                                         // the button shows only while the model's current
                                                                                                                         // perspective is Activate.
                                                                                                                         return Model.CurrentPerspective.Equals(CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate);
                                                                                                                       }), 
                                                                          ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
                                                                          HelpText = _labelTextValue, 
                                                                          Title = _labelTextValue, 
                                                                          Text = _labelTextValue
                                                                        };
        // Runs only if Text is a format wrapper. In that case each format value is written into a
        // data-sentencevalues attribute as a key/value pair with an empty key.
        if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
        {
          var _sentenceValues = new List<dynamic>();
          StringFormatValueWrapper _valueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
          foreach(var _value in _valueWrapper.Values)
          {
            // A value without HasValue is sent as an empty string. For values "A" and missing, the
            // list holds {key "", value "A"} and {key "", value ""}.
            _sentenceValues.Add(new { key = string.Empty, value = _value.HasValue ? _value.Value : string.Empty});
          }
          _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
        }
        // The click posts by Ajax to ActivateCompanyTypeProfiles and blocks the form while the
        // call runs. It sends the multi-selection of the result grid, plus the perspective and
        // init action. Those last two are turned into strings here, when the button is built, so
        // they keep the model values from build time even if the model changes before the click.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME, 
          ControllerName = "CompanyTypeProfileManagementBulkAction", 
          ActionName = "ActivateCompanyTypeProfiles", 
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Post, 
          Arguments = new MVCViewArgumentCollection(new [] 
              {
                        new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, 
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) }, 
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper((Model.InitAction).ToString()) }
              })
        });
        // Links the button to the service action named ActivateCompanyTypeProfiles on this
        // controller, once its click trigger is in place.
        GetServiceActionConfiguration(new [] 
                    {
                      "CompanyTypeProfileManagementBulkAction.ActivateCompanyTypeProfiles"
                    }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
      }
    }
  }
}
