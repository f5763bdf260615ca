/*
 * Builds part of the view-element tree for the annual purchasing plan edit page, creating each
 * element only on first request. This part covers a warning cell holding an image and a bold
 * message, a span under the auto-refresh element, the content row that holds the steps
 * placeholder, and a bottom row with the button toolbar. Each Initialize method checks its backing
 * field for null, creates the element with Controller, Id and ParentElement, then calls its
 * children's initializers and adds them. It then registers the element under a name through
 * AddViewElementInstance. ParentElement is read from the parent's field at creation, so building a
 * parent first builds its whole subtree with correct parent links.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;


using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Mvc.Community;

using AlneDex.CommonBusiness.Mvc.Security;

using AlneDex.DataSheetManager;



using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    //General: Procedure Document page that displays an Annual Purchasing Plan
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
        #region	Populate Elements

		public virtual void InitializeTableImportingAppGenRow1WarningCellElement()
		{
			// The null check makes repeat calls do nothing, so the cell keeps its first children
			// and is registered only once.
			if (_tblTableImportingAppGenTrRow1TdWarningCell == null)
			{
				 _tblTableImportingAppGenTrRow1TdWarningCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblTableImportingAppGen_trRow1_tdWarningCell",
					ParentElement = this._tblTableImportingAppGenTrRow1
					#region Custom code tblTableImportingAppGen_trRow1_tdWarningCell
					#endregion
				};
					// The collection is filled only after the field is assigned, so the image
					// built next can read this cell's field as its ParentElement.
					_tblTableImportingAppGenTrRow1TdWarningCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					// If the image already exists, this call returns at once and the existing
					// instance is added. Its ParentElement then stays whatever it was when it was
					// first built.
					InitializeImgWaningImportingElement();
					_tblTableImportingAppGenTrRow1TdWarningCell.ChildElements.Add(this._imgImgWaningImporting);
				
				this.AddViewElementInstance("TableImportingAppGenRow1WarningCell", _tblTableImportingAppGenTrRow1TdWarningCell);
			}
		}

		public virtual void InitializeImgWaningImportingElement()
		{
			if (_imgImgWaningImporting == null)
			{
				// HelpText and Title share this one wrapper, while Alt gets its own wrapper with
				// the same text. The constructor also receives a dotted name that differs from Id.
				StringValueWrapper __tempAltImgImgWaningImporting_Value1 = new StringValueWrapper("Your Annual Purchasing Plan is importing data. Please wait...");			this._imgImgWaningImporting = new MVCViewImage("BusinessLine.App.AnnualPurchasingPlanEdit.imgImgWaningImportingAlt")
				{
					Controller = this,
					Id = "imgImgWaningImporting",
					Alt = new StringValueWrapper("Your Annual Purchasing Plan is importing data. Please wait..."),
					ParentElement = this._tblTableImportingAppGenTrRow1TdWarningCell,
					HelpText = __tempAltImgImgWaningImporting_Value1,
					Title = __tempAltImgImgWaningImporting_Value1
				};
			
					// Source is set after the object initializer, with the relative image path
					// passed through GenerateContentUrl.
					_imgImgWaningImporting.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
				#region Custom code imgImgWaningImporting
				#endregion
				// Registration comes after the custom-code region, so changes made there are in
				// place when the image is registered.
				this.AddViewElementInstance("ImgWaningImporting", _imgImgWaningImporting);
			}
		}

		public virtual void InitializeTableImportingAppGenRow1Cell1Element()
		{
			if (_tblTableImportingAppGenTrRow1TdCell1 == null)
			{
				 // Same pattern as the warning cell, but this cell carries the
				 // RequestCanceledMessage CSS class and holds the span.
				 _tblTableImportingAppGenTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblTableImportingAppGen_trRow1_tdCell1",
					CssClass = "RequestCanceledMessage",
					ParentElement = this._tblTableImportingAppGenTrRow1
					#region Custom code tblTableImportingAppGen_trRow1_tdCell1
					#endregion
				};
					_tblTableImportingAppGenTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					InitializeSpanImportingAppElement();
					_tblTableImportingAppGenTrRow1TdCell1.ChildElements.Add(this._spnSpanImportingApp);
				
				this.AddViewElementInstance("TableImportingAppGenRow1Cell1", _tblTableImportingAppGenTrRow1TdCell1);
			}
		}

		public virtual void InitializeSpanImportingAppElement()
		{
			if (_spnSpanImportingApp == null)
			{
				// As with the image, one wrapper instance is shared, here by HelpText and Title.
				StringValueWrapper __tempAltSpnSpanImportingApp_Value2 = new StringValueWrapper("Your Annual Purchasing Plan is importing data. Please wait...");			this._spnSpanImportingApp = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnSpanImportingApp")
				{
					Controller = this,
					Id = "spnSpanImportingApp",
					CssClass = "Bold",
					ParentElement = this._tblTableImportingAppGenTrRow1TdCell1,
					HelpText = __tempAltSpnSpanImportingApp_Value2,
					Title = __tempAltSpnSpanImportingApp_Value2
				};
			
				// Text gets that same wrapper instance, so HelpText, Title and Text all refer to
				// one object.
				_spnSpanImportingApp.Text = __tempAltSpnSpanImportingApp_Value2;
				#region Custom code spnSpanImportingApp
				#endregion
				// The branch runs only when Text, as set above or changed in the custom-code
				// region, is a StringFormatValueWrapper.
				if (_spnSpanImportingApp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var txtSpan = _spnSpanImportingApp.Text as StringFormatValueWrapper;
					foreach (var item in txtSpan.Values)
					{
						// Each format value becomes an object with an empty Name. A value without
						// HasValue becomes an empty string, so the values x and none give {Name
						// "", Value x} and {Name "", Value ""}.
						sentenceValues.Add(new{ Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty});
					}
					// The list is serialized into the data-sentencevalues attribute of the span,
					// so the values travel with the rendered element.
					_spnSpanImportingApp.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				this.AddViewElementInstance("SpanImportingApp", _spnSpanImportingApp);
			}
		}

		/// <Summary>
		/// This importing space is for the native steps if the app is importing data
		/// </Summary>
		public virtual void InitializeImportingSpaceElement()
		{
			if (_spnImportingSpace == null)
			{
				 // This span gets no Text here, and its parent is the auto-refresh element's field
				 // rather than a table cell.
				 _spnImportingSpace = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnImportingSpace",
					ParentElement = this._arfAppImportingAutoRefresh
					#region Custom code spnImportingSpace
					#endregion
				};
				
				// Text is not set by this method, so this branch matters only when the custom-code
				// region assigns a StringFormatValueWrapper.
				if (_spnImportingSpace.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var txtSpan = _spnImportingSpace.Text as StringFormatValueWrapper;
					foreach (var item in txtSpan.Values)
					{
						sentenceValues.Add(new{ Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty});
					}
					_spnImportingSpace.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				this.AddViewElementInstance("ImportingSpace", _spnImportingSpace);
			}
		}

		/// <Summary>
		/// separates the main content from the steps content
		/// </Summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
					ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent
					#region Custom code frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain
					#endregion
				};
				// The Cells collection must exist before the child cell is built and added to it.
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				// The cell is built after this row's field is assigned, so the cell's
				// ParentElement points at this row.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
					#region Custom code frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1
					#endregion
				};
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					// Building the placeholder here gives it this cell as parent and adds it as
					// the cell's only child.
					InitializeStepPlaceElement();
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(this._stphStepPlace);
				this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		public virtual void InitializeStepPlaceElement()
		{
			if (_stphStepPlace == null)
			{
				 _stphStepPlace = new MVCViewStepsPlaceHolder()
				{
					Controller = this,
					Id = "stphStepPlace",
					ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1
					#region Custom code stphStepPlace
					#endregion
				};
				// The placeholder is tied to the step manager only through this Id string.
				this._stphStepPlace.AssociatedStepManagerId = "StepsFormStepManager";
				// The back link from the step manager is set only when the step manager is already
				// built. If its field is still null, this method makes no link.
				if (_frmStepsFormStpmStepManager != null)
				{
				    _frmStepsFormStpmStepManager.PostElement = this._stphStepPlace;
				}
				this.AddViewElementInstance("StepPlace", _stphStepPlace);
			}
		}

		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if (_frmMainFormTblMainTableTrRow4 == null)
			{
				 _frmMainFormTblMainTableTrRow4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4",
					ParentElement = this._frmMainFormTblMainTable
					#region Custom code frmMainForm_tblMainTable_trRow4
					#endregion
				};
				// As with the content row, Cells is created before the cell is built and added.
				this._frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow4Cell1Element();
				this._frmMainFormTblMainTableTrRow4.Cells.Add(this._frmMainFormTblMainTableTrRow4TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow4", _frmMainFormTblMainTableTrRow4);
			}
		}

		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				 _frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
					ParentElement = this._frmMainFormTblMainTableTrRow4
					#region Custom code frmMainForm_tblMainTable_trRow4_tdCell1
					#endregion
				};
					_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
					// The toolbar placeholder is this cell's only child.
					InitializeToolBarPlaceHolderElement();
					_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(this._tbToolBarPlaceHolder);
				this.AddViewElementInstance("MainFormMainTableRow4Cell1", _frmMainFormTblMainTableTrRow4TdCell1);
			}
		}

		/// <Summary>
		/// toolbar that contains the buttons
		/// </Summary>
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				 // The toolbar is typed over ToolBarEnum and receives an empty string and
				 // FolderLabelFunc in its constructor.
				 _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("", FolderLabelFunc)
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1
					#region Custom code tbToolBarPlaceHolder
					#endregion
				};
				// Selection state is copied from the row-1 toolbar, so that field must already be
				// built when this runs.
				this._tbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
				this._tbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
				this._tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
				// The translation function ignores folderName and wraps the folder label
				// unchanged.
				this._tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
					// The left side holds only the back link.
					_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				
					InitializeToolBarPlaceHolderBackElement();
					_tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
				
					// The order of the Add calls below sets the order of the buttons on the right
					// side.
					_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				
					// Each button initializer runs just before its Add, so each button reads the
					// already-assigned toolbar field as its parent.
					InitializeToolBarPlaceHolderDeletePurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDeletePurchasingPlan);
				
					InitializeToolBarPlaceHolderPublishPurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPublishPurchasingPlan);
				
					InitializeToolBarPlaceHolderEditPurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnEditPurchasingPlan);
				
					InitializeToolBarPlaceHolderSavePurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSavePurchasingPlan);
				
					InitializeToolBarPlaceHolderSaveProceedPurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSaveProceedPurchasingPlan);
				
					InitializeToolBarPlaceHolderModifyPurchasingPlanElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnModifyPurchasingPlan);
				
					InitializeToolBarPlaceHolderExportAllElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnExportAll);
				
					InitializeToolBarPlaceHolderPreviousStepButtonElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPreviousStepButton);
				
					InitializeToolBarPlaceHolderDorviFenButtonElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDorviFenButton);
				
					InitializeToolBarPlaceHolderClosePopUpElement();
					_tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
				// OnPageToolBarInitialize receives the toolbar with all its left and right
				// elements in place, before the toolbar is registered.
				this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
				

				// Registration is the last step, so the toolbar is registered only after the page
				// hook has run.
				this.AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
			}
		}
		#endregion
	}
}
