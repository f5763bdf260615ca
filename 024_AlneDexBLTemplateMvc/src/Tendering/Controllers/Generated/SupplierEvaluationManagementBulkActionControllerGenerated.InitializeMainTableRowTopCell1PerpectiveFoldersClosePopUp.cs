using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    /// <summary>
    /// Base Controller for controllers that inherit from the BusinessLine Management Template.
    /// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {                
        

        /// <summary>
        /// Invokes the method that initializes the ClosePopUp element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {   
            
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) 
            {
                

                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                var _ClosePopUpText = new StringValueWrapper("Close");
                var _triggerClosePopUp = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                _triggerClosePopUp.Controller = this;
                _triggerClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
                _triggerClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                _triggerClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _triggerClosePopUp.HelpText = _ClosePopUpText;
                _triggerClosePopUp.Title = _ClosePopUpText;
                _triggerClosePopUp.Text = _ClosePopUpText;                
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = _triggerClosePopUp;
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var data = new List<object>();
                    var _value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in _value.Values)
                    {
                        data.Add(new { Key = string.Empty, Value = item.HasValue? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
        }

        /// <summary>
        /// Invokes the method that initializes the Back element.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
        {   
            
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null) 
            {
                

                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                var _CancelText = new StringValueWrapper("Cancel");
                var _lnkLinkBack = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagementBulkAction.nullCancel");
                _lnkLinkBack.Controller = this;
                _lnkLinkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
                _lnkLinkBack.CssClass = "LinkBack";
                _lnkLinkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
                _lnkLinkBack.HelpText = _CancelText;
                _lnkLinkBack.Title = _CancelText;
                _lnkLinkBack.Text = _CancelText;                
                _lnkLinkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = _lnkLinkBack;
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var data = new List<object>();
                    var _value = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in _value.Values)
                    {
                        data.Add(new { Key = string.Empty, Value = item.HasValue? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(data);
                }
                _lnkLinkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() 
                    { 
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl,
                        FallBackAction = new MVCViewElementRedirectToActionTrigger()
                        { 
                            Controller = this, 
                            AreaName = AREA_NAME, 
                            ControllerName = "SupplierEvaluationManagement",
                            ActionName = "Index" 
                        }
                    });
                GetServiceActionConfiguration(new string[] {
					 "SupplierEvaluationManagement.Index"
				}, _lnkLinkBack as Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement);

            }
        }

        /// <summary>
        /// Invokes the method that initializes the Row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {   
            
            if (_tblMainTableTrRowMiddle == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddle = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddle.Controller = this;
                _tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                _tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Invokes the method that initializes the Cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1 == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                _tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormElement();
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }

        /// <summary>
        /// Invokes the method that initializes the Form element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormElement()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null);
                _tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
                _tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
                _tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
                this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
                this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
                this.InitializeMainTableRowMiddleCell1FormGridRowElement();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
                _tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);              
            }
        }

        /// <summary>
        /// Invokes the method that initializes the PageTitleRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowElement()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1);
            }
        }

        /// <summary>
        /// Invokes the method that initializes the Cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1Element()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Invokes the method that initializes the PageTitle element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormPageTitleRowCell1PageTitleElement()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = new MVCViewSpan(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trPageTitleRow_tdCell1_spnPageTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.CssClass = "PageTitle";
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);                    
                InitializePerspectivePlaceholderValue("Title", _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle);
            }
        }
                
        /// <summary>
        /// Invokes the method that initializes the WidgetRow element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
            }
        }

        /// <summary>
        /// Invokes the method that initializes the Cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {   
            
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null) 
            {                


                //Note: do not edit generated file, add customizations to SupplierEvaluationManagementBulkActionController.cs
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
            }
        }      
    }
}
