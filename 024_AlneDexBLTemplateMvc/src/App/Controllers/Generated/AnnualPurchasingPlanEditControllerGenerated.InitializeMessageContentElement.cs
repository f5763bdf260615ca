/*
 * Builds, on first use, the view elements for an access-error message and its cancel button, and
 * for a hidden confirmation dialog about dissociating a procedure from a Planned Acquisition,
 * keeping each element in a controller field. Every Initialize method acts only while its field is
 * null. It sets Controller to this and ParentElement to another field, and ends by passing the
 * element to AddViewElementInstance under a short key. Container methods create a child
 * collection, call each child's Initialize method, then add that child's field, so one call on the
 * dialog method works down through its buttons, content table, row and cell.
 */
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Services.Contracts;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Community;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.ReferenceData.Mvc.Client;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<Models.AnnualPurchasingPlanEditModel>
	{
		
		public virtual void InitializeMessageContentElement()
		{
			// The null guard makes repeated calls do nothing, so the first instance and its
			// settings are kept; a caller must clear the field to get a fresh span.
			if (_spnMessageContent == null)
			{
				// One wrapper instance is shared by Text, HelpText and Title, so the message,
				// tooltip and title always show the same sentence.
				var _spnMessageContent_HelpTextX1 = new StringValueWrapper("You don't have permissions to access this page. Please contact the user responsible for the Platform.");
				_spnMessageContent = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnMessageContent")
				{
					Controller = this,
					Id = @"spnMessageContent",
					Text = _spnMessageContent_HelpTextX1,
					ParentElement = _mdboxAccessDialogTblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2,
					HelpText = _spnMessageContent_HelpTextX1,
					Title = _spnMessageContent_HelpTextX1,
				};
				// When the text is a format wrapper, each of its Values becomes an object with an
				// empty Key and the value, or an empty string when HasValue is false. For example,
				// values [x, unset] give [{Key:"", Value:x}, {Key:"", Value:""}], and this list is
				// stored in the data-sentencevalues attribute.
				if (_spnMessageContent.Text is StringFormatValueWrapper)
				{
					var _spnMessageContent_Text_sentenceValuesX1 = new List<object>();
					var _spnMessageContent_Text_stringFormatX1 = _spnMessageContent.Text as StringFormatValueWrapper;
					foreach (var _spnMessageContent_Text_valueX1 in _spnMessageContent_Text_stringFormatX1.Values)
					{
						_spnMessageContent_Text_sentenceValuesX1.Add(new
						{
							Key = string.Empty,
							Value = _spnMessageContent_Text_valueX1.HasValue ? _spnMessageContent_Text_valueX1.Value : string.Empty,
						});
					}
					_spnMessageContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_spnMessageContent_Text_sentenceValuesX1);
				}
				// Registration comes last, after the attribute is set, so the instance passed
				// under the key "MessageContent" is already fully configured.
				AddViewElementInstance("MessageContent", _spnMessageContent);
			}
		}
		
		public virtual void InitializeAccessCancelDialogModalElement()
		{
			// As with the span, a second call leaves the existing button and its click triggers
			// untouched, so triggers are never added twice.
			if (_btnAccessCancelDialogModal == null)
			{
				var _btnAccessCancelDialogModal_HelpTextX1 = new StringValueWrapper("Cancel");
				_btnAccessCancelDialogModal = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnAccessCancelDialogModal")
				{
					Controller = this,
					Id = @"btnAccessCancelDialogModal",
					CssClass = @"VortalBlueButton3 HeaderUnderline TextAlignCenter",
					Text = _btnAccessCancelDialogModal_HelpTextX1,
					ParentElement = _mdboxAccessDialog,
					HelpText = _btnAccessCancelDialogModal_HelpTextX1,
					Title = _btnAccessCancelDialogModal_HelpTextX1,
				};
				if (_btnAccessCancelDialogModal.Text is StringFormatValueWrapper)
				{
					var _btnAccessCancelDialogModal_Text_sentenceValuesX1 = new List<object>();
					var _btnAccessCancelDialogModal_Text_stringFormatX1 = _btnAccessCancelDialogModal.Text as StringFormatValueWrapper;
					foreach (var _btnAccessCancelDialogModal_Text_valueX1 in _btnAccessCancelDialogModal_Text_stringFormatX1.Values)
					{
						_btnAccessCancelDialogModal_Text_sentenceValuesX1.Add(new
						{
							Key = string.Empty,
							Value = _btnAccessCancelDialogModal_Text_valueX1.HasValue ? _btnAccessCancelDialogModal_Text_valueX1.Value : string.Empty,
						});
					}
					_btnAccessCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnAccessCancelDialogModal_Text_sentenceValuesX1);
				}
				// Triggers are added in order, so the list holds the client-side CloseModalDialog
				// call, with the button passed as its first argument, ahead of the server
				// postback.
				_btnAccessCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"CloseModalDialog",
					InsertThisLiteralAsFirstArgument = true,
				});
				// The postback goes to CancelAccessDialogModalAction on this controller's own area
				// and controller names. It runs over Ajax with the form blocked and still submits
				// the form, because BypassFormSubmit is false.
				_btnAccessCancelDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = @"CancelAccessDialogModalAction",
					UseAjax = true,
					BlockForm = true,
				});
				// This call receives the fully qualified action name together with the button,
				// after both triggers have been attached.
				GetServiceActionConfiguration(new string[]
				{
					@"AnnualPurchasingPlanEdit.CancelAccessDialogModalAction",
				}, _btnAccessCancelDialogModal);
				AddViewElementInstance("AccessCancelDialogModal", _btnAccessCancelDialogModal);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialogElement()
		{
			if (_mdboxConfirmDelProcDialog == null)
			{
				// An empty wrapper is shared by HelpText and Title, so the dialog has no tooltip;
				// its visible heading comes from DialogTitle instead.
				var _mdboxConfirmDelProcDialog_HelpTextX1 = new StringValueWrapper("");
				_mdboxConfirmDelProcDialog = new MVCViewModalDialog("BusinessLine.App.AnnualPurchasingPlanEdit.mdboxConfirmDelProcDialog")
				{
					Controller = this,
					Id = @"mdboxConfirmDelProcDialog",
					CssClass = @"bModal VortalModalDialogBox",
					DialogTitle = new StringValueWrapper(@"Confirmation Message"),
					HelpText = _mdboxConfirmDelProcDialog_HelpTextX1,
					Title = _mdboxConfirmDelProcDialog_HelpTextX1,
					AddTitle = BooleanValueWrapper.TRUE,
					AddTitleCloseButton = BooleanValueWrapper.TRUE,
					AddActionsArea = BooleanValueWrapper.TRUE,
					AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
					AutoOpen = BooleanValueWrapper.FALSE,
					ScrollBar = BooleanValueWrapper.FALSE,
					EscClose = BooleanValueWrapper.TRUE,
					ModalClose = BooleanValueWrapper.TRUE,
					DialogHeight = new IntValueWrapper(230),
					DialogWidth = new IntValueWrapper(500),
				};
				// The dialog field is already assigned at this point, and that order matters
				// because the child methods read it as their ParentElement. Each Initialize call
				// must set its field before the Add that follows, otherwise the collection gets
				// whatever the field holds, which may be null.
				_mdboxConfirmDelProcDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConfirmDelProcCancelDialogModalElement();
				// The action area holds the cancel button first and then the confirm button. No
				// built-in close button is added there, because AddActionsAreaCloseBtn is false.
				_mdboxConfirmDelProcDialog.ActionsAreaElements.Add(_btnConfirmDelProcCancelDialogModal);
				InitializeConfirmDelProcConfirmDialogModalElement();
				_mdboxConfirmDelProcDialog.ActionsAreaElements.Add(_btnConfirmDelProcConfirmDialogModal);
				_mdboxConfirmDelProcDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConfirmDelProcDialogmodalContentTableElement();
				_mdboxConfirmDelProcDialog.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTable);
				_mdboxConfirmDelProcDialog.Attributes["Style"] = @"display:none";
				// Besides registration, the dialog is stored in ViewData under its Id so a view
				// can reach it by that name.
				ViewData["mdboxConfirmDelProcDialog"] = _mdboxConfirmDelProcDialog;
				AddViewElementInstance("ConfirmDelProcDialog", _mdboxConfirmDelProcDialog);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialogmodalContentTableElement()
		{
			if (_mdboxConfirmDelProcDialogTblmodalContentTable == null)
			{
				// The table spans the full dialog width and hangs under the dialog field, so it
				// must be built after the dialog field is assigned.
				_mdboxConfirmDelProcDialogTblmodalContentTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"mdboxConfirmDelProcDialog_tblmodalContentTable",
					Width = new Unit("100%"),
					ParentElement = _mdboxConfirmDelProcDialog
				};
				_mdboxConfirmDelProcDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1
				// The table has exactly one row; the row method reads the table field as its
				// parent, which is why the table is assigned first.
				InitializeConfirmDelProcDialogmodalContentTablerow1Element();
				_mdboxConfirmDelProcDialogTblmodalContentTable.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1);
				#endregion
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTable", _mdboxConfirmDelProcDialogTblmodalContentTable);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1Element()
		{
			if (_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1 == null)
			{
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1",
					ParentElement = _mdboxConfirmDelProcDialogTblmodalContentTable
				};
				// The row keeps its children in Cells, a cell collection, rather than in
				// ChildElements.
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1cell1
				InitializeConfirmDelProcDialogmodalContentTablerow1cell1Element();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1);
				#endregion
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1cell1Element()
		{
			if (_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1 == null)
			{
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1_tdcell1",
					CssClass = @"bWarning",
					ParentElement = _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1
				};
				// Children are added in this order: top label, two breaklines, middle label, two
				// breaklines, bottom label. Each label is therefore separated from the next by a
				// pair of line breaks, and reordering these blocks changes the rendered layout.
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				#region _mdboxConfirmDelProcDialoglblTop
				InitializeConfirmDelProcDialoglblTopElement();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblConfirmDelProcDialoglblTop);
				#endregion
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1cell1BL1
				InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL1Element();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
				#endregion
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1cell1BL2
				InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL2Element();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2);
				#endregion
				#region _mdboxConfirmDelProcDialoglblMiddle
				InitializeConfirmDelProcDialoglblMiddleElement();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblConfirmDelProcDialoglblMiddle);
				#endregion
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1cell1BL3
				InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL3Element();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
				#endregion
				#region _mdboxConfirmDelProcDialogTblmodalContentTablerow1cell1BL4
				InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL4Element();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
				#endregion
				#region _mdboxConfirmDelProcDialoglblBottom
				InitializeConfirmDelProcDialoglblBottomElement();
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_lblConfirmDelProcDialoglblBottom);
				#endregion
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1cell1", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialoglblTopElement()
		{
			// The label's text, help text and title come from one wrapper, and its parent is the
			// cell, so this must run after the cell field is assigned.
			if (_lblConfirmDelProcDialoglblTop == null)
			{
				var _lblConfirmDelProcDialoglblTop_HelpTextX1 = new StringValueWrapper("The procedure is being dissociated from the Planned Acquisition!");
				_lblConfirmDelProcDialoglblTop = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEdit.lblConfirmDelProcDialoglblTop")
				{
					Controller = this,
					Id = @"lblConfirmDelProcDialoglblTop",
					ParentElement = _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1,
					HelpText = _lblConfirmDelProcDialoglblTop_HelpTextX1,
					Title = _lblConfirmDelProcDialoglblTop_HelpTextX1,
					Text = _lblConfirmDelProcDialoglblTop_HelpTextX1,
				};
				// This is the same sentence-values step as for the span: when the text is a format
				// wrapper, its values are written to data-sentencevalues, with unset values given
				// as empty strings.
				if (_lblConfirmDelProcDialoglblTop.Text is StringFormatValueWrapper)
				{
					var _lblConfirmDelProcDialoglblTop_Text_sentenceValuesX1 = new List<object>();
					var _lblConfirmDelProcDialoglblTop_Text_stringFormatX1 = _lblConfirmDelProcDialoglblTop.Text as StringFormatValueWrapper;
					foreach (var _lblConfirmDelProcDialoglblTop_Text_valueX1 in _lblConfirmDelProcDialoglblTop_Text_stringFormatX1.Values)
					{
						_lblConfirmDelProcDialoglblTop_Text_sentenceValuesX1.Add(new
						{
							Key = string.Empty,
							Value = _lblConfirmDelProcDialoglblTop_Text_valueX1.HasValue ? _lblConfirmDelProcDialoglblTop_Text_valueX1.Value : string.Empty,
						});
					}
					_lblConfirmDelProcDialoglblTop.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblConfirmDelProcDialoglblTop_Text_sentenceValuesX1);
				}
				AddViewElementInstance("ConfirmDelProcDialoglblTop", _lblConfirmDelProcDialoglblTop);
			}
		}
		
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL1Element()
		{
			if (_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 == null)
			{
				// The breakline carries no text; its Id joins the dialog, table, row and cell Ids
				// with underscores, which keeps it distinct from the other breaklines in the same
				// cell.
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL1 = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1_tdcell1_brkBL1",
					ParentElement = _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1
				};
				// It is registered under its own key, even though it only adds spacing between the
				// labels.
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1cell1BL1", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL1);
			}
		}
	}
}
