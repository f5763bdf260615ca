/*
 * Builds, on demand, part of the buyer catalog edit page's view-element tree. It covers the close
 * and cancel controls of the first-row toolbar, a second row whose inner table holds the step
 * placeholder, and a third row holding a bottom toolbar. Every Initialize method returns at once
 * if its backing field is already set. Otherwise it creates the element, stores it in the field,
 * then initializes and attaches its children, so each child reads an already-set parent field. The
 * row-1 toolbar must exist before the row-3 toolbar is built, because the latter copies its
 * selection state.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Linq.Dynamic;
using System.Xml.Serialization;
using static Fenlalio.CommonLibrary.CacheManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enumerations.Attributes;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.BaseInterfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using blServices = AlneDex.BLTemplate.Services.Contracts.Tendering;
using blWebClient = AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
	{


		#region Elements


		#region MainForm_TblMainTable_TrRow1_TdCell1_TbToolBar_BtnClosePopUp

		/// <summary>
		/// Creates the row-1 toolbar close button once; later calls leave the existing button
		/// untouched. Visibility is a delegate, so it is recomputed from Model.DisplayViewAsPopup
		/// and IsSupportController each time it is read rather than fixed at creation.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// One wrapper instance is shared as help text, title and text, so all three always
			// show the same label.
			StringValueWrapper simpleDescriptionValue = new StringValueWrapper("Close");
			
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewButton newElement_ = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = simpleDescriptionValue,
					Title = simpleDescriptionValue,
					Text = simpleDescriptionValue
				};
				
				// Assigned through viewToUse, which is this, before the checks below read the
				// field back.
				viewToUse._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = newElement_;
				
				// Only format-style text carries a list of values for the client; with plain text
				// no data-sentencevalues attribute is written.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var jsonObjectsCollection = new List<object>();
					
					var formatTextValueWrapperObject = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty Key, and an unset value
					// becomes an empty string. For values "A" and one unset, the entries hold "A"
					// and "", so positions stay aligned with the format's placeholders.
					foreach (IValueWrapper<string> textValueWrapper in formatTextValueWrapperObject.Values)
					{
						jsonObjectsCollection.Add(new
						{
							Key = string.Empty,
							ValueWrapper = textValueWrapper.HasValue ? textValueWrapper.Value : string.Empty
						});
					}
					
					// The list is serialized in a form that can sit inside an HTML attribute, for
					// client script to read.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjectsCollection);
				}
				
				// Clicking runs the client-side CloseModalSupportView function instead of posting
				// to the server.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow1_TdCell1_TbToolBar_LnkBack

		/// <summary>
		/// Follows the same create-once pattern as the close button, but builds a Cancel link
		/// styled LinkBack whose OpenInNewWindow delegate always yields false.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			StringValueWrapper simpleDescriptionValue = new StringValueWrapper("Cancel");
			
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewLink newElement_ = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogEdit.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = simpleDescriptionValue,
					Title = simpleDescriptionValue,
					Text = simpleDescriptionValue,
					
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>false)
				};
				
				viewToUse._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = newElement_;
				
				// Same data-sentencevalues handling as the close button: written only when the
				// text is a format wrapper, with unset values as empty strings.
				if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					var jsonObjectsCollection = new List<object>();
					
					var formatTextValueWrapperObject = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> textValueWrapper in formatTextValueWrapperObject.Values)
					{
						jsonObjectsCollection.Add(new
						{
							Key = string.Empty,
							ValueWrapper = textValueWrapper.HasValue ? textValueWrapper.Value : string.Empty
						});
					}
					
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObjectsCollection);
				}
				
				// Referer is a delegate, so Model.PreviousContextUrl is read when the trigger
				// runs, not when the link is built; the click sends the user back to that URL.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					
					Referer = () => Model.PreviousContextUrl
				});
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow2

		/// <summary>
		/// Row 2 gets a fresh cell collection with exactly one cell. The row is stored in its field
		/// before the cell is initialized, so the cell's ParentElement is the new row rather than
		/// null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (_frmMainFormTblMainTableTrRow2 == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableRow newElement_ = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2",
					ParentElement = _frmMainFormTblMainTable
				};
				
				viewToUse._frmMainFormTblMainTableTrRow2 = newElement_;
				
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow2_TdCell1

		/// <summary>
		/// The cell gets a new child collection whose only member is the inner content table.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableCell newElement_ = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2
				};
				
				viewToUse._frmMainFormTblMainTableTrRow2TdCell1 = newElement_;
				
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Builds the inner table before adding it; calling Add first would insert a null
				// field.
				InitializeInnerContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._tblInnerContent);
			}
		}


		#endregion


		#region TblInnerContent

		/// <summary>
		/// Builds the inner table, styled Form, holding the single row trMain.
		/// </summary>
		public virtual void InitializeInnerContentElement()
		{
			if (_tblInnerContent == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTable newElement_ = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblInnerContent",
					CssClass = "Form",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
				};
				
				viewToUse._tblInnerContent = newElement_;
				
				_tblInnerContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeInnerContentMainElement();
				_tblInnerContent.ChildElements.Add(this._tblInnerContentTrMain);
			}
		}


		#endregion


		#region TblInnerContent_TrMain

		/// <summary>
		/// The main row of the inner table holds one cell, built and added in the same
		/// store-then-attach order.
		/// </summary>
		public virtual void InitializeInnerContentMainElement()
		{
			if (_tblInnerContentTrMain == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableRow newElement_ = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblInnerContent_trMain",
					ParentElement = _tblInnerContent
				};
				
				viewToUse._tblInnerContentTrMain = newElement_;
				
				_tblInnerContentTrMain.Cells = new MVCViewTableCellCollection();
				
				InitializeInnerContentMainCell1Element();
				_tblInnerContentTrMain.Cells.Add(this._tblInnerContentTrMainTdCell1);
			}
		}


		#endregion


		#region TblInnerContent_TrMain_TdCell1

		/// <summary>
		/// The single cell of the main row holds only the step placeholder.
		/// </summary>
		public virtual void InitializeInnerContentMainCell1Element()
		{
			if (_tblInnerContentTrMainTdCell1 == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableCell newElement_ = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblInnerContent_trMain_tdCell1",
					ParentElement = _tblInnerContentTrMain
				};
				
				viewToUse._tblInnerContentTrMainTdCell1 = newElement_;
				
				_tblInnerContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeStepManagerPlaceHolderElement();
				_tblInnerContentTrMainTdCell1.ChildElements.Add(this._stphStepManagerPlaceHolder);
			}
		}


		#endregion


		#region StphStepManagerPlaceHolder

		/// <summary>
		/// Creates the spot where the step manager renders its steps; the placeholder is tied to
		/// the manager by the id string "StepManager".
		/// </summary>
		public virtual void InitializeStepManagerPlaceHolderElement()
		{
			if (_stphStepManagerPlaceHolder == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewStepsPlaceHolder newElement_ = new MVCViewStepsPlaceHolder()
				{
					Controller = this,
					Id = "stphStepManagerPlaceHolder",
					ParentElement = _tblInnerContentTrMainTdCell1
				};
				
				viewToUse._stphStepManagerPlaceHolder = newElement_;
				
				_stphStepManagerPlaceHolder.AssociatedStepManagerId = "StepManager";
				
				// If the step manager was built earlier, its PostElement is pointed at this
				// placeholder now. If that field is still null, no link is made here, so build
				// order decides whether this method sets it.
				if (_stpmStepManager != null)
					_stpmStepManager.PostElement = this._stphStepManagerPlaceHolder;
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow3

		/// <summary>
		/// Row 3 mirrors row 2: one cell, whose only child is the bottom toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableRow newElement_ = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable
				};
				
				viewToUse._frmMainFormTblMainTableTrRow3 = newElement_;
				
				_frmMainFormTblMainTableTrRow3.Cells = new MVCViewTableCellCollection();
				
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow3_TdCell1

		/// <summary>
		/// Fresh child collection for the cell; the toolbar placeholder is built and then added as
		/// its only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				MVCViewTableCell newElement_ = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3
				};
				
				viewToUse._frmMainFormTblMainTableTrRow3TdCell1 = newElement_;
				
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}


		#endregion


		#region MainForm_TblMainTable_TrRow3_TdCell1_TbToolBarPlaceHolder

		/// <summary>
		/// Builds the bottom toolbar once and fills its left and right sides. The order of the Add
		/// calls sets the order in each collection.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
			{
				
				BuyerCatalogEditControllerGenerated viewToUse = this;
				// DefaultSelected and Selected are read from the row-1 toolbar field, so that
				// toolbar must be built first or the read throws NullReferenceException. Sharing
				// them keeps both toolbars on the same selection. The label function ignores
				// folderName and wraps folderLabel unchanged.
				MVCViewToolBarWidget<ToolBarEnum> newElement_ = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
					
					DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
					
					ReleaseName = "BusinessLine",
					
					TranslatedTextFunction = (folderName, folderLabel) => 
					new StringValueWrapper(folderLabel)
				};
				
				viewToUse._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = newElement_;
				
				// The left side holds only the back link.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				
				
				{
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				}
				
				// The right side holds, in order, the previous-step, create, create-and-back,
				// DorviFen and close-popup buttons.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				
				
				{
					// Each button is initialized in its own block just before it is added, so the
					// field passed to Add is already set.
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderPreviousStepButtonElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);
				}
				
				{
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateButtonElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton);
				}
				
				{
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderCreateAndBackButtonElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton);
				}
				
				{
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderDorviFenButtonElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
				}
				
				{
					InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				}
				
				// Called only after both collections are filled, so the hook sees every button and
				// can change, remove or add elements.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}


		#endregion


		#endregion
	}
}
#pragma warning restore 1591
