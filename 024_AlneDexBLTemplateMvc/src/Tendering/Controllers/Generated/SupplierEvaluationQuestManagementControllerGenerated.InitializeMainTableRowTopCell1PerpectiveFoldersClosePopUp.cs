/*
 * Lazily builds part of a controller's view element tree: the close button and back link under the
 * top row's perspective-folders element, and the middle row from its cell down to the form table
 * and the form's widget cell. Each Initialize method acts only while its backing field is null,
 * creates its element, stores it in that field and then fills in the rest. Container methods
 * create an empty child collection, call each child's initializer and add the field that
 * initializer set. A parent's field has to be set before its children are built, because each
 * child reads that field for its ParentElement.
 */
#pragma warning disable

using System.Collections.Generic; 

using AlneDex.BLTemplate.Mvc.Tendering.Models; 
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using CLMVCExp = Fenlalio.CommonLibrary.MvcLib.Expressions;
using CLMVCVE = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using CLMVCVW = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using CLMVCVT = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using CommonLibrary = Fenlalio.CommonLibrary;


using Fenlalio.CommonLibrary.Common;
using CL = Fenlalio.CommonLibrary;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the auto-generated base class for the MVC Controller called SupplierEvaluationQuestManagementController, using its view model, depending on the case: SupplierEvaluationQuestManagementModel
    /// </summary>
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {

public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
    // The null guard makes repeated calls keep the first instance, so the OnClick trigger below is
    // added only once.
    if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
        // One wrapper instance serves as HelpText, Title and Text.
        CLMVCExp.StringValueWrapper _loc_Text = new CLMVCExp.StringValueWrapper("Close");
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef= this;
        // IsVisible holds a delegate, so the popup and support-controller condition is read from
        // the Model each time visibility is evaluated, not once here.
        CLMVCVE.Elements.MVCViewButton _loc_Element = new CLMVCVE.Elements.MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") 
            { Controller = this,
            Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",            IsVisible=new CLMVCExp.DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),            ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,            HelpText = _loc_Text,            Title = _loc_Text            ,
            Text = _loc_Text            };
    // The field is assigned before the Text check and the trigger registration because both go
    // through the field rather than the local.
    _loc_ViewDef._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = _loc_Element;
        // Only a StringFormatValueWrapper has its values copied into the data-sentencevalues
        // attribute. Each value becomes a pair with an empty Key, and a value without HasValue
        // becomes an empty string. For example, values "a" and one with no value give the pairs
        // ("", "a") and ("", "").
        if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is CLMVCExp.StringFormatValueWrapper) {
            List<object> _loc_SV = new List<object>();
            CLMVCExp.StringFormatValueWrapper _loc_SFVW = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as CLMVCExp.StringFormatValueWrapper;
            foreach(CLMVCExp.IValueWrapper<string> _loc_SFVal in _loc_SFVW.Values){
                _loc_SV.Add(new {Key = string.Empty, Value = _loc_SFVal.HasValue ? _loc_SFVal.Value : string.Empty});
            }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_loc_SV);
        }
            // A click calls the client-side method CloseModalSupportView. No server-side action is
            // registered here.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new CLMVCVT.MVCViewElementJavascriptMethodCallTrigger() { MethodName="CloseModalSupportView"});
    }
}

/// <summary>
/// The link's Text is a StringBuilderValueWrapper holding one "Back" value, while HelpText and
/// Title share a separate StringValueWrapper. OpenInNewWindow is a delegate that always returns
/// false.
/// </summary>
public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement() {
    if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) {
        CLMVCExp.StringValueWrapper _loc_Text = new CLMVCExp.StringValueWrapper("Back");
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef= this;
        CLMVCVE.Elements.MVCViewLink _loc_Element = new CLMVCVE.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.nullBrowser") 
            { Controller = this,
            Id="tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",CssClass="LinkBack",            ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,            HelpText = _loc_Text,            Title = _loc_Text            ,
            Text = new CLMVCExp.StringBuilderValueWrapper() {Values = new Fenlalio.CommonLibrary.Collections.CustomList<CLMVCExp.IValueWrapper<string>>(){new CLMVCExp.StringValueWrapper("Back")}            },            OpenInNewWindow = new CLMVCExp.DelegateValueWrapper<bool>(() => { return false; }) };
    _loc_ViewDef._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = _loc_Element;
        // The same sentence-values step as for the close button. It runs only if Text is a
        // StringFormatValueWrapper.
        if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is CLMVCExp.StringFormatValueWrapper) {
            List<object> _loc_SV = new List<object>();
            CLMVCExp.StringFormatValueWrapper _loc_SFVW = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as CLMVCExp.StringFormatValueWrapper;
            foreach(CLMVCExp.IValueWrapper<string> _loc_SFVal in _loc_SFVW.Values){
                _loc_SV.Add(new {Key = string.Empty, Value = _loc_SFVal.HasValue ? _loc_SFVal.Value : string.Empty});
            }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_loc_SV);
        }
        // The choice of trigger is made once, from PreviousContextUrl at initialization. After
        // that, the Referer delegate reads PreviousContextUrl again each time it is invoked, so it
        // returns whatever value the model holds at that moment.
        if(Model.PreviousContextUrl != null) {
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new CLMVCVT.MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => { return Model.PreviousContextUrl; } });
        } else {
        // With no previous context URL, the link instead gets a trigger of the
        // redirect-to-all-options type, with no properties set.
        _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new CLMVCVT.MVCViewElementRedirectToAllOptionsTrigger() {});
        }
    }
}



