/*
 * Builds part of the controller for a company feedback management screen. It packs the model's
 * current state and the search form's fields into one named argument collection, and exposes plain
 * string properties backed by fields. It registers a bulk-action screen code, and it lazily builds
 * the breadcrumb and the nested form, table, row and cell tree. Each Initialize method returns
 * early once its element exists, so repeated calls reuse the same tree. Each parent field is
 * assigned before its child initializer runs, because the child reads that field for its
 * ParentElement. Finished roots are placed in ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composites;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.Translator.MvcLib;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
  public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
  {
    /// <summary>
    /// Returns a new collection on every call, holding two kinds of value. StringValueWrapper turns
    /// a model value into a string at the moment this method runs, so later model changes are not
    /// reflected. MVCViewFormElementArgumentValue holds a lambda that reads the control field only
    /// when it is invoked, so a control assigned after this call is still picked up. Model, and the
    /// Value of Model.SearchCriteria, are dereferenced directly here.
    /// </summary>
    private MVCViewArgumentCollection GetAllMvcViewArguments()
    {
      // The array length of 25 must equal the number of initializers, or the code will not
      // compile, so adding or removing an argument means changing this number too. StartIndex and
      // EndIndex are each sent twice, under a long and a short name.
      return new MVCViewArgumentCollection(new MVCViewArgument[25]
      {
        new MVCViewArgument() { Name = "perspective", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
        new MVCViewArgument() { Name = "initAction", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.InitAction.ToString()) },
        new MVCViewArgument() { Name = "allWords2Search", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtAllWords2SearchAdvanced) } },
        new MVCViewArgument() { Name = "pageNumber", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.PageNumber.ToString()) },
        new MVCViewArgument() { Name = "startIndex", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.StartIndex.ToString()) },
        new MVCViewArgument() { Name = "startIdx", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.StartIndex.ToString()) },
        new MVCViewArgument() { Name = "endIndex", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.EndIndex.ToString()) },
        new MVCViewArgument() { Name = "endIdx", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.EndIndex.ToString()) },
        new MVCViewArgument() { Name = "currentPagingStyle", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
        new MVCViewArgument() { Name = "displayAdvancedParams", Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')")
        {
          // Unlike every other argument, this value is script text, not a server value. In the
          // browser it tests whether the element with id trAdvancedSearchParams is visible. It is
          // the only argument here that sets AvoidCommas and AvoidEncode.
          AvoidCommas = true
        }, AvoidEncode = true },
        new MVCViewArgument() { Name = "orderParam", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
        new MVCViewArgument() { Name = "searchExecuted", Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
        new MVCViewArgument() { Name = "companyAuthorCode", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._hdnCompanyAuthorCodeHidden) } },
        new MVCViewArgument() { Name = "companyAuthorCodeText", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtCompanyAuthorCodeText) } },
        new MVCViewArgument() { Name = "selectedCompany", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._hdnSelectedCompanyHidden) } },
        new MVCViewArgument() { Name = "selectedCompanyText", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtSelectedCompanyText) } },
        new MVCViewArgument() { Name = "actNumber", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtActNumber) } },
        new MVCViewArgument() { Name = "procedureRequest", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtProcedureRequest) } },
        new MVCViewArgument() { Name = "procurementContract", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtProcurementContract) } },
        new MVCViewArgument() { Name = "state", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selState) } },
        new MVCViewArgument() { Name = "type", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selType) } },
        new MVCViewArgument() { Name = "issueDateFrom", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._dtmbIssueDateFrom) } },
        new MVCViewArgument() { Name = "issueDateTo", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._dtmbIssueDateTo) } },
        new MVCViewArgument() { Name = "validUntilDateFrom", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._dtmbValidUntilDateFrom) } },
        new MVCViewArgument() { Name = "validUntilDateTo", Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue() { Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._dtmbValidUntilDateTo) } }
      });
    }
    /// <summary>
    /// This and the four properties after it store and return their backing field unchanged, with
    /// no checks, so null or empty strings pass through as given.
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
    public override void OnBeforeInitializeElements()
    {
      // The base step runs first, before the screen code is registered.
      base.OnBeforeInitializeElements();
      // When this controller has a parent, the bulk-action screen code goes only into the parent's
      // list; otherwise it goes only into this controller's own list.
      if (this.ParentController != null)
        this.ParentController.IncludedScreenCodes.AddIfNew<string>("Community.Directory.CompanyFeedbackManagementBulkAction");
      else
        this.IncludedScreenCodes.AddIfNew<string>("Community.Directory.CompanyFeedbackManagementBulkAction");
    }
    public override void InitializeBreadCrumbElement()
    {
      // A second call returns here before the ViewData assignment below, so the key is written
      // only on the call that builds the breadcrumb.
      if (this._breadcrumb != null)
        return;
      this._breadcrumb = new MVCViewBreadCrumb((string) null)
      {
        Id = "breadcrumb",
        Controller = (MVCControllerBase) this,
        _list = new List<MVCViewElement>()
      };
      // The label is added before the link, so it comes first in the breadcrumb list.
      MVCViewLabel mvcViewLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.BreadCrumb");
      mvcViewLabel.Controller = (MVCControllerBase) this;
      mvcViewLabel.CssClass = "BreadCrumbLabel";
      mvcViewLabel.Text = (IValueWrapper<string>) new StringValueWrapper("Company Feedback Management");
      this._breadcrumb._list.Add((MVCViewElement) mvcViewLabel);
      MVCViewLink mvcViewLink1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb");
      mvcViewLink1.Controller = (MVCControllerBase) this;
      mvcViewLink1.Text = (IValueWrapper<string>) new StringValueWrapper("Admin Dashboard");
      mvcViewLink1.CssClass = "BreadCrumbLink";
      this._breadcrumb._list.Add((MVCViewElement) mvcViewLink1);
      // Clicking the link redirects to the Index action of the AdminDashboard controller in the
      // Common area, under the Community release.
      MVCViewElementRedirectToActionTrigger toActionTrigger1 = new MVCViewElementRedirectToActionTrigger();
      toActionTrigger1.Controller = (MVCControllerBase) this;
      toActionTrigger1.ActionName = "Index";
      toActionTrigger1.AreaName = "Common";
      toActionTrigger1.ControllerName = "AdminDashboard";
      toActionTrigger1.ReleaseName = "Community";
      ((CustomList<MVCViewElementTrigger>) ((MVCViewElement) mvcViewLink1).OnClick).Add((MVCViewElementTrigger) toActionTrigger1);
      // This screen code matches the single entry that BreadCrumbAvailabledScreenCodes returns.
      this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
      this.ViewData["breadcrumbKey"] = (object) this._breadcrumb;
    }
    /// <summary>
    /// Builds the list only on the first call and returns the same instance afterwards. Any change
    /// a caller makes to it is seen by every later call.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      if (this.availableScreenCodes == null)
      {
        this.availableScreenCodes = new List<string>();
        this.availableScreenCodes.Add("Community.Common.AdminDashboard");
      }
      return this.availableScreenCodes;
    }
    public virtual void InitializeMainFormElement()
    {
      // Returns before ViewData is set when the form already exists, so the frmMainForm key is
      // written only on the first build.
      if (this._frmMainForm != null)
        return;
      // The form is stored in its field before the table is initialized, so the table can read it
      // as its ParentElement.
      this._frmMainForm = new MVCViewForm((string) null)
      {
        Controller = (MVCControllerBase) this,
        Id = "frmMainForm",
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // If InitializeMainTableElement runs on its own before this method, the table keeps a null
      // ParentElement, because the early return stops it from being rebuilt.
      this.InitializeMainTableElement();
      ((CustomList<MVCViewElement>) this._frmMainForm.ChildElements).Add((MVCViewElement) this._tblMainTable);
      this.ViewData["frmMainForm"] = (object) this._frmMainForm;
      ((CustomList<MVCViewElementTrigger>) ((MVCViewElement) this._frmMainForm).OnKeyPress).Add((MVCViewElementTrigger) new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
    }
    /// <summary>
    /// The table's children come out in call order: top row, then middle row, then bottom row. Each
    /// row initializer runs after _tblMainTable is assigned, because each row reads it as its
    /// parent.
    /// </summary>
    public virtual void InitializeMainTableElement()
    {
      if (this._tblMainTable != null)
        return;
      this._tblMainTable = new MVCViewTable((string) null)
      {
        Controller = (MVCControllerBase) this,
        Id = "tblMainTable",
        CssClass = "FormContainer",
        ParentElement = (MVCViewElement) this._frmMainForm,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      this.InitializeMainTableRowTopElement();
      ((CustomList<MVCViewElement>) this._tblMainTable.ChildElements).Add((MVCViewElement) this._tblMainTableTrRowTop);
      this.InitializeMainTableRowMiddleElement();
      ((CustomList<MVCViewElement>) this._tblMainTable.ChildElements).Add((MVCViewElement) this._tblMainTableTrRowMiddle);
      this.InitializeMainTableRowBottomElement();
      ((CustomList<MVCViewElement>) this._tblMainTable.ChildElements).Add((MVCViewElement) this._tblMainTableTrRowBottom);
    }
    /// <summary>
    /// The top row gets exactly one cell, built after the row field is set so the cell can point
    /// back to it.
    /// </summary>
    public virtual void InitializeMainTableRowTopElement()
    {
      if (this._tblMainTableTrRowTop != null)
        return;
      this._tblMainTableTrRowTop = new MVCViewTableRow((string) null)
      {
        Controller = (MVCControllerBase) this,
        Id = "tblMainTable_trRowTop",
        ParentElement = (MVCViewElement) this._tblMainTable,
        Cells = new MVCViewTableCellCollection()
      };
      this.InitializeMainTableRowTopCell1Element();
      ((CustomList<MVCViewTableCell>) this._tblMainTableTrRowTop.Cells).Add(this._tblMainTableTrRowTopTdCell1);
    }
    /// <summary>
    /// Like the other initializers, this returns at once when the cell already exists, so its child
    /// is created only once.
    /// </summary>
    public virtual void InitializeMainTableRowTopCell1Element()
    {
      if (this._tblMainTableTrRowTopTdCell1 != null)
        return;
      this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell((string) null)
      {
        Controller = (MVCControllerBase) this,
        Id = "tblMainTable_trRowTop_tdCell1",
        ParentElement = (MVCViewElement) this._tblMainTableTrRowTop,
        ChildElements = new MVCViewElementCollection<MVCViewElement>()
      };
      // The perspective-folders element is built first and then added as the cell's only child.
      this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
      ((CustomList<MVCViewElement>) this._tblMainTableTrRowTopTdCell1.ChildElements).Add((MVCViewElement) this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
    }
  }
}
