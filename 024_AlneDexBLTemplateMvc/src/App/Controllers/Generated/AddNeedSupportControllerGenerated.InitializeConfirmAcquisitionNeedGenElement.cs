/*
 * Lazily builds view elements for the need-support page: a confirm button that saves the need, and
 * a hidden validation-confirmation dialog laid out as dialog, table, row, cell, scrolling div,
 * then a label, a literal and further children. Each Initialize method does nothing if its field
 * is already set. Otherwise it creates the element, points ParentElement at the parent's field,
 * calls the child initializers and appends what they store, then registers the element by name
 * with AddViewElementInstance. Parents assign their own field before calling down, so each child
 * sees a non-null parent in the dialog chain. Elements whose Text is a StringFormatValueWrapper
 * also get their format values written as JSON into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Builds the confirm button once and wires its click to the SaveNeed action.
		/// </summary>
		public virtual void InitializeConfirmAcquisitionNeedGenElement()
		{
			// The null guard makes repeated calls no-ops, so the button, its click trigger and its
			// registration are added only once per controller instance.
			if(_btnConfirmAcquisitionNeedGen == null)
			{
				// One wrapper backs HelpText, Title and Text, so the tooltip, title and caption
				// all show the same resource string.
				var confirmAcquisitionNeedGenHelpText = new StringValueWrapper(AddNeedSupportResource.Post_BtnConfirmAcquisitionNeedGenHelpText_Label);
				
				// IsVisible is a delegate read whenever visibility is asked for, not a value fixed
				// here. It unwraps two Value levels, so the model flag and its inner nullable must
				// both be set at that time.
				_btnConfirmAcquisitionNeedGen = new MVCViewButton("BusinessLine.App.AddNeed.btnConfirmAcquisitionNeedGen")
				{
					Controller = this,
					Id = "btnConfirmAcquisitionNeedGen",
					CssClass = "ModalDialogBlueButton",
					
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.PPCActionSaveAcquisitionNeedAvailable.Value.Value),

	ParentElement = _divNeedsButtons,
	HelpText = confirmAcquisitionNeedGenHelpText,
	Title = confirmAcquisitionNeedGenHelpText,
	Text = confirmAcquisitionNeedGenHelpText
				};
				// The JSON attribute is produced only when Text is a StringFormatValueWrapper; any
				// other wrapper skips the block.
				var btnConfirmAcquisitionNeedGenAsStringFormatValueWrapper = _btnConfirmAcquisitionNeedGen.Text as StringFormatValueWrapper;
				if (btnConfirmAcquisitionNeedGenAsStringFormatValueWrapper != null)
				{
					var btnConfirmAcquisitionNeedGenValues = new List<object>();
					
					foreach (IValueWrapper<string> wrapper in btnConfirmAcquisitionNeedGenAsStringFormatValueWrapper.Values)
					{
						// Each format value becomes an object with an empty Id, and an unset
						// wrapper gives an empty string so positions stay aligned. For example,
						// values "A" and unset give [{Id:"",Value:"A"},{Id:"",Value:""}].
						btnConfirmAcquisitionNeedGenValues.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
				
					// The serializer's HTML-attribute form is used because the JSON is placed
					// inside an attribute value.
					_btnConfirmAcquisitionNeedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnConfirmAcquisitionNeedGenValues);
				}
				
					// The click posts back by Ajax to SaveNeed on this controller's area and name.
					// It submits the form (BypassFormSubmit is false) and blocks it while the
					// request runs.
					_btnConfirmAcquisitionNeedGen.OnClick.Add(new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "SaveNeed",
						UseAjax = true,
						BlockForm = true
					});
				
				// Applies the service action configuration keyed "AddNeedSupport.SaveNeed" to this
				// button after its trigger is in place.
				GetServiceActionConfiguration(new [] { "AddNeedSupport.SaveNeed" }, _btnConfirmAcquisitionNeedGen);
				AddViewElementInstance("ConfirmAcquisitionNeedGen", _btnConfirmAcquisitionNeedGen);
			}
		}
		
		/// <summary>
		/// Builds the 600 by 300 confirmation dialog once. It closes on Esc or a click outside, has
		/// a title close button, and is not opened automatically.
		/// </summary>
		public virtual void InitializeValidationDialogElement()
		{
			if(_mdboxValidationDialog == null)
			{
				var validationDialogHelpText = new StringValueWrapper(string.Empty);
				
				_mdboxValidationDialog = new MVCViewModalDialog("BusinessLine.App.AddNeed.mdboxValidationDialog")	
				{
					Controller = this,
					Id = "mdboxValidationDialog",
					CssClass = "FenlalioModalDialogBox left100 top60",
					HelpText = validationDialogHelpText,
					Title = validationDialogHelpText,
					DialogTitle = new StringValueWrapper("Confirmation Message"),
					AddTitle = BooleanValueWrapper.TRUE, 
					AddTitleCloseButton = BooleanValueWrapper.TRUE,
					AddActionsArea = BooleanValueWrapper.TRUE,
					AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
					AutoOpen = BooleanValueWrapper.FALSE,
					ScrollBar = BooleanValueWrapper.FALSE,
					EscClose = BooleanValueWrapper.TRUE,
					ModalClose = BooleanValueWrapper.TRUE,
					DialogHeight = new IntValueWrapper(300),
					DialogWidth = new IntValueWrapper(600)
				};
				
				
										_mdboxValidationDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
					// The initializer must run before Add, because Add reads the field that the
					// initializer sets.
					InitializeValidationDialogButtonsElement();
					_mdboxValidationDialog.ActionsAreaElements.Add(_divValidationDialogButtons);

				
															// The content table takes _mdboxValidationDialog as
															// its parent, which works because that field was
															// assigned above before this call.
															_mdboxValidationDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeValidationDialogmodalContentTableElement();
					_mdboxValidationDialog.ChildElements.Add(_mdboxValidationDialogTblmodalContentTable);
				
				// The inline display:none keeps the dialog markup hidden on the page until it is
				// opened.
				_mdboxValidationDialog.Attributes["Style"] ="display:none";
				
				// Also stored in ViewData under its id, so the view can reach the dialog by that
				// key as well as through the registered instance.
				ViewData["mdboxValidationDialog"] = _mdboxValidationDialog;
				AddViewElementInstance("ValidationDialog", _mdboxValidationDialog);
			}
		}
		
		/// <summary>
		/// Creates the full-width table that holds the dialog body, with a single row as its child.
		/// </summary>
		public virtual void InitializeValidationDialogmodalContentTableElement()
		{
			if(_mdboxValidationDialogTblmodalContentTable == null)
			{
			
				_mdboxValidationDialogTblmodalContentTable = new MVCViewTable
				{
					Controller = this,
					Id = "mdboxValidationDialog_tblmodalContentTable",
					Width = new System.Web.UI.WebControls.Unit("100%"),

		ParentElement = _mdboxValidationDialog
		
				};
				
				
					_mdboxValidationDialogTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The row initializer uses this table's field as its parent, so the field must
					// already be assigned, as it is above.
					InitializeValidationDialogmodalContentTablerow1Element();
					_mdboxValidationDialogTblmodalContentTable.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1);	

				AddViewElementInstance("ValidationDialogmodalContentTable", _mdboxValidationDialogTblmodalContentTable);
			}
		}
		/// <summary>
		/// Creates the table's only row; its cells go into a Cells collection rather than
		/// ChildElements.
		/// </summary>
		public virtual void InitializeValidationDialogmodalContentTablerow1Element()
		{
			if(_mdboxValidationDialogTblmodalContentTableTrrow1 == null)
			{
			
				_mdboxValidationDialogTblmodalContentTableTrrow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "mdboxValidationDialog_tblmodalContentTable_trrow1",
					ParentElement = _mdboxValidationDialogTblmodalContentTable
					
				};
				
				
					_mdboxValidationDialogTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
					InitializeValidationDialogmodalContentTablerow1cell1Element();
					_mdboxValidationDialogTblmodalContentTableTrrow1.Cells.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
				

				AddViewElementInstance("ValidationDialogmodalContentTablerow1", _mdboxValidationDialogTblmodalContentTableTrrow1);
			}
		}
		/// <summary>
		/// Creates the single cell, styled bSuccess, that holds the scrolling div.
		/// </summary>
		public virtual void InitializeValidationDialogmodalContentTablerow1cell1Element()
		{
			if(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 == null)
			{
			
				_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1",
					CssClass = "bSuccess",
					ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1
				};
				
				
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeValidationDialogmodalContentTablerow1cell1BlackListElement();
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
				
				AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1);
			}
		}
		
		/// <summary>
		/// Builds the scrolling div and adds its children in render order.
		/// </summary>
		public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListElement()
		{
			if(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList == null)
			{
			
				_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = new MVCViewDiv
				{
					Controller = this,
					Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList",
					ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1
				};
				
										// The style goes through AddAttributes with wrapper keys.
										// It fixes the height at 200px with overflow auto, so a
										// long list of validations scrolls inside the dialog
										// instead of growing it.
										_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 200px; width:100%; position: relative");


															// Add order is render order: label, then the "<ul>"
															// literal, then the VDRP element, then UL2.
															// Reordering these calls changes the emitted markup.
															_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeValidationDialoglblElement();
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_lblValidationDialoglbl);
				
					InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element();
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
				
					InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement();
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
				
					InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element();
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList.ChildElements.Add(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
				
				AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackList", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList);
			}
		}
		/// <summary>
		/// Creates the prompt label shown above the validation list.
		/// </summary>
		public virtual void InitializeValidationDialoglblElement()
		{
			if(_lblValidationDialoglbl == null)
			{
				// The prompt is a fixed English string rather than a resource lookup, and it is
				// reused for the help text and title.
				var validationDialoglblHelpText = new StringValueWrapper("The system presents the following validations. Do you want to proceed anyway?");
				
				_lblValidationDialoglbl = new MVCViewLabel("BusinessLine.App.AddNeed.lblValidationDialoglbl")
				{
					Controller = this,
					Id = "lblValidationDialoglbl",

	ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
	HelpText = validationDialoglblHelpText,
	Title = validationDialoglblHelpText,
	Text = validationDialoglblHelpText
				};
				// Same format-value export as for the button. It runs only if Text is a
				// StringFormatValueWrapper.
				var lblValidationDialoglblAsStringFormatValueWrapper = _lblValidationDialoglbl.Text as StringFormatValueWrapper;
				if (lblValidationDialoglblAsStringFormatValueWrapper != null)
				{
					var lblValidationDialoglblValues = new List<object>();
					
					foreach (IValueWrapper<string> wrapper in lblValidationDialoglblAsStringFormatValueWrapper.Values)
					{
						lblValidationDialoglblValues.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
				
					_lblValidationDialoglbl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblValidationDialoglblValues);
				}
				

				AddViewElementInstance("ValidationDialoglbl", _lblValidationDialoglbl);
			}
		}
		
		/// <summary>
		/// Creates a literal whose text is the raw "&lt;ul&gt;" tag, placed directly after the
		/// label.
		/// </summary>
		public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL1Element()
		{
			if(_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 == null)
			{
			
				_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = new MVCViewLiteral
				{
					Controller = this,
					Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL1",
					ParentElement = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
					Text = new StringValueWrapper("<ul>")
				};
				// The literal gets the same format-value check as other text elements, so a
				// StringFormatValueWrapper text would also yield data-sentencevalues.
				var mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1AsStringFormatValueWrapper = _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Text as StringFormatValueWrapper;
				if (mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1AsStringFormatValueWrapper != null)
				{
					var mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1Values = new List<object>();
					
					foreach (IValueWrapper<string> wrapper in mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1AsStringFormatValueWrapper.Values)
					{
						mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1Values.Add(new { Id = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
				
					_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1Values);
				}
				

				// Registration comes last, after the Text and attributes are final.
				AddViewElementInstance("ValidationDialogmodalContentTablerow1cell1BlackListUL1", _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1);
			}
		}
	}
}