/// <summary>
/// The middle row has exactly one cell. The row hangs under _tblMainTable, which must already be
/// set for ParentElement to be non-null.
/// </summary>
public virtual void InitializeMainTableRowMiddleElement() {
    if(_tblMainTableTrRowMiddle==null) {
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef = this;
        CLMVCVE.Elements.MVCViewTableRow _loc_Element = new CLMVCVE.Elements.MVCViewTableRow() 
            { Controller = this,
            Id="tblMainTable_trRowMiddle",            ParentElement = _tblMainTable            };
    _loc_ViewDef._tblMainTableTrRowMiddle = _loc_Element;
    // The Cells collection is created before the child initializer runs, so the Add on the next
    // lines has a target.
    _tblMainTableTrRowMiddle.Cells = new CLMVCVE.Elements.MVCViewTableCellCollection();
        InitializeMainTableRowMiddleCell1Element();
    // The Add reads the field that the initializer just set. If the cell was built earlier, the
    // existing instance is added.
    _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
    }

}

public virtual void InitializeMainTableRowMiddleCell1Element() {
    if(_tblMainTableTrRowMiddleTdCell1==null) {
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef = this;
        // The cell's parent is the middle row, so it must be built from
        // InitializeMainTableRowMiddleElement or after that row exists.
        CLMVCVE.Elements.MVCViewTableCell _loc_Element = new CLMVCVE.Elements.MVCViewTableCell() 
            { Controller = this,
            Id="tblMainTable_trRowMiddle_tdCell1",            ParentElement = _tblMainTableTrRowMiddle            };
    _loc_ViewDef._tblMainTableTrRowMiddleTdCell1 = _loc_Element;
    _tblMainTableTrRowMiddleTdCell1.ChildElements = new CLMVCVE.MVCViewElementCollection<CLMVCVE.MVCViewElement>();
        // The form table is built and then placed as the cell's only child element.
        InitializeMainTableRowMiddleCell1FormElement();
    _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
    }

}

/// <summary>
/// The form table's rows are added in a fixed sequence: widget row, first separator, title row,
/// search-friendly text row, grid row and second separator. Reordering these call-and-add pairs
/// changes their order in ChildElements.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormElement() {
    if(_tblMainTableTrRowMiddleTdCell1TblForm==null) {
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef = this;
        CLMVCVE.Elements.MVCViewTable _loc_Element = new CLMVCVE.Elements.MVCViewTable() 
            { Controller = this,
            Id="tblMainTable_trRowMiddle_tdCell1_tblForm",CssClass="Form",            ParentElement = _tblMainTableTrRowMiddleTdCell1            };
    _loc_ViewDef._tblMainTableTrRowMiddleTdCell1TblForm = _loc_Element;
    // The form's rows go into ChildElements rather than a Cells collection, because this element
    // is a table, not a row.
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new CLMVCVE.MVCViewElementCollection<CLMVCVE.MVCViewElement>();
        InitializeMainTableRowMiddleCell1FormWidgetRowElement();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
        InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
        InitializeMainTableRowMiddleCell1FormTitleRowElement();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
        InitializeMainTableRowMiddleCell1FormGridRowElement();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
        InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
    _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
    }

}

/// <summary>
/// The widget row holds a single cell, which carries the search widget.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement() {
    if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow==null) {
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef = this;
        CLMVCVE.Elements.MVCViewTableRow _loc_Element = new CLMVCVE.Elements.MVCViewTableRow() 
            { Controller = this,
            Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm            };
    _loc_ViewDef._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = _loc_Element;
    // As with the middle row, Cells must exist before the cell initializer's result is added.
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new CLMVCVE.Elements.MVCViewTableCellCollection();
        InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
    }

}

public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element() {
    if(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1==null) {
        SupplierEvaluationQuestManagementControllerGenerated _loc_ViewDef = this;
        // The cell gets the CssClass "SingleTD" and sits under the widget row.
        CLMVCVE.Elements.MVCViewTableCell _loc_Element = new CLMVCVE.Elements.MVCViewTableCell() 
            { Controller = this,
            Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",CssClass="SingleTD",            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow            };
    _loc_ViewDef._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = _loc_Element;
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new CLMVCVE.MVCViewElementCollection<CLMVCVE.MVCViewElement>();
        // This call sets the search widget field that the following Add places as the cell's only
        // child.
        InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
    }

}

}
}

#pragma warning restore
