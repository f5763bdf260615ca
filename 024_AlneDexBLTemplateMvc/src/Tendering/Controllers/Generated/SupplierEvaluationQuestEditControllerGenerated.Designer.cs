using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel> {	
	
		#region Element Creation Methods
		
	
			
	    public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement() {
	        if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null) {
	
	             _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.SupplierEvaluationQuestEditControllerGenerated.ToolBarEnum>(/* No id */ "") {
	                Controller = this ,
	                Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar" ,
	                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1 ,
	                DefaultSelected =  ToolBarEnum.Save ,
	                Selected = () => GetToolBarSelectedItem(),
	                ReleaseName = "BusinessLine" ,
	                TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)        };
	
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements
	                .Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
	
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions
	                .Add(new MVCViewLiteralElement {
	                        Content = @"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
	                    });
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeSaveElement();
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements
	                .Add(_btnSave);
				InitializeSaveAndReturnElement();
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements
	                .Add(_btnSaveAndReturn);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements
	                .Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				OnPageToolBarInitialize( _frmMainFormTblMainTableTrRow1TdCell1TbToolBar );
	       }
	    }
	
	    public virtual void InitializeSaveElement() {
	        if(_btnSave == null) {
	
	            _btnSave =  new MVCViewButton() {
	                Controller = this ,
	                Id = "btnSave" ,
	                CssClass = "btn btn-secondary btn-sm" ,
	                IsVisible = new DelegateValueWrapper<bool?>(() => !(Equals(Model.CurrentPerspective, SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView)))        ,
	                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar ,
	                HelpText = InitializePerspectivePlaceholderHelpText("SaveButton") ,
	                Title = InitializePerspectivePlaceholderToolTip("SaveButton")        };
	
	            _btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave); 
	            InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
	
	            _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger {
	                    AreaName = this.AreaName,
	                    ControllerName = this.ControllerName,
	                    BypassFormSubmit = false,
	                    ActionName = "Save",
	                    UseAjax = true,
	                    BlockForm = true,
	                    Arguments = new MVCViewArgumentCollection(
	                        new MVCViewArgument() {
	                                    Name = "viewModelsDataJSONStringBusinessItemValues",
	                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
	                                            ViewModelName = new StringValueWrapper("BusinessItemValues") 
	                                        }
	                                },
	                            new MVCViewArgument() {
	                                    Name = "viewModelsDataJSONPricelistLineValues",
	                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
	                                            ViewModelName = new StringValueWrapper("PriceListLineValues") 
	                                        }
	                                }
	                    )})
	                ;
			    GetServiceActionConfiguration(new List<string>() {"SupplierEvaluationQuestEdit.Save"}, _btnSave);
	        }
	    }
		
	    public virtual void InitializeSaveAndReturnElement() {
	        if(_btnSaveAndReturn == null) {
	
	            _btnSaveAndReturn =  new MVCViewButton() {
	                Controller = this ,
	                Id = "btnSaveAndReturn" ,
	                CssClass = "btn btn-secondary btn-sm" ,
	                IsVisible = new DelegateValueWrapper<bool?>(() => !(Equals(Model.CurrentPerspective, SupplierEvaluationQuestEditPerspectiveEnum.SupplierEvaluationQuestView)))        ,
	                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar ,
	                HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton") ,
	                Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")        };
	
	            _btnSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnSaveAndReturn); 
	            InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnSaveAndReturn);
	
	            _btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger {
	                    AreaName = this.AreaName,
	                    ControllerName = this.ControllerName,
	                    BypassFormSubmit = false,
	                    ActionName = "SaveAndReturn",
	                    UseAjax = true,
	                    BlockForm = true,
	                    Arguments = new MVCViewArgumentCollection(
	                        new MVCViewArgument() {
	                                    Name = "viewModelsDataJSONStringBusinessItemValues",
	                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
	                                            ViewModelName = new StringValueWrapper("BusinessItemValues") 
	                                        }
	                                },
	                            new MVCViewArgument() {
	                                    Name = "viewModelsDataJSONPricelistLineValues",
	                                    Value = new MVCViewGetViewModelsJSONArgumentValue() {
	                                            ViewModelName = new StringValueWrapper("PriceListLineValues") 
	                                        }
	                                }
	                    )})
	                ;
			    GetServiceActionConfiguration(new List<string>() {"SupplierEvaluationQuestEdit.SaveAndReturn"}, _btnSaveAndReturn);
	        }
	    }
	    public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement() {
	        if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null) {
				var closeText = new StringValueWrapper("Close");
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp =  new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationQuestEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
	                Controller = this ,
	                Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp" ,
	                IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController)       ,
	                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar ,
	                HelpText = closeText ,
	                Title = closeText        };
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text = closeText; 
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
	                var tempDict = new List<object>();
	                var templates = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
	                foreach (IValueWrapper<string> item in templates.Values) {
	                    tempDict.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] =
	                    JsonHelper.SerializeToHtmlAttribute(tempDict);
	            }
	
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
	                    MethodName = "CloseModalSupportView"})
	                ;
	       }
	    }
	    public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement() {
	        if(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null) {
				var linkBackText = new StringValueWrapper("Cancel");
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack =  new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestEdit.nullCancel") {
	                Controller = this ,
	                Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack" ,
	                CssClass = "LinkBack" ,
	                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar ,
	                HelpText = linkBackText ,
	                Title = linkBackText        };
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text = linkBackText; 
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false); 
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper) {
	                var tempDict = new List<object>();
	                var templates = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
	                foreach (IValueWrapper<string> item in templates.Values) {
	                    tempDict.Add(new { key = String.Empty, value = item.HasValue ? item.Value : String.Empty});
					}
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] =
	                    JsonHelper.SerializeToHtmlAttribute(tempDict);
	            }
	            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {
	                    Controller = this, 
	                    Referer = () => Model.PreviousContextUrl})
	                ;
	       }
	    }
	
		public virtual void InitializeMainFormMainTableRow2Element() {
			if(_frmMainFormTblMainTableTrRow2 == null) {
				
				_frmMainFormTblMainTableTrRow2 =  new MVCViewTableRow(/* No id */ null) {
	                Controller = this ,
	                Id = "frmMainForm_tblMainTable_trRow2" ,
	                ParentElement = _frmMainFormTblMainTable       };
							
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainTableRow2Cell1Element();

				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow2Cell1Element() {
			if(_frmMainFormTblMainTableTrRow2TdCell1 == null) {
				
				_frmMainFormTblMainTableTrRow2TdCell1 =  new MVCViewTableCell(/* No id */ null) {
	                Controller = this ,
	                Id = "frmMainForm_tblMainTable_trRow2_tdCell1" ,
	                ParentElement = _frmMainFormTblMainTableTrRow2       };
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainTableRow2Cell1ContentElement();

				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
		}
			
		#endregion
	}
}
