/*
 * Lazily builds the confirm button of the PAA delete dialog and the hidden access-alert modal
 * dialog, with the nested table layout inside that dialog. Each Initialize method creates its
 * element only while its backing field is null, so repeated calls keep the first instance. A
 * parent method assigns its own field first and then calls its children's initializers, because
 * each child reads ParentElement from the parent's field at the moment it is created. Each child
 * is added to its parent's collection and registered through AddViewElementInstance before its
 * parent registers itself.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Builds the "Confirm" button, which posts to ConfirmDeletePAA by AJAX and then calls
		/// CloseModalDialog. ParentElement takes whatever _mdboxDeletePAAConfirmDialog holds when
		/// this runs, so the dialog should be initialized before this method.
		/// </summary>
		public virtual void InitializeDeletePAAConfirmConfirmDialogModalElement()
		{
			if (_btnDeletePAAConfirmConfirmDialogModal == null)
			{
				// One wrapper object is shared by HelpText, Title and Text, so all three show the
				// same label.
				var label = new StringValueWrapper(@"Confirm");

				_btnDeletePAAConfirmConfirmDialogModal = new MVCViewButton(@"BusinessLine.App.AnnualPurchasingPlanEdit.btnDeletePAAConfirmConfirmDialogModal")
				 {
					 Controller = this,
					 Id = @"btnDeletePAAConfirmConfirmDialogModal",
					 CssClass = @"ModalDialogBlueButton TextAlignCenter",
					 ParentElement=_mdboxDeletePAAConfirmDialog, 
					 HelpText = label,
					 Title = label,
					 Text = label
				 };
				// This branch runs only when the runtime type of Text is StringFormatValueWrapper
				// or a subclass of it. It then exposes the format values to the client as an HTML
				// data attribute.
				if(_btnDeletePAAConfirmConfirmDialogModal.Text is StringFormatValueWrapper)
				{
					var attribute = new List<object>();
					var stringvalue = _btnDeletePAAConfirmConfirmDialogModal.Text as StringFormatValueWrapper;
					// Each format value becomes a { key, value } pair with an empty key, and a
					// value whose HasValue is false becomes an empty string. The list therefore
					// keeps one entry per value, in the same order. For example, values "a" and a
					// missing one give [{key:"",value:"a"},{key:"",value:""}].
					foreach(IValueWrapper<string> value in stringvalue.Values)
					{
						attribute.Add(new {
							key = string.Empty, 
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					// The pairs are serialized through the library's HTML-attribute JSON helper
					// and stored under data-sentencevalues.
					_btnDeletePAAConfirmConfirmDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribute);
				}
				// The postback trigger is added before the close trigger, so it comes first in
				// OnClick. UseAjax and BlockForm send the request asynchronously with the form
				// blocked, and BypassFormSubmit is false, so the form is not bypassed.
				_btnDeletePAAConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger
				 {
					 AreaName = this.AreaName,
					 ControllerName = this.ControllerName,
					 BypassFormSubmit=false, 
					 ActionName = @"ConfirmDeletePAA",
					 UseAjax = true,
 					 BlockForm = true
				 });
				// InsertThisLiteralAsFirstArgument passes the this literal as the first argument
				// of CloseModalDialog.
				_btnDeletePAAConfirmConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalDialog",
					InsertThisLiteralAsFirstArgument = true
				});
				
				// Applies the service action configuration keyed
				// "AnnualPurchasingPlanEdit.ConfirmDeletePAA" to the button once its triggers are
				// in place.
				GetServiceActionConfiguration(new List<string> { @"AnnualPurchasingPlanEdit.ConfirmDeletePAA" }, _btnDeletePAAConfirmConfirmDialogModal);
				AddViewElementInstance("DeletePAAConfirmConfirmDialogModal", _btnDeletePAAConfirmConfirmDialogModal);
			}
		}
		
		/// <summary>
		/// Builds the 500 by 250 "ALERT" dialog. It does not open on its own and can be closed with
		/// Esc, by the modal close or by the title close button. The actions area gets no built-in
		/// close button, so the cancel button added below is its only action.
		/// </summary>
		public virtual void InitializeAccessDialogElement()
		{
			if (_mdboxAccessDialog == null)
			{
				var label = new StringValueWrapper(@"");
				_mdboxAccessDialog = new MVCViewModalDialog(@"BusinessLine.App.AnnualPurchasingPlanEdit.mdboxAccessDialog")
				{
					Controller = this,
					Id = @"mdboxAccessDialog",
					CssClass = @"bModal VortalModalDialogBox",
					HelpText = label,
					Title = label,
					DialogTitle = new StringValueWrapper(@"ALERT"),
					AddTitle = BooleanValueWrapper.TRUE,
					AddTitleCloseButton = BooleanValueWrapper.TRUE,
					AddActionsArea = BooleanValueWrapper.TRUE,
					AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
					AutoOpen = BooleanValueWrapper.FALSE,
					ScrollBar = BooleanValueWrapper.FALSE,
					EscClose = BooleanValueWrapper.TRUE,
					ModalClose = BooleanValueWrapper.TRUE,
					DialogHeight = new IntValueWrapper(250),
					DialogWidth = new IntValueWrapper(500)
				};
				// The collections are created only after _mdboxAccessDialog is assigned, so the
				// child initializers see a non-null parent for their ParentElement.
				_mdboxAccessDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessCancelDialogModalElement();
				_mdboxAccessDialog.ActionsAreaElements.Add(_btnAccessCancelDialogModal);
				_mdboxAccessDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessDialogAccessErrorDialogContentTableElement();
				_mdboxAccessDialog.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTable);
				// An inline display:none style keeps the dialog hidden in the page until client
				// code shows it.
				_mdboxAccessDialog.Attributes["Style"]=@"display:none";
				// Besides the registration below, the dialog is put in ViewData under
				// "mdboxAccessDialog", so a view can reach it by that key.
				ViewData[ "mdboxAccessDialog"] = _mdboxAccessDialog;
				AddViewElementInstance("AccessDialog", _mdboxAccessDialog);
			}
		}
		
		/// <summary>
		/// Creates the outer content table of the access dialog with a single row, whose parent is
		/// the dialog.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTableElement()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTable == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable",
					ParentElement=_mdboxAccessDialog, 
				};
					
				// The row initializer runs after the table field is set, because the row's
				// ParentElement is read from that field.
				_mdboxAccessDialogTblAccessErrorDialogContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessDialogAccessErrorDialogContentTablerow1Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTable.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1);
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTable", _mdboxAccessDialogTblAccessErrorDialogContentTable);
				}
		}
		
		/// <summary>
		/// Builds the outer row with two cells in order: the warning cell first, then the cell that
		/// holds the nested message table.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1Element()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1 == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1",
					ParentElement=_mdboxAccessDialogTblAccessErrorDialogContentTable, 
				};
					
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell1Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell1);
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2);
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1);
				}
		}
		/// <summary>
		/// Creates the first cell with the bWarning class and a fixed height of 150px. It gets no
		/// child elements.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell1Element()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell1 == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell1",
					CssClass = @"bWarning",
					Height = new Unit("150px"),
					ParentElement=_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1, 
				};
					
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell1", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell1);
				}
		}
		/// <summary>
		/// Creates the second cell, whose only child is the nested content table.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2Element()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2 == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2",
					ParentElement=_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1, 
				};
					
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTableElement();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable);
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2);
				}
		}
		
		/// <summary>
		/// Builds the nested table with four rows added in this order: row1, row2, rowSpace, row3.
		/// That is also their order in ChildElements. Reordering these call and Add pairs changes
		/// the rendered row order.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTableElement()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable",
					ParentElement=_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2, 
				};
					
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1);
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2);
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpaceElement();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace);
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3);
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTable", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable);
				}
		}
		
		/// <summary>
		/// Creates the first nested row with a single cell, the one named cell2. The cell
		/// initializer runs only after the row field is assigned, so the cell gets this row as its
		/// parent.
		/// </summary>
		public virtual void InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1Element()
		{
			if (_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1 == null)
			{
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"mdboxAccessDialog_tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow1",
					ParentElement=_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable, 
				};
					
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				InitializeAccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2Element();
				_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1.Cells.Add(_mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2);
				AddViewElementInstance("AccessDialogAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1", _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1);
				}
		}
	}
}
