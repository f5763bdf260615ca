/*
 * Builds part of the view-element tree for the supplier annual purchasing plan search form: a
 * toolbar row, a title row and a search row, each holding one cell with its content. Each
 * Initialize method creates its element only while its backing field is null, so a second call
 * does nothing. Each one sets the element's Id and ParentElement, creates its child collection,
 * calls the child's Initialize method and then adds the child's field. Calling a row method
 * therefore builds its whole subtree. ParentElement is read from fields when the call runs, so
 * _frmMainFormTblMainTable must be assigned before any row method runs, or the rows get a null
 * parent.
 */
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Routing;
using System.Net.Security;
using System.ServiceModel.Configuration;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Business.Extensions;
using Fenlalio.CommonLibrary.Business.Operations;
using Fenlalio.CommonLibrary.Business.Operations.Responses;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntityMetaModels;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Extensions.TypeInstantiators;
using Fenlalio.CommonLibrary.Extensions.ValueConverters;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Injection;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Operations;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.Sorters;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Utils.IO;
using Fenlalio.CommonLibrary.Utils.Reflection;
using Fenlalio.CommonLibrary.Utils.Serialization;
using Fenlalio.CommonLibrary.Utils.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.APIResponses;
using Fenlalio.CommonLibrary.MvcLib.Auxiliary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Auxiliary;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Templates.Base;
using Fenlalio.CommonLibrary.Serialization.Json;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		public virtual void InitializeMainFormMainTableRowToolbarElement() 
		{
			if (_frmMainFormTblMainTableTrRowToolbar == null)
			{
				// The row field is assigned before the cell initializer is called, so the cell's
				// ParentElement, read from this field, points at the new row rather than null.
				var element = 
				_frmMainFormTblMainTableTrRowToolbar =
				new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowToolbar",
					ParentElement = _frmMainFormTblMainTable
				};
			
				// The collection must exist before the Add below, which is why it is created ahead
				// of the cell initializer.
				_frmMainFormTblMainTableTrRowToolbar.Cells = new MVCViewTableCellCollection();
			
				// If the cell was already built by an earlier direct call, this returns at once,
				// but the field still holds that cell, so the Add below reuses it.
				InitializeMainFormMainTableRowToolbarCell1Element();
				
				_frmMainFormTblMainTableTrRowToolbar.Cells.Add(_frmMainFormTblMainTableTrRowToolbarTdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRowToolbarCell1Element() 
		{
			if (_frmMainFormTblMainTableTrRowToolbarTdCell1 == null)
			{
				var element = 
				_frmMainFormTblMainTableTrRowToolbarTdCell1 =
				new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowToolbar_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRowToolbar
				};
			
				_frmMainFormTblMainTableTrRowToolbarTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeToolBarElement();
				
				_frmMainFormTblMainTableTrRowToolbarTdCell1.ChildElements.Add(_tbToolBar);
			}
		}
		public virtual void InitializeToolBarElement() 
		{
			if (_tbToolBar == null)
			{
				// Selected is a delegate, so GetToolBarSelectedItem runs each time the widget asks
				// for the current item, not here. DefaultSelected is Back. TranslatedTextFunction
				// ignores the folder name and wraps the label as it is.
				var element = 
				_tbToolBar =
				new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRowToolbarTdCell1,
					DefaultSelected = ToolBarEnum.Back,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
				};
			
				// Left elements hold the back link and right elements hold the close button, so
				// both collections must be created before their Adds.
				_tbToolBar.LeftElements = new MVCViewElementCollection();
			
				InitializeToolBarBackElement();
				
				_tbToolBar.LeftElements.Add(_tbToolBarLnkBack);
				
				// When the browser history has one entry there is no earlier page, so the script
				// hides the back link. It finds the link by the id "tbToolBar_lnkBack", which must
				// match the Id set in InitializeToolBarBackElement, or the link is never hidden.
				_tbToolBar.Instructions.Add(
					new MVCViewLiteralElement()
					{
						Content = @"<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
					}
				);
				_tbToolBar.RightElements = new MVCViewElementCollection();
			
				InitializeToolBarClosePopUpElement();
				
				_tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

				// The hook runs after both sides are filled, so an override sees the complete
				// toolbar and can change or add to it.
				OnPageToolBarInitialize(_tbToolBar);
			}
		}
		public virtual void InitializeToolBarClosePopUpElement() 
		{
			if (_tbToolBarBtnClosePopUp == null)
			{
				var helpText = new StringValueWrapper(@"Close");
				var element = 
				_tbToolBarBtnClosePopUp =
				new MVCViewButton("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty Name and its value, or an empty string when it
				// has none. For two values where the second has none, the attribute holds
				// [{Name:"",Value:v1},{Name:"",Value:""}] in value order.
				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var valueWrapperList = new List<object>();
					var valueWrapper = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(var currentValueWrapper in valueWrapper.Values)
					{
						valueWrapperList.Add(new { Name = string.Empty, Value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty});
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperList);
				}
					
				// Clicking calls the client-side function CloseModalSupportView; no server request
				// is set up here.
				_tbToolBarBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = @"CloseModalSupportView"
					}
				);
			}
		}
		public virtual void InitializeToolBarBackElement() 
		{
			if (_tbToolBarLnkBack == null)
			{
				var helpText = new StringValueWrapper(@"Cancel");
				// The link is never opened in a new window because the delegate always returns
				// false. The same "Cancel" text serves as help text, tooltip title and visible
				// text.
				var element = 
				_tbToolBarLnkBack =
				new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.nullCancel")
				{
					Controller = this,
					Id = "tbToolBar_lnkBack",
					CssClass = @"LinkBack",
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				
				// Builds the same data-sentencevalues attribute as for the close button, here only
				// when the link text is a format wrapper.
				if (_tbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var valueWrapperList = new List<object>();
					var valueWrapper = _tbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach(var currentValueWrapper in valueWrapper.Values)
					{
						valueWrapperList.Add(new { Name = string.Empty, Value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty});
					}
					_tbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperList);
				}
					
				// Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// needs it, not while the element is built. That lets it use the model of the
				// current request.
				_tbToolBarLnkBack.OnClick.Add(
					new MVCViewElementRedirectToRefererTrigger
					{
						Controller = this,
						Referer = () => { return Model.PreviousContextUrl; }
					}
				);
			}
		}
		public virtual void InitializeMainFormMainTableRowTitleElement() 
		{
			if (_frmMainFormTblMainTableTrRowTitle == null)
			{
				// The title row follows the same order as the toolbar row: assign the field,
				// create cells, build the cell, then add it.
				var element = 
				_frmMainFormTblMainTableTrRowTitle =
				new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowTitle",
					ParentElement = _frmMainFormTblMainTable
				};
			
				_frmMainFormTblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();
			
				InitializeMainFormMainTableRowTitleC1Element();
				
				_frmMainFormTblMainTableTrRowTitle.Cells.Add(_frmMainFormTblMainTableTrRowTitleTdC1);
			}
		}
		public virtual void InitializeMainFormMainTableRowTitleC1Element() 
		{
			if (_frmMainFormTblMainTableTrRowTitleTdC1 == null)
			{
				// The cell is assigned before InitializePageTitleElement runs, so the title's
				// ParentElement refers to this cell.
				var element = 
				_frmMainFormTblMainTableTrRowTitleTdC1 =
				new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRowTitle_tdC1",
					ParentElement = _frmMainFormTblMainTableTrRowTitle
				};
			
				_frmMainFormTblMainTableTrRowTitleTdC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializePageTitleElement();
				
				_frmMainFormTblMainTableTrRowTitleTdC1.ChildElements.Add(_spnPageTitle);
			}
		}
		public virtual void InitializePageTitleElement() 
		{
			if (_spnPageTitle == null)
			{
				var helpText = new StringValueWrapper(@"Search for Annual Purchasing Plan");
				// The title is built with a fixed text used for HelpText, Title and Text. The code
				// passed to the constructor is different from the Id.
				var element = 
				_spnPageTitle =
				new MVCViewPageTitle("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnPageTitle")
				{
					Controller = this,
					Id = "spnPageTitle",
					ParentElement = _frmMainFormTblMainTableTrRowTitleTdC1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				
				// Adds the data-sentencevalues attribute only when the title text is a
				// StringFormatValueWrapper, with one entry per format value.
				if (_spnPageTitle.Text is StringFormatValueWrapper)
				{
					var valueWrapperList = new List<object>();
					var valueWrapper = _spnPageTitle.Text as StringFormatValueWrapper;
					foreach(var currentValueWrapper in valueWrapper.Values)
					{
						valueWrapperList.Add(new { Name = string.Empty, Value = currentValueWrapper.HasValue ? currentValueWrapper.Value : string.Empty});
					}
					_spnPageTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueWrapperList);
				}
					
			}
		}
		public virtual void InitializeRowSearchElement() 
		{
			if (_trRowSearch == null)
			{
				// The search row is also parented to _frmMainFormTblMainTable, so it is a sibling
				// of the toolbar and title rows.
				var element = 
				_trRowSearch =
				new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowSearch",
					ParentElement = _frmMainFormTblMainTable
				};
			
				_trRowSearch.Cells = new MVCViewTableCellCollection();
			
				InitializeRowSearchCell1Element();
				
				_trRowSearch.Cells.Add(_trRowSearchTdCell1);
			}
		}
		public virtual void InitializeRowSearchCell1Element() 
		{
			if (_trRowSearchTdCell1 == null)
			{
				// The field is assigned before InitializeSearchFieldsElement runs, so the
				// fieldset's ParentElement is this cell.
				var element = 
				_trRowSearchTdCell1 =
				new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowSearch_tdCell1",
					ParentElement = _trRowSearch
				};
			
				_trRowSearchTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeSearchFieldsElement();
				
				_trRowSearchTdCell1.ChildElements.Add(_fdsSearchFields);
			}
		}
		public virtual void InitializeSearchFieldsElement() 
		{
			if (_fdsSearchFields == null)
			{
				var helpText = new StringValueWrapper(@"Search for Annual Purchasing Plan");
				// The same text serves as help text, title and legend. SentenceCode is set
				// separately from the constructor code and carries its own key.
				var element = 
				_fdsSearchFields =
				new MVCViewFieldSet("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.fdsSearchFields")
				{
					Controller = this,
					Id = "fdsSearchFields",
					ParentElement = _trRowSearchTdCell1,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = @"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.fdsSearchFields.ScreenElementHelpText"
				};
			
				// ChildElements is created before the table initializer is called, because the Add
				// that follows needs the collection.
				_fdsSearchFields.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The fieldset field is already assigned at this point, so anything built here
				// that reads _fdsSearchFields sees this fieldset; the resulting
				// _tblSearchFieldsTable is added below.
				InitializeSearchFieldsTableElement();
				
				_fdsSearchFields.ChildElements.Add(_tblSearchFieldsTable);
			}
		}
	}
}
