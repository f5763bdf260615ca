/*
 * Builds, on demand, part of the evaluation sheet management page's view tree: the top row's first
 * cell with its folder toolbar, and the middle row down to the form table. Each Initialize method
 * creates its element only while the backing field is still null. It then sets the controller, id
 * and parent, calls the initializers of its children and adds the fields they filled to its own
 * child collection, so the tree is built top-down. ParentElement is read from the enclosing
 * element's field when the child is created, so if the outer initializer has not assigned that
 * field yet, the parent link stays null. Several values are wrapped in delegates and read from
 * Model when used, while others are copied from Model once, during initialization.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.ViewElements.Elements;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Web.Http;
using Fenlalio.CommonLibrary.CommonEnum;
using System.Security.Policy;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.MetaModel;
using System.ServiceModel.Diagnostics;
using System.Runtime.Remoting;
using Fenlalio.ReferenceData.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetManagementControllerGenerated: BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{
		
		/// <summary>
		/// The null check makes a second call return without rebuilding the cell or adding the
		/// toolbar to it a second time.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
				this._tblMainTableTrRowTopTdCell1.Controller = this;
				this._tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
				this._tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
				this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below, because Add reads the field that this call
				// assigns; called later, it would add null to the cell.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	
		/// <summary>
		/// Configures the folder toolbar: selection state, two folders, a back link on the left and
		/// a close button on the right, then hands it to the page toolbar hook.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.Back;
				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called each time
				// the selection is read rather than once here.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = delegate ()
				{
					return GetPerpectiveFoldersSelectedItem();
				}
				;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedEvaluationSheets";
				// Unlike Selected, this is copied once from the model as it stands now. If
				// Model.SelectedFolder holds a folder named "AllEvaluationSheets", that name is
				// stored; if it has no value, null is stored.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue? Model.SelectedFolder.Value.Name.Value: null;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
				// Ignores folderName and returns the label unchanged, so the second folder is
				// shown as "All Evaluation" whatever its sentence code.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = delegate (string folderName,string folderLabel)
				{
					return new StringValueWrapper(folderLabel);
				}
				;
				// The Name of this first folder matches DefaultSelectedFolderName above; both
				// folders share FolderCode "Folder" and differ by Name, Label and SentenceCode.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add( new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(){FolderCode=@"Folder",Name=@"LastModifiedEvaluationSheets",Label=@"Last Modified Evaluation",SentenceCode=@"BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedEvaluationSheets"});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add( new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(){FolderCode=@"Folder",Name=@"AllEvaluationSheets",Label=@"All Evaluation",SentenceCode=@"BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllEvaluationSheets"});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// The back link is created first so that the field added to LeftElements on the
				// next line is set.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Inline client script that hides the back link when the browser history holds
				// only one entry. The selector must match the Id given to the link in
				// InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add( new MVCViewLiteralElement(){Content=@"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last, so the hook receives the toolbar with its folders, left and right
				// elements and instructions already in place.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	
		/// <summary>
		/// Creates the close button placed on the toolbar's right side.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// A single wrapper instance serves as help text, title and visible text.
				StringValueWrapper tempVar5527 = new StringValueWrapper("Close");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// Evaluated lazily. The button shows when the model says the view is displayed as
				// a popup, or when this controller is a support controller, even if the view is
				// not a popup.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible =  new DelegateValueWrapper<bool?>(delegate ()
				{
					return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
				}
				);
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = tempVar5527;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = tempVar5527;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = tempVar5527;
				// When the text is a format wrapper, each of its values is serialized into the
				// data-sentencevalues attribute with an empty sentence; a value with no content
				// becomes an empty string.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<System.Object> values = new List<System.Object>();
					StringFormatValueWrapper sValue = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueTmp in sValue.Values)
					{
						values.Add( new {sentence=string.Empty,value=(valueTmp.HasValue? valueTmp.Value: string.Empty)});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
				}
				// The click runs the client-side CloseModalSupportView function instead of posting
				// to the server.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalSupportView"});
			}
		}
	
		/// <summary>
		/// Creates the back link placed on the toolbar's left side; the script added in the toolbar
		/// initializer targets it by its Id.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper tempVar5528 = new StringValueWrapper("Back");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink(@"BusinessLine.Tendering.EvaluationSheetManagement.nullBrowser");
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Controller = this;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.CssClass = "LinkBack";
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.HelpText = tempVar5528;
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Title = tempVar5528;
				// The visible text is a builder wrapper with a single "Back" part, a separate
				// object from the plain wrapper used for HelpText and Title.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text = new StringBuilderValueWrapper(){Values=new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{ new StringValueWrapper("Back")})}
				;
				// Wrapped in a delegate that returns false, so the back link never opens a new
				// window.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OpenInNewWindow =  new DelegateValueWrapper<bool>(delegate ()
				{
					return false;
				}
				);
				// Same serialization of format values into data-sentencevalues as for the close
				// button.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<System.Object> values = new List<System.Object>();
					StringFormatValueWrapper sValue = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> valueTmp in sValue.Values)
					{
						values.Add( new {sentence=string.Empty,value=(valueTmp.HasValue? valueTmp.Value: string.Empty)});
					}
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
				}
				// Redirects to Model.PreviousContextUrl. Because the referer is a delegate, the
				// URL is read when the trigger uses it, not when the link is built.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add( new MVCViewElementRedirectToRefererTrigger(){Controller=this,Referer= delegate ()
				{
					return Model.PreviousContextUrl;
				}
				});
			}
		}
	
		/// <summary>
		/// Creates the middle row of the main table. The row holds cells in Cells, not
		/// ChildElements like the cells and tables.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new MVCViewTableRow();
				this._tblMainTableTrRowMiddle.Controller = this;
				this._tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
				this._tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
				this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				// Initializes the single cell before adding it, for the same reason as in the top
				// row.
				InitializeMainTableRowMiddleCell1Element();
				this._tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}
	
		/// <summary>
		/// Creates the middle row's only cell, which holds the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell();
				this._tblMainTableTrRowMiddleTdCell1.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
				this._tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
				this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
	
		/// <summary>
		/// Creates the form table with the CSS class "Form".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable();
				this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
				this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
				this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = _tblMainTableTrRowMiddleTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of these initialize-and-add pairs fixes the row order: widget row,
				// separator, title row, search text row, grid row, separator.
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
	}
}
