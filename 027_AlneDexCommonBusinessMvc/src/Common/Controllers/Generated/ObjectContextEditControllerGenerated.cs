using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Services.Contracts;
using CommonBusiness = AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated {
  /// <summary>
  /// Provides a MVC ObjectContextEditControllerGenerated for handling the ObjectContextEdit View.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio-WebGen", "1.0.0.0")]
  public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel> {

    private const string AREA_NAME = "Common";

    private const string CONTROLLER_NAME = "ObjectContextEdit";

    private const string VIEW_NAME = "ObjectContextEdit";

    private ObjectContextEditPerspectiveEnum? _currentPerspective = null;

    private ObjectContextEditInitActionEnum? _currentInitAction = null;

    #region SubControllers

    #endregion // SubControllers

    #region Modals

    #endregion

    #region ViewElements
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trTopButtonRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trTopButtonRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrGeneralInformationRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrGeneralInformationRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFormFieldSetP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFormFieldSetP2GenTblTab2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFormFieldSetP2GenTblTab2TrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblContextNameGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtContextNameTetxGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFormFieldSetP2GenTblTab2TrRow1TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrContextRulesRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrContextRulesRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFieldSetP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFieldSetP2GenTblTab2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblObjectNameGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selObjectTypesP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow1TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFieldNameGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selObjectFieldNameP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow2TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOptionGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selOptionsP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow3TdCell3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetP2GenTblTab2TrRow4;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetP2GenTblTab2TrRow4TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _dnvValueDynamic;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrContextFieldsRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrContextFieldsRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFieldSet1P2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFieldSet1P2GenTblTab4;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSet1P2GenTblTab4TrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSet1P2GenTblTab4TrRow1TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSet1P2GenTblTab4TrRow2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSet1P2GenTblTab4TrRow2TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridFields;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrContextAvalilabilityRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrContextAvalilabilityRowTdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsFieldSet2P2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsFieldSet2P2GenTblTab3;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSet2P2GenTblTab3TrRow1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSet2P2GenTblTab3TrRow1TdCell1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridPageIdsP2Gen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrButtonRow;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrButtonRowTdCell2;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateGen;
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;

    #endregion //ViewElements

    protected virtual ToolBarEnum? GetToolBarSelectedItem() {
      return null;
    }

    #region StartAction
    public override string ReleaseName {
      get {
        return "CommonBusiness";
      }
    }

    public override string AreaName {
      get {
        return AREA_NAME;
      }
    }

    public override string ControllerName {
      get {
        return CONTROLLER_NAME;
      }
    }

    public override string ViewName {
      get {
        return VIEW_NAME;
      }
    }

    public override string ScreenCode {
      get {
        return "CommonBusiness.Common.ObjectContextEdit";
      }
    }

    private int? _editId;

    public int? EditId {
      get {
        return this._editId;
      }
      set {
        this._editId = value;
      }
    }

    #endregion // StartAction

    #region BreadCrumbs

    public override void InitializeBreadCrumbElement() {
      if (_breadcrumb == null) {
        _breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) {
          Id = "breadcrumb",
          Controller = this,
          _list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
        };
        var breadCrumbLabel0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Common.ObjectContextEdit.BreadCrumb") {
          Controller = this,
          Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("MetaObjectContext Edit"),
          CssClass = "BreadCrumbLabel"
        };
        _breadcrumb._list.Add(breadCrumbLabel0);
        var breadCrumbLink1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Common.ObjectContextManagement.BreadCrumb") {
          Controller = this,
          Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Object Context Management"),
          CssClass = "BreadCrumbLink"
        };
        _breadcrumb._list.Add(breadCrumbLink1);
        var breadCrumbLink1RedirectTrigger2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
          Controller = this,
          ActionName = "Index",
          AreaName = AREA_NAME,
          ControllerName = "ObjectContextManagement",
          ReleaseName = "CommonBusiness"
        };
        breadCrumbLink1.OnClick.Add(breadCrumbLink1RedirectTrigger2);
        _breadcrumb.ScreenCodes.Add("CommonBusiness.Common.ObjectContextManagement");
        this.ViewData["breadcrumbKey"] = _breadcrumb;
      }
    }


    private List<string> availableScreenCodes;

    public override List<string> BreadCrumbAvailabledScreenCodes() {
      if (availableScreenCodes == null) {
        availableScreenCodes = new List<string>();
        availableScreenCodes.Add("CommonBusiness.Common.ObjectContextManagement");
      }
      return availableScreenCodes;
    }

    #endregion // BreadCrumbs

    #region ViewElements

    public virtual void InitializeMainFormElement() {
      if (_frmMainForm == null) {
        _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
          Controller = this,
          Id = "frmMainForm"
        };
        _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        this.InitializeMainFormMainTableElement();
        _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
        _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnCreateGen")));
        {
          ViewData["frmMainForm"] = _frmMainForm;
        }
      }
    }

    public virtual void InitializeMainFormMainTableElement() {
      if (_frmMainFormTblMainTable == null) {
        _frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
          Controller = this,
          Id = "frmMainForm_tblMainTable",
          CssClass = "FormContainer",
          ParentElement = _frmMainForm
        };
        _frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        this.InitializeTopButtonRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_trTopButtonRow);
        this.InitializeMainFormMainTableGeneralInformationRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrGeneralInformationRow);
        this.InitializeMainFormMainTableContextRulesRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextRulesRow);
        this.InitializeMainFormMainTableContextFieldsRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextFieldsRow);
        this.InitializeMainFormMainTableContextAvalilabilityRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrContextAvalilabilityRow);
        this.InitializeMainFormMainTableButtonRowElement();
        _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtonRow);
      }
    }

    public virtual void InitializeTopButtonRowElement() {
      if (_trTopButtonRow == null) {
        _trTopButtonRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
          Controller = this,
          Id = "trTopButtonRow",
          ParentElement = _frmMainFormTblMainTable
        };
        _trTopButtonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        this.InitializeTopButtonRowCell1Element();
        _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);
      }
    }

    public virtual void InitializeTopButtonRowCell1Element() {
      if (_trTopButtonRowTdCell1 == null) {
        _trTopButtonRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
          Controller = this,
          Id = "trTopButtonRow_tdCell1",
          ParentElement = _trTopButtonRow
        };
        _trTopButtonRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        this.InitializeTopButtonRowCell1ToolBarElement();
        _trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
      }
    }

    public virtual void InitializeTopButtonRowCell1ToolBarElement() {
      if (_trTopButtonRowTdCell1TbToolBar == null) {
        _trTopButtonRowTdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("") {
          Controller = this,
          Id = "trTopButtonRow_tdCell1_tbToolBar",
          DefaultSelected = ToolBarEnum.Back,
          Selected = () => GetToolBarSelectedItem(),
          ParentElement = _trTopButtonRowTdCell1,
          TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel),
          ReleaseName = "CommonBusiness"
        };
        _trTopButtonRowTdCell1TbToolBar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
        this.InitializeTopButtonRowCell1ToolBarBackElement();
        _trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack);
        _trTopButtonRowTdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null) {
          Content = @"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
        });
        _trTopButtonRowTdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
        this.InitializeTopButtonRowCell1ToolBarClosePopUpElement();
        _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
        this.OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
      }
    }

    #endregion //ViewElements

    #region Modals

    #endregion //Modals

    #region abstract methods

    #endregion //abstract methods
  }
}
