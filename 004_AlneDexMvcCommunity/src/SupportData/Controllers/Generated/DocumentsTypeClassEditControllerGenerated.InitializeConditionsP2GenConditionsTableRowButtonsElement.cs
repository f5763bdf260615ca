/*
 * Builds, on first use, part of the element tree for the document-type-class edit page. It covers
 * the conditions table's button row with its Remove Selected and Add buttons, plus two rows of the
 * main form container. Each Initialize method creates its element only while its backing field is
 * null, assigns the field before calling its children's initializers, and then adds those child
 * fields to its collection. Because the field is assigned first, each child can read it as its
 * ParentElement, and repeated calls change nothing. Button visibility is computed from the Model
 * whenever it is read, while the Add button's model key is read once at build time.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Fenlalio;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ServiceAction;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.GridWidget;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData.Data;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
  /// <summary>
  /// Class which contains DocumentsTypeClassEdit controller
  /// Generated
  /// </summary>
  /// <remarks>
  /// This class was generated, please avoid editing it.
  /// </remarks>
  public abstract partial class DocumentsTypeClassEditControllerGenerated: CommunityControllerBase<DocumentsTypeClassEditModel>
  {
    public virtual void InitializeConditionsP2GenConditionsTableRowButtonsElement ()
    {
      // The null guard makes the method idempotent: a second call keeps the existing row and its
      // cells instead of building duplicates.
      if (_fdsConditionsP2GenTblConditionsTableTrRowButtons == null)
      {
        _fdsConditionsP2GenTblConditionsTableTrRowButtons = new MVCViewTableRow(null){Controller=this,
        Id="fdsConditionsP2Gen_tblConditionsTable_trRowButtons",
        ParentElement=_fdsConditionsP2GenTblConditionsTable
        };
        // The collection must exist before the Add calls below; Cell2 is added before Cell1, so in
        // Cells the cell named Cell2 comes first.
        _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells=new MVCViewTableCellCollection();
        InitializeConditionsP2GenConditionsTableRowButtonsCell2Element();
        _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2);
        InitializeConditionsP2GenConditionsTableRowButtonsCell1Element();
        _fdsConditionsP2GenTblConditionsTableTrRowButtons.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1);
      }
    }
    public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell2Element ()
    {
      if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 == null)
      {
        // This cell gets no child collection, so it renders empty beside the button cell.
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 = new MVCViewTableCell(null){Controller=this,
        Id="fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell2",
        ParentElement=_fdsConditionsP2GenTblConditionsTableTrRowButtons
        };
      }
    }
    public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell1Element ()
    {
      if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 == null)
      {
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 = new MVCViewTableCell(null){Controller=this,
        Id="fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell1",
        ParentElement=_fdsConditionsP2GenTblConditionsTableTrRowButtons
        };
        // The field is already set, so the button div built next can point its ParentElement at
        // this cell.
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1.ChildElements=new MVCViewElementCollection();
        InitializeConditionsP2GenConditionsTableRowButtonsCell1ButtonsElement();
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons);
      }
    }
    public virtual void InitializeConditionsP2GenConditionsTableRowButtonsCell1ButtonsElement ()
    {
      if (_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons == null)
      {
        // FenlalioButtonLine is the style class for the button strip; the buttons take this div as
        // their ParentElement.
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons = new MVCViewDiv(null){Controller=this,
        Id="fdsConditionsP2Gen_tblConditionsTable_trRowButtons_tdCell1_divButtons",
        CssClass="FenlalioButtonLine",
        ParentElement=_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1
        };
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements=new MVCViewElementCollection();
        // Remove Selected is added before Add, which fixes their order inside the button strip.
        InitializeRemoveSelectedPPCElement();
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnRemoveSelectedPPC);
        InitializeAddElement();
        _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons.ChildElements.Add(_btnAdd);
      }
    }
    public virtual void InitializeRemoveSelectedPPCElement ()
    {
      if (_btnRemoveSelectedPPC == null)
      {
        // One wrapper instance serves as HelpText, Title and Text, so all three show the same
        // string.
        StringValueWrapper _btnRemoveSelectedPPCHelpTextAndTitleAndText__local12 = new StringValueWrapper("Remove Selected");
        _btnRemoveSelectedPPC = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.btnRemoveSelectedPPC")
        {Controller=this,
        Id="btnRemoveSelectedPPC",
        IsVisible=new DelegateValueWrapper<bool?>(delegate()
        {
          // The button shows only outside the View perspective and only when the current class has
          // a PPCatalogsIds node with at least one child. For example, in an editing perspective
          // with zero child nodes it stays hidden. The delegate runs each time visibility is read,
          // so it follows later changes to the model.
          return !object.Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View) && Model.CurrentDocTypeClass.Value.PPCatalogsIds.HasValue && Model.CurrentDocTypeClass.Value.PPCatalogsIds.Value.ChildNodesCount > 0;
        }),
        ParentElement=_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons,
        HelpText=_btnRemoveSelectedPPCHelpTextAndTitleAndText__local12,
        Title=_btnRemoveSelectedPPCHelpTextAndTitleAndText__local12,
        Text=_btnRemoveSelectedPPCHelpTextAndTitleAndText__local12,
        };
        // This block runs only when Text is a StringFormatValueWrapper. It turns that wrapper's
        // values into a JSON array stored in the data-sentencevalues attribute.
        if (_btnRemoveSelectedPPC.Text is StringFormatValueWrapper)
        {
          List<object> _sentenceValues = new List<object>();
          StringFormatValueWrapper _sentenceValuesHelper = _btnRemoveSelectedPPC.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> __sentenceValueElem in _sentenceValuesHelper.Values)
          {
            // Each entry has an empty sentenceParam, and a value with no content becomes an empty
            // string. For example, values "a" and one without a value yield two entries whose
            // sentenceValue is "a" and "".
            _sentenceValues.Add(new { sentenceParam = "", sentenceValue = __sentenceValueElem.HasValue ? __sentenceValueElem.Value : string.Empty });
          }
          _btnRemoveSelectedPPC.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
        }
        // A click posts to this controller's RemoveSelectedPPC action by Ajax and blocks the form
        // meanwhile. It passes the rows selected in the grdConditionsList grid as
        // grdConditionsListSelection, with multi-selection allowed; GetId maps the grid name to
        // its rendered id.
        _btnRemoveSelectedPPC.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName=AREA_NAME,
        ControllerName="DocumentsTypeClassEdit",
        ActionName="RemoveSelectedPPC",
        UseAjax=true,
        BlockForm=true,
        Method=System.Web.Mvc.HttpVerbs.Post,
        Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument(){Name="grdConditionsListSelection", Value=new MVCViewSelectionArgumentValue(){GridId=GetId("grdConditionsList"),MultiSelection=true}}
        })}
        );
        // This runs after the click trigger is attached and is keyed by this controller's
        // RemoveSelectedPPC action name.
        GetServiceActionConfiguration(new string[] { "DocumentsTypeClassEdit.RemoveSelectedPPC"}, _btnRemoveSelectedPPC);
      }
    }
    public virtual void InitializeAddElement ()
    {
      if (_btnAdd == null)
      {
        StringValueWrapper _btnAddHelpTextAndTitleAndText__local13 = new StringValueWrapper("Add");
        _btnAdd = new MVCViewButton("Community.SupportData.DocumentsTypeClassEdit.btnAdd")
        {Controller=this,
        Id="btnAdd",
        IsVisible=new DelegateValueWrapper<bool?>(delegate()
        {
          // Unlike Remove Selected, Add depends only on the perspective: it is visible in every
          // perspective except View, whatever the catalog count.
          return !object.Equals(Model.CurrentPerspective, DocumentsTypeClassEditPerspectiveEnum.View);
        }),
        ParentElement=_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons,
        HelpText=_btnAddHelpTextAndTitleAndText__local13,
        Title=_btnAddHelpTextAndTitleAndText__local13,
        Text=_btnAddHelpTextAndTitleAndText__local13,
        };
        if (_btnAdd.Text is StringFormatValueWrapper)
        {
          List<object> _sentenceValues = new List<object>();
          StringFormatValueWrapper _sentenceValuesHelper = _btnAdd.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> __sentenceValueElem in _sentenceValuesHelper.Values)
          {
            _sentenceValues.Add(new { sentenceParam = "", sentenceValue = __sentenceValueElem.HasValue ? __sentenceValueElem.Value : string.Empty });
          }
          _btnAdd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
        }
        // The click opens the MultipleFiltered page of PPCatalogsSearchView, in the Tendering
        // area, inside the AddProcedureModal dialog. It passes this model's key as parentModelKey.
        // Escape does not close the dialog, the modal close is enabled, and only the inner frame
        // scrolls.
        _btnAdd.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger(){ModalDialogId="AddProcedureModal"
        ,ScrollBar=false,
        EscClose=false,
        ModalClose=true,
        ShowTitle=true,
        IframeScrollBar=true,
        AreaName="Tendering",
        ControllerName="PPCatalogsSearchView",
        ActionName="MultipleFiltered",
        Arguments=new MVCViewArgumentCollection(new MVCViewArgument[] {
        new MVCViewArgument(){Name="parentModelKey", Value=Model.ModelKey}
        })
        ,
        CallBackUrl=MVCHelper.CreateUrl(Model.ModelKey.Value, "SupportData", "DocumentsTypeClassEdit", "AddPPCatalogs", false)}
        );
        // The configuration is keyed by the opened search page's action rather than by an action
        // of this controller, unlike the Remove Selected button.
        GetServiceActionConfiguration(new string[] { "PPCatalogsSearchView.MultipleFiltered"}, _btnAdd);
      }
    }
    public virtual void InitializeMainFormContainerRow2Cell1FormRow3Element ()
    {
      if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 == null)
      {
        // The row takes the current _frmMainFormTblContainerTrRow2TdCell1TblForm field as its
        // parent. That field is read at this point, so the form table should be built before this
        // method runs.
        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 = new MVCViewTableRow(null){Controller=this,
        Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3",
        ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblForm
        };
        // The row holds a single cell, built first and then added, so Cells receives the finished
        // element rather than null.
        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells=new MVCViewTableCellCollection();
        InitializeMainFormContainerRow2Cell1FormRow3Cell1Element();
        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1);
      }
    }
    public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1Element ()
    {
      if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 == null)
      {
        // The cell is created without a child collection, so this third form row stays empty.
        _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 = new MVCViewTableCell(null){Controller=this,
        Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1",
        ParentElement=_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3
        };
      }
    }
    public virtual void InitializeMainFormContainerRow3Element ()
    {
      if (_frmMainFormTblContainerTrRow3 == null)
      {
        _frmMainFormTblContainerTrRow3 = new MVCViewTableRow(null){Controller=this,
        Id="frmMainForm_tblContainer_trRow3",
        ParentElement=_frmMainFormTblContainer
        };
        // This container row likewise has one cell, which holds the toolbar placeholder added
        // below.
        _frmMainFormTblContainerTrRow3.Cells=new MVCViewTableCellCollection();
        InitializeMainFormContainerRow3Cell1Element();
        _frmMainFormTblContainerTrRow3.Cells.Add(_frmMainFormTblContainerTrRow3TdCell1);
      }
    }
    public virtual void InitializeMainFormContainerRow3Cell1Element ()
    {
      if (_frmMainFormTblContainerTrRow3TdCell1 == null)
      {
        _frmMainFormTblContainerTrRow3TdCell1 = new MVCViewTableCell(null){Controller=this,
        Id="frmMainForm_tblContainer_trRow3_tdCell1",
        ParentElement=_frmMainFormTblContainerTrRow3
        };
        // The child collection must exist before the placeholder is added; the placeholder
        // initializer runs first so the Add receives the built element.
        _frmMainFormTblContainerTrRow3TdCell1.ChildElements=new MVCViewElementCollection();
        InitializeMainFormContainerRow3Cell1ToolBarPlaceHolderElement();
        _frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder);
      }
    }
  }
}
