/*
 * Builds the view element tree for a receipt management search screen, a breadcrumb trail and a
 * main form holding a layout table, plus the list of named arguments that carry the current
 * search, paging and filter state. Each Initialize method creates its element only while its
 * backing field is still null, then runs the initializers of its children and adds them in order.
 * Calling the form initializer therefore builds the table, its rows and its cells top-down. Built
 * elements are kept in fields and published to ViewData under keys such as "frmMainForm" and
 * "breadcrumbKey".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ClientSide;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.StringUtil;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Controller class for ReceiptManagementController. 
  /// This class provides the ReceiptManagementController functionalty.
  /// </summary>
  public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
  {
    #region Properties

    /// <summary>
    /// Generates parameters to place in the URL string.
    /// <returns></returns>
    /// </summary>
    private MVCViewArgumentCollection GetAllMvcViewArguments()
    {
      // Plain values such as perspective, paging indices and order are captured as strings when
      // this method runs, while form element values go through lambdas that read the field only
      // when the lambda is invoked. A field that is still null now can therefore be set before the
      // arguments are resolved. Start and end indices are each sent under two names,
      // "startIndex"/"startIdx" and "endIndex"/"endIdx", with the same value. The
      // "displayAdvancedParams" entry is a literal jQuery expression rather than a wrapped string,
      // so its value comes from whether the advanced search row is visible in the page.
      return new MVCViewArgumentCollection()
      {
        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
        new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
        new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
        new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue( "$('#trAdvancedSearchParams').is(':visible')" ){AvoidCommas=true}, AvoidEncode=true },
        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
        new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier } },
        new MVCViewArgument() { Name = "documentType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selDocumentType } },
        new MVCViewArgument() { Name = "documentReference", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDocumentReference } },
        new MVCViewArgument() { Name = "documentDescription", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDocumentDescription } },
        new MVCViewArgument() { Name = "eventType", Value = new MVCViewFormElementArgumentValue() { Element = () => _selEventType } },
        new MVCViewArgument() { Name = "dateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom } },
        new MVCViewArgument() { Name = "dateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo } },
        new MVCViewArgument() { Name = "pPI", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtPPI } },
        new MVCViewArgument() { Name = "receiptSide", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnReceiptSide } }
      };
    }
    //MasterPageName
    protected override string MasterPageName
    {
      // Returns a fixed name, so every screen of this controller uses the same master page.
      get { return "Dashboard"; }
    }
    /// <summary>
    /// This property and the folder properties below only read and write their backing fields and
    /// add no checks or conversion.
    /// </summary>
    public string SaveSearchAjaxPopupModelKey
    {
      get
      {
        return _saveSearchAjaxPopupModelKey;
      }
      set
      {
        _saveSearchAjaxPopupModelKey = value;
      }
    }
    public string FolderFolderName
    {
      get
      {
        return _folderFolderName;
      }
      set
      {
        _folderFolderName = value;
      }
    }
    public string FolderFolderCode
    {
      get
      {
        return _folderFolderCode;
      }
      set
      {
        _folderFolderCode = value;
      }
    }
    public string DeleteFolderFolderName
    {
      get
      {
        return _deleteFolderFolderName;
      }
      set
      {
        _deleteFolderFolderName = value;
      }
    }
    public string DeleteFolderFolderCode
    {
      get
      {
        return _deleteFolderFolderCode;
      }
      set
      {
        _deleteFolderFolderCode = value;
      }
    }

    #endregion

    #region Events

    //OnBeforeInitializeElements
    /// <summary>
    /// Runs before the control generation. Adds included screen codes.
    /// </summary>
    public override void OnBeforeInitializeElements()
    {
      // The base preparation runs first, so the screen code below is added after anything the base
      // registers.
      base.OnBeforeInitializeElements();

      // When this controller is nested under a parent, the bulk action screen code goes into the
      // parent's list instead of this one. AddIfNew keeps repeated calls from adding a duplicate
      // entry.
      if (ParentController != null)
      {
        ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ReceiptManagementBulkAction");
      }
      else
      {
        IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ReceiptManagementBulkAction");
      }
    }


    //InitializeBreadCrumbElement
    /// <summary>
    /// Crumb element.
    /// </summary>
    public override void InitializeBreadCrumbElement()
    {
      // The null check makes the trail build only once per controller instance, and ViewData is
      // set only inside it. Later calls neither rebuild nor republish it.
      if (_breadcrumb == null)
      {
        _breadcrumb = new MVCViewBreadCrumb()
        {
          Id = "breadcrumb",
          Controller = this,
          _list = new List<MVCViewElement>()
        };

        // The current screen is added first as a plain label with no click trigger. The two links
        // after it follow in list order.
        var bcWorkArea = new MVCViewLabel("BusinessLine.Tendering.ReceiptManagement.BreadCrumb")
        {
          Controller = this,
          CssClass = "BreadCrumbLabel"
        };

        bcWorkArea.Text = new StringValueWrapper("Receipt Management");
        _breadcrumb._list.Add(bcWorkArea);

        // The Configuration Manager link is added to the list before its redirect trigger is
        // attached. This works because the trigger is added to the same link object the list
        // already holds.
        var bcMarketPlace = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
        {
          Controller = this,
          Text = new StringValueWrapper("Configuration Manager"),
          CssClass = "BreadCrumbLink"
        };

        _breadcrumb._list.Add(bcMarketPlace);
        bcMarketPlace.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
          Controller = this,
          ActionName = "Index",
          AreaName = AREA_NAME,
          ControllerName = "Marketplace",
          ReleaseName = "BusinessLine"
        });
        // Each link's target screen code is recorded on the breadcrumb next to the link. These
        // match the two codes listed by BreadCrumbAvailabledScreenCodes.
        this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

        #region workareascreencodes
        {
          // The Work Area link redirects across areas, to the Common area of the Marketplace
          // release, unlike the link above, which uses this controller's AREA_NAME.
          var bcWorkArea_ = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
          {
            Controller = this,
            Text = new StringValueWrapper(" Work Area"),
            CssClass = "BreadCrumbLink"
          };

          _breadcrumb._list.Add(bcWorkArea_);
          bcWorkArea_.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
          {
            Controller = this,
            ActionName = "Index",
            AreaName = "Common",
            ControllerName = "WorkArea",
            ReleaseName = "Marketplace"
          });
          this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
          // The breadcrumb is published only after all three entries are added, so the view
          // receives the complete trail.
          ViewData["breadcrumbKey"] = _breadcrumb;
        }
        #endregion

      }
    }

    //BreadCrumbAvailabledScreenCodes
    /// <summary>
    /// Available screen screen codes:
    /// * BusinessLine.Tendering.Marketplace (Configuration Manager)
    /// * Marketplace.Common.WorkArea ( Work Area)
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // The list is built lazily on the first call and the same instance is returned afterwards.
      // Changes a caller makes to it persist for later calls.
      if (availableScreenCodes == null)
      {
        availableScreenCodes = new List<string>();

        availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");

        availableScreenCodes.Add("Marketplace.Common.WorkArea");
      }
      return availableScreenCodes;
    }


    #endregion
    
    #region Element generation for management
    #region main Table

    //InitializeMainFormElement
    public virtual void InitializeMainFormElement()
    {
      // Guarding on the form field makes repeated calls harmless, and the whole tree below is
      // built only on the first call.
      if (_frmMainForm == null)
      {
        _frmMainForm = new MVCViewForm()
        {
          Controller = this,
          Id = "frmMainForm"
        };

        // The child collection must exist before the table is added to it.
        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // The table is initialized before it is added, because the Add call stores the current
        // field value and would store null otherwise.
        InitializeMainTableElement();
        _frmMainForm.ChildElements.Add(_tblMainTable);

        // The form is published to ViewData before its key press trigger is attached. The trigger
        // still ends up on the same form object the view reads.
        ViewData["frmMainForm"] = _frmMainForm;

        // Pressing Enter in the form is routed to the element whose id GetId produces for
        // "btnSearchButton", so Enter runs a search.
        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
      }
    }
    //InitializeMainTableElement
    /// <summary>
    /// Cells: <br />
    /// * tblMainTable_trRowTop_tdCell1 Toolbar widget of peprspective folders <br />
    /// </summary>
    public virtual void InitializeMainTableElement()
    {
      // The table takes _frmMainForm as its parent, which is set only when this is called from
      // InitializeMainFormElement. Calling it on its own first leaves ParentElement null.
      if (_tblMainTable == null)
      {
        _tblMainTable = new MVCViewTable()
        {
          Controller = this,
          Id = "tblMainTable",
          CssClass = "FormContainer",
          ParentElement = _frmMainForm
        };

        _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // Rows are initialized and added strictly top, middle, bottom, and that order is the order
        // in which they appear in the table's child collection.
        InitializeMainTableRowTopElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
        InitializeMainTableRowMiddleElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
        InitializeMainTableRowBottomElement();
        _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
      }
    }


    //InitializeMainTableRowTopElement
    public virtual void InitializeMainTableRowTopElement()
    {
      // The same pattern applies here: a row is created once, its cell collection is prepared, and
      // then the cell is initialized and added.
      if (_tblMainTableTrRowTop == null)
      {
        _tblMainTableTrRowTop = new MVCViewTableRow()
        {
          Controller = this,
          Id = "tblMainTable_trRowTop",
          ParentElement = _tblMainTable
        };

        _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

        InitializeMainTableRowTopCell1Element();
        _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
      }
    }
    #region tblMainTableTrRowTopTdCell1

    //InitializeMainTableRowTopCell1Element
    public virtual void InitializeMainTableRowTopCell1Element()
    {
      // The cell's parent is the top row field, so the row must exist before this runs, as it does
      // when called from InitializeMainTableRowTopElement.
      if (_tblMainTableTrRowTopTdCell1 == null)
      {
        _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell()
        {
          Controller = this,
          Id = "tblMainTable_trRowTop_tdCell1",
          ParentElement = _tblMainTableTrRowTop
        };

        _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        // After its initializer runs, the perspective folders toolbar field is added as the cell's
        // only child.
        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
        _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
      }
    }
    #endregion //tblMainTableTrRowTopTdCell1

    #endregion
    #endregion

  }
}
