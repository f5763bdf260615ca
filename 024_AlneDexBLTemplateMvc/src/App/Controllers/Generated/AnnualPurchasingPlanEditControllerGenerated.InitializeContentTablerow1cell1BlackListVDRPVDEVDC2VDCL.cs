/*
 * Builds parts of two modal dialogs' view element trees: for the validation dialog, a per-row
 * label and a closing literal for each row of the black-list repeater, the closing list literal,
 * and the Cancel and Confirm buttons; for the confirmation dialog, the dialog itself, its content
 * table and that table's first row. The per-row methods create new elements on every call and
 * return them to the caller. The other methods are lazy: they build an element only while its
 * backing field is null, attach it to a parent field, and register it with AddViewElementInstance.
 * Parents are read from fields, so the parent's initializer must run first, while
 * InitializeConfirmDialogElement runs its own children's initializers (buttons, then table, then
 * row, then cell) before adding each result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using static Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ModelMetadata;
using Fenlalio.CommonLibrary.MvcLib.ModelState;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
  {
    /// <summary>
    ///  This method initializes a view element located below the mdboxValidationDialog.tblmodalContentTable.trrow1.tdcell1.divBlackList.rptVDRP in the object tree.
    /// </summary>
    public virtual MVCViewLabel InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(MVCViewElement parent,StringValueNode item,int rowIdxVDRP)
    {
      // The row index is part of the Id, so repeater row 2 gives "..._divVDC2_2_lblVDCL" and every
      // row gets a distinct id. ValueNode is a lambda that captures this row's item.
      MVCViewLabel lblVDCL = new MVCViewLabel() { Controller = this, Id =  string.Format( "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP), ValueNode = () => item, ParentElement = parent };
      // item is read here before any null test, so callers must pass a non-null node. When the
      // item has no value, Text is null, the format check below fails, and no data-sentencevalues
      // attribute is written.
      lblVDCL.Text = item.HasValue ? item : null;
      // Only a format wrapper has substitutions to export. Each one becomes an entry with an empty
      // name and its value, in the wrapper's order, and the serialized list goes to the
      // data-sentencevalues attribute.
      if(lblVDCL.Text is StringFormatValueWrapper)
       {
         List<object> renderFormatSubstitutions = new List<object>();
         StringFormatValueWrapper textFormat = lblVDCL.Text as StringFormatValueWrapper;
         foreach(IValueWrapper<string> format_substitution in textFormat.Values)
            { renderFormatSubstitutions.Add( new { name = string.Empty, value = format_substitution.HasValue ? format_substitution.Value : string.Empty} );}
         lblVDCL.Attributes["data-sentencevalues"] = renderFormatSubstitutions.SerializeToHtmlAttribute();
       }
      // Only enabled items are linked back to the view. The node's NodeId gets the same name as
      // the label's Id, so node and element share one identifier per row. A disabled item keeps
      // whatever NodeId it already had.
      if(item != null && item.IsEnabled)
       {
         MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(item);
         mvcNodeId.Name = string.Format( "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP);
         item.NodeId = mvcNodeId;
       }
      return lblVDCL;
    }

    /// <summary>
    ///  This method initializes a view element located below the mdboxValidationDialog.tblmodalContentTable.trrow1.tdcell1.divBlackList.rptVDRP in the object tree.
    /// </summary>
    public virtual MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(MVCViewElement parent,StringValueNode item,int rowIdxVDRP)
    {
      // A literal holding a closing li tag for this row, with an Id indexed by row the same way as
      // the label's. Its parent is the element the caller passes in.
      MVCViewLiteral litLI2 = new MVCViewLiteral() { Controller = this, Id =  string.Format( "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI2", rowIdxVDRP), ParentElement = parent, Text = new StringValueWrapper("</li>") };
      // This is the same substitution export as in the label method, kept so that every literal
      // and label handles format text the same way.
      if(litLI2.Text is StringFormatValueWrapper)
       {
         List<object> renderFormatSubstitutions = new List<object>();
         StringFormatValueWrapper textFormat = litLI2.Text as StringFormatValueWrapper;
         foreach(IValueWrapper<string> format_substitution in textFormat.Values)
            { renderFormatSubstitutions.Add( new { name = string.Empty, value = format_substitution.HasValue ? format_substitution.Value : string.Empty} );}
         litLI2.Attributes["data-sentencevalues"] = renderFormatSubstitutions.SerializeToHtmlAttribute();
       }
      return litLI2;
    }

    /// <summary>
    ///  This method initializes the view element mdboxValidationDialog.tblmodalContentTable.trrow1.tdcell1.divBlackList.ul2.
    /// </summary>
    public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element()
    {
      // Repeated calls reuse the existing literal, so the element is registered only once.
      if(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 == null)
       {
         // The parent is the black-list div field, which must already be initialized or
         // ParentElement is null. The Id has no row index because there is one closing ul literal
         // for the whole list.
         _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = new MVCViewLiteral() { Controller = this, Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL2", ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList, Text = new StringValueWrapper("</ul>") };
         if(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text is StringFormatValueWrapper)
          {
            List<object> renderFormatSubstitutions = new List<object>();
            StringFormatValueWrapper textFormat = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> format_substitution in textFormat.Values)
               { renderFormatSubstitutions.Add( new { name = string.Empty, value = format_substitution.HasValue ? format_substitution.Value : string.Empty} );}
            _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Attributes["data-sentencevalues"] = renderFormatSubstitutions.SerializeToHtmlAttribute();
          }
         // The registration key is the element path without prefixes, which is the name other code
         // uses to look this instance up.
         AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListUL2", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
       }
    }

    /// <summary>
    /// Initializes the view element with id btnValidationListCancelDialogModal. 
    ///
    /// This element will be located below the mdboxValidationDialog in the object tree.
    /// 
    /// Text: Cancel
    ///
    /// Help Text: Cancel
    ///
    /// Back end method: {Namespace: BusinessLine.App, View: AnnualPurchasingPlanEdit, Element: btnValidationListCancelDialogModal}
    ///</summary>
    public virtual void InitializeValidationListCancelDialogModalElement()
    {
      if(_btnValidationListCancelDialogModal == null)
       {
         // A single wrapper is shared by Title, Text and HelpText, so all three show the same
         // label.
         StringValueWrapper _buttonLabel = new StringValueWrapper("Cancel");
         // The parent is the validation dialog field, so that dialog must be initialized before
         // this button. The constructor argument is the qualified name of the back-end element.
         _btnValidationListCancelDialogModal = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnValidationListCancelDialogModal") { Controller = this, Id = "btnValidationListCancelDialogModal", ParentElement = _mdboxValidationDialog, Title = _buttonLabel, Text = _buttonLabel, HelpText = _buttonLabel, CssClass = "VortalBlueButton3 HeaderUnderline TextAlignCenter" };
         if(_btnValidationListCancelDialogModal.Text is StringFormatValueWrapper)
          {
            List<object> renderFormatSubstitutions = new List<object>();
            StringFormatValueWrapper textFormat = _btnValidationListCancelDialogModal.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> format_substitution in textFormat.Values)
               { renderFormatSubstitutions.Add( new { name = string.Empty, value = format_substitution.HasValue ? format_substitution.Value : string.Empty} );}
            _btnValidationListCancelDialogModal.Attributes["data-sentencevalues"] = renderFormatSubstitutions.SerializeToHtmlAttribute();
          }
         // The click triggers are added in order: first a client call to CloseModalDialog with the
         // button passed as its first argument, then the postback.
         _btnValidationListCancelDialogModal.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalDialog",InsertThisLiteralAsFirstArgument=true});
         // The postback goes to CancelDialogModalAction over Ajax in this controller's area and
         // controller. The form is submitted with it, since BypassFormSubmit is false, and
         // BlockForm is set while the request runs.
         _btnValidationListCancelDialogModal.OnClick.Add( new MVCViewElementPostBackTrigger(){AreaName=AreaName,ControllerName=ControllerName,BypassFormSubmit=false, ActionName = "CancelDialogModalAction",UseAjax=true,BlockForm=true});
         // The qualified service action name is passed with the button, so the button's
         // configuration comes from the same action that its postback calls.
         GetServiceActionConfiguration(new []{"AnnualPurchasingPlanEdit.CancelDialogModalAction" }, _btnValidationListCancelDialogModal);
         AddViewElementInstance("ValidationListCancelDialogModal", _btnValidationListCancelDialogModal);
       }
    }

    /// <summary>
    /// Initializes the view element with id btnValidationListConfirmDialogModal. 
    ///
    /// This element will be located below the mdboxValidationDialog in the object tree.
    /// 
    /// Text: Confirm
    ///
    /// Help Text: Confirm
    ///
    /// Back end method: {Namespace: BusinessLine.App, View: AnnualPurchasingPlanEdit, Element: btnValidationListConfirmDialogModal}
    ///</summary>
    public virtual void InitializeValidationListConfirmDialogModalElement()
    {
      if(_btnValidationListConfirmDialogModal == null)
       {
         StringValueWrapper _buttonLabel = new StringValueWrapper("Confirm");
         // Built like the Cancel button apart from the label, the CSS class and the action it
         // posts to.
         _btnValidationListConfirmDialogModal = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnValidationListConfirmDialogModal") { Controller = this, Id = "btnValidationListConfirmDialogModal", ParentElement = _mdboxValidationDialog, Title = _buttonLabel, Text = _buttonLabel, HelpText = _buttonLabel, CssClass = "ModalDialogBlueButton TextAlignCenter" };
         if(_btnValidationListConfirmDialogModal.Text is StringFormatValueWrapper)
          {
            List<object> renderFormatSubstitutions = new List<object>();
            StringFormatValueWrapper textFormat = _btnValidationListConfirmDialogModal.Text as StringFormatValueWrapper;
            foreach(IValueWrapper<string> format_substitution in textFormat.Values)
               { renderFormatSubstitutions.Add( new { name = string.Empty, value = format_substitution.HasValue ? format_substitution.Value : string.Empty} );}
            _btnValidationListConfirmDialogModal.Attributes["data-sentencevalues"] = renderFormatSubstitutions.SerializeToHtmlAttribute();
          }
         _btnValidationListConfirmDialogModal.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalDialog",InsertThisLiteralAsFirstArgument=true});
         // Confirm posts to ValidationListConfirmPlan after the dialog closes; everything else
         // matches the Cancel button's triggers.
         _btnValidationListConfirmDialogModal.OnClick.Add( new MVCViewElementPostBackTrigger(){AreaName=AreaName,ControllerName=ControllerName,BypassFormSubmit=false, ActionName = "ValidationListConfirmPlan",UseAjax=true,BlockForm=true});
         GetServiceActionConfiguration(new []{"AnnualPurchasingPlanEdit.ValidationListConfirmPlan" }, _btnValidationListConfirmDialogModal);
         AddViewElementInstance("ValidationListConfirmDialogModal", _btnValidationListConfirmDialogModal);
       }
    }

    /// <summary>
    /// Initializes the view element with id mdboxConfirmDialog. This element is the root to all components contained in the view.
    /// 
    /// {Namespace: BusinessLine.App, View: AnnualPurchasingPlanEdit, Element: mdboxConfirmDialog}
    ///</summary>
    public virtual void InitializeConfirmDialogElement()
    {
      if(_mdboxConfirmDialog == null)
       {
         // One wrapper is shared by Title and HelpText. The caption shown in the dialog's title
         // bar is set separately through DialogTitle.
         StringValueWrapper _buttonLabel = new StringValueWrapper("");
        // The dialog is 400 by 230 with a title bar, a title close button and an actions area
        // without its own close button. AutoOpen is false, so the dialog opens only when code
        // opens it. EscClose and ModalClose are both enabled.
        _mdboxConfirmDialog = new MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxConfirmDialog") { Controller = this, Id = "mdboxConfirmDialog", Title = _buttonLabel, HelpText = _buttonLabel, CssClass = "bModal VortalModalDialogBox", DialogTitle = new StringValueWrapper("Confirmation Message"), DialogWidth = new IntValueWrapper(400), DialogHeight = new IntValueWrapper(230), AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE, EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE };
         // The actions collection must exist before the buttons are added. Each button's
         // initializer runs before its field is read, otherwise a null would be added. Cancel is
         // added before Confirm, which sets their order in the actions area.
         _mdboxConfirmDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeConfirmCancelDialogModalElement();
         _mdboxConfirmDialog.ActionsAreaElements.Add(_btnConfirmCancelDialogModal);
         InitializeConfirmConfirmDialogModalElement();
         _mdboxConfirmDialog.ActionsAreaElements.Add(_btnConfirmConfirmDialogModal);
         // Content goes in ChildElements, kept apart from ActionsAreaElements. The table's
         // initializer runs before the table field is added.
         _mdboxConfirmDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         InitializeConfirmDialogmodalContentTableElement();
         _mdboxConfirmDialog.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTable);
         // The dialog starts hidden through an inline style.
         _mdboxConfirmDialog.Attributes["Style"]="display:none";
         // The dialog is stored in ViewData under its Id so the view can reach it, as well as
         // being registered below under the shorter key.
         this.ViewData["mdboxConfirmDialog"] = _mdboxConfirmDialog;
         AddViewElementInstance("ConfirmDialog", _mdboxConfirmDialog);
       }
    }

    /// <summary>
    /// Initializes the view element with id tblmodalContentTable. This element will be located below the mdboxConfirmDialog in the object tree.
    /// 
    /// Back end method: {Namespace: BusinessLine.App, View: AnnualPurchasingPlanEdit, Element: mdboxConfirmDialog.tblmodalContentTable}
    ///</summary>
    public virtual void InitializeConfirmDialogmodalContentTableElement()
    {
      if(_mdboxConfirmDialogTblmodalContentTable == null)
       {
        // The table's parent is the confirmation dialog field, which
        // InitializeConfirmDialogElement sets before it calls this method. The table fills the
        // full width of the dialog.
        _mdboxConfirmDialogTblmodalContentTable = new MVCViewTable() { Controller = this, Id = "mdboxConfirmDialog_tblmodalContentTable", ParentElement = _mdboxConfirmDialog, Width = new System.Web.UI.WebControls.Unit("100%") };
         _mdboxConfirmDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         // The row initializer must run first so that the row field is non-null when it is added.
         InitializeConfirmDialogmodalContentTablerow1Element();
         _mdboxConfirmDialogTblmodalContentTable.ChildElements.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1);
         AddViewElementInstance("ConfirmDialogmodalContentTable", _mdboxConfirmDialogTblmodalContentTable);
       }
    }

    /// <summary>
    /// Initializes the view element with id trrow1. This element will be located below the mdboxConfirmDialog.tblmodalContentTable in the object tree.
    /// 
    /// Back end method: {Namespace: BusinessLine.App, View: AnnualPurchasingPlanEdit, Element: mdboxConfirmDialog.tblmodalContentTable.trrow1}
    ///</summary>
    public virtual void InitializeConfirmDialogmodalContentTablerow1Element()
    {
      if(_mdboxConfirmDialogTblmodalContentTableTrrow1 == null)
       {
         _mdboxConfirmDialogTblmodalContentTableTrrow1 = new MVCViewTableRow() { Controller = this, Id = "mdboxConfirmDialog_tblmodalContentTable_trrow1", ParentElement = _mdboxConfirmDialogTblmodalContentTable };
        // A row holds its children in a Cells collection rather than ChildElements, and the cell
        // initializer must fill its field before the cell is added.
        _mdboxConfirmDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
         InitializeConfirmDialogmodalContentTablerow1cell1Element();
         _mdboxConfirmDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxConfirmDialogTblmodalContentTableTrrow1Tdcell1);
         AddViewElementInstance("ConfirmDialogmodalContentTablerow1", _mdboxConfirmDialogTblmodalContentTableTrrow1);
       }
    }
  }
}
