/*
 * Builds the view-element tree for the evaluation system edit page: three action buttons
 * (download, sign, change) for each row of a report document grid, and the main form with its
 * table, first row, cell and toolbar. The main-form methods create each element once, guarded by a
 * null check on its backing field. Each parent calls its child's initializer before adding that
 * field to its own collection, so the order of calls sets the order of children. The finished form
 * is put into ViewData under "frmMainForm". The row-button methods instead build and return a new
 * button on every call, with an Id suffixed by the row index.
 */
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attribute;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters.ItemAddHandler;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Arguments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.CommonService.ResultMessage;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		
		/// <summary>
		/// Builds the download button for one report row, with fDActionsColColumn as its parent.
		/// The row index keeps Ids distinct across rows, so row 3 gets "btnDownloadGen_3". A click
		/// posts back by Ajax to DownloadReport on this controller's own area and controller, and
		/// the form is blocked while the request runs.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeDownloadGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fDActionsColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, global::System.Int32 rowIdxReportDocument)
		{
			// One wrapper instance serves as HelpText, Title and Text, so all three show the same
			// string.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper downloadGenProgressTltTextText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download");
			// The left operand of ?? is the null literal, so the newly constructed button is
			// always the value assigned.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnDownloadGen = null ?? new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnDownloadGen@")
			{
				Controller = this,
				Id = string.Format("btnDownloadGen_{0}",rowIdxReportDocument),
				ParentElement = fDActionsColColumn,
				HelpText = downloadGenProgressTltTextText,
				Title = downloadGenProgressTltTextText,
				Text = downloadGenProgressTltTextText,
				OnClick = 
				{
				   new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
					{
						AreaName = this.AreaName,
						ControllerName = this.ControllerName,
						BypassFormSubmit = false,
						ActionName = "DownloadReport",
						UseAjax = true,						
						BlockForm = true					
					}
				}
			};
			// This block runs only when the button text is a StringFormatValueWrapper. It then
			// writes each format value, as an object with Locale and Value, into a JSON
			// data-sentencevalues HTML attribute.
			if (btnDownloadGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var textWrapper = btnDownloadGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in textWrapper.Values)
				{
					// A value with no HasValue becomes an empty string rather than being skipped.
					// The list therefore keeps one entry per format value, in the same order; for
					// example, values (null, "x") give entries with Value "" and "x".
					sentenceValues.Add(new { Locale = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				btnDownloadGen.Attributes.Add("data-sentencevalues", global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
			}
			// Hands the button and the EvaluationSystemEdit.DownloadReport action name to the base
			// controller's service action configuration before the button is returned.
			base.GetServiceActionConfiguration(new string[] {
						"EvaluationSystemEdit.DownloadReport"
					}, btnDownloadGen);					
			return btnDownloadGen;
		}
		/// <summary>
		/// Builds the sign button for one report row. A click opens a 750 by 550 popup window named
		/// "Sign" that is resizable and has scroll bars. The popup runs MultiSignatureInclude2 on
		/// DocumentUploader in the Documents area and is given the row's document id and the page's
		/// signature type. Its callback URL targets OnDocumentsSigned on EvaluationSystemEdit,
		/// built from this model's key.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeSignGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fDActionsColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, global::System.Int32 rowIdxReportDocument)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper signGenProgressTltTextText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sign");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnSignGen = null ?? new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnSignGen@")
			{
				Controller = this,
				Id = string.Format("btnSignGen_{0}",rowIdxReportDocument),
				ParentElement = fDActionsColColumn,
				HelpText = signGenProgressTltTextText,
				Title = signGenProgressTltTextText,
				Text = signGenProgressTltTextText,
				OnClick = 
				{
				   new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
					{							
					    AreaName = "Documents",
					    ControllerName = "DocumentUploader",
					    ActionName = "MultiSignatureInclude2",					
					    PopupWindowName = "Sign",
					    PopupWidth = 750,
					    PopupHeight = 550,					
					    ShowScrollBars = true,					
					    PopupResizable = true,					
					    Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
					    new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {  
					      new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						    {
						       // Reads item.Value.Id while the button is being built, so item and
						       // item.Value must be non-null, or this method throws.
						       Name = "documentIds",
						       Value = item.Value.Id
						    },
					      new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						    {
						       // The signature type is read from the model when the button is
						       // built, not when it is clicked. Model and Model.ModelKey must also
						       // be set, because the callback URL uses ModelKey.Value.
						       Name = "signatureType",
						       Value = this.Model.SignatureType
						    },}),
					    CallBackUrl =  global::Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value,AREA_NAME,"EvaluationSystemEdit","OnDocumentsSigned",false),				    				    
					}
				}
			};
			if (btnSignGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var textWrapper = btnSignGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in textWrapper.Values)
				{
					sentenceValues.Add(new { Locale = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				btnSignGen.Attributes.Add("data-sentencevalues", global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
			}
			// The service action name given here is the DocumentUploader popup action, not an
			// EvaluationSystemEdit action, which matches where the click goes.
			base.GetServiceActionConfiguration(new string[] {
						"DocumentUploader.MultiSignatureInclude2"
					}, btnSignGen);					
			return btnSignGen;
		}
		/// <summary>
		/// Builds the change button for one report row. A click opens the
		/// SelectEvaluationPRTLookupModal dialog, which hosts the Index action of
		/// SelectEvaluationPRTLookupSupport in this area inside an iframe with scroll bars. The Esc
		/// key does not close the dialog, but ModalClose is set. Unlike the download and sign
		/// buttons, this method makes no GetServiceActionConfiguration call.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton InitializeChangeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fDActionsColColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, global::System.Int32 rowIdxReportDocument)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper changeGenProgressTltTextText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change");
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnChangeGen = null ?? new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnChangeGen@")
			{
				Controller = this,
				Id = string.Format("btnChangeGen_{0}",rowIdxReportDocument),
				ParentElement = fDActionsColColumn,
				HelpText = changeGenProgressTltTextText,
				Title = changeGenProgressTltTextText,
				Text = changeGenProgressTltTextText,
				OnClick = 
				{
				new  Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger()
					{
						ModalDialogId = "SelectEvaluationPRTLookupModal",
						ScrollBar = false,
						EscClose = false,
						ModalClose = true,
						ShowTitle = true,
						IframeScrollBar = true,
						AreaName = AREA_NAME,
						ControllerName = "SelectEvaluationPRTLookupSupport",
						ActionName = "Index"
					}
				}
			};
			if (btnChangeGen.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var textWrapper = btnChangeGen.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var value in textWrapper.Values)
				{
					sentenceValues.Add(new { Locale = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				btnChangeGen.Attributes.Add("data-sentencevalues", global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues));
			}
			return btnChangeGen;
		}
		/// <summary>
		/// Creates the root form on the first call only; later calls leave the existing form and
		/// ViewData unchanged.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",					
				};
				// The collection must exist before Add. The table initializer runs first so that
				// _frmMainFormTblMainTable is filled in before it is added; a table built by an
				// earlier direct call is reused as is.
				_frmMainForm.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				
				ViewData["frmMainForm"]=_frmMainForm;				
			}
		}
		/// <summary>
		/// Builds the form-container table with rows 1, 2 and 3 in that order. ParentElement is
		/// copied from _frmMainForm at creation time, so calling this before
		/// InitializeMainFormElement leaves the table with a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement()
		{
			if (_frmMainFormTblMainTable == null)
			{
				_frmMainFormTblMainTable = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable",					
					CssClass = @"FormContainer",					
					ParentElement = _frmMainForm,					
				};
				_frmMainFormTblMainTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// Each row initializer must run before its field is added, otherwise a null entry
				// would go into the collection. The order of these pairs sets the order of the
				// rows.
				this.InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				this.InitializeMainFormMainTableRow2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				this.InitializeMainFormMainTableRow3Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
			}
		}
		/// <summary>
		/// Row 1 holds its content in Cells rather than ChildElements; it has a single cell, and
		/// that cell holds the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Element()
		{
			if (_frmMainFormTblMainTableTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1",					
					ParentElement = _frmMainFormTblMainTable,					
				};
				_frmMainFormTblMainTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// As with the row, ParentElement is taken from the row field as it stands at this moment.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow1TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1",					
					ParentElement = _frmMainFormTblMainTableTrRow1,					
				};
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}
		/// <summary>
		/// Builds the page toolbar, typed by ToolBarEnum, with DorviFenButton as the default
		/// selection. Selected is a lambda, so GetToolBarSelectedItem is called whenever the
		/// toolbar reads it, not now. TranslatedTextFunction ignores folderName and wraps
		/// folderLabel unchanged.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",					
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.DorviFenButton,
					Selected = () => this.GetToolBarSelectedItem(), 
					ReleaseName = "EvaluationManagement", 
					TranslatedTextFunction = (folderName, folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel),					
				};
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				// The back button is the only left-hand element.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
				// This inline script hides the back button when browser history has a single
				// entry. Its selector repeats the back button's Id by hand, so renaming either the
				// toolbar Id or the button Id silently stops the hide.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement()
				{
					Content="<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack').hide(); </script>"
				});
				// The right-hand elements are added in the following order: previous step, save as
				// new, validate, create, update, DorviFen and close popup. Each initializer runs
				// just before its field is added.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				this.InitializePreviousStepButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
				this.InitializeSaveAsNewElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveAsNew);
				this.InitializeValidateElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnValidate);
				this.InitializeCreateButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCreateButton);
				this.InitializeUpdateElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdate);
				this.InitializeDorviFenButtonElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
				this.InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// The hook is called last, so an override sees the toolbar with all of its left
				// and right elements and the script already in place.
				this.OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}
	}
}
