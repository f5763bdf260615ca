/*
 * Builds part of the contract notice view's element tree on demand. The tree covers an
 * error-message span, a resize script, a summary-table row whose button line holds an Excel export
 * link and a print button, and an award anchor row. Each initializer first checks its cached field
 * and does nothing if the element already exists. Otherwise it creates the element with this
 * controller, an Id and the parent taken from the parent's field, stores it, and then initializes
 * and attaches its children. A parent is stored before its children are built, so each child's
 * ParentElement already points at the new parent.
 */
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValues;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Datasources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValueProviders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{
		
		/// <summary>
		/// Parent of row 2. InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Element copies
		/// this field into the row's ParentElement, so it should be set before that method runs, or
		/// the row's ParentElement will be null.
		/// </summary>
		protected MVCViewTable _fdsQuestionnaireP2GenTblQuestionnaireSumTable;
		
		/// <summary>
		/// Row 2 of the summary table. It stays null until its initializer runs, and the null check
		/// makes repeated initializer calls do nothing.
		/// </summary>
		protected MVCViewTableRow _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2;
		
		protected MVCViewTableCell _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1;
		
		/// <summary>
		/// Button-line div that holds the export link and the print button, in that order.
		/// </summary>
		protected MVCViewDiv _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1;
		
		protected MVCViewLink _lnkExportPriceListToExcel;
		
		protected MVCViewButton _btnPrintGen;
		
		protected MVCViewTableRow _trAwardAnchorRow;
			
    	
		/// <summary>
		/// Builds the span that shows the model's ContentErrorMessage. It is created only once,
		/// because later calls see the cached field and skip the work.
		/// </summary>
		public virtual void InitializeQuestionnaireHTMLErrorMessageElement() 
		{
			#pragma warning disable
			if (_spnQuestionnaireHTMLErrorMessage == null)
			{
				var __item = new MVCViewSpan()
				{
					Controller = this,
					Id = "spnQuestionnaireHTMLErrorMessage",
					ValueNode = () => Model.ContentErrorMessage,
					ParentElement = _tblSummaryTableTrRowTdCellTblContainerTableTrRow1TdCellErrorMessage,
					
				};
				_spnQuestionnaireHTMLErrorMessage = __item;
				// The text is set only when the model value has a value; otherwise Text is null,
				// the type test below fails, and no data-sentencevalues attribute is written.
				_spnQuestionnaireHTMLErrorMessage.Text = Model.ContentErrorMessage.HasValue ? Model.ContentErrorMessage : null;
				
				// For format-style text, every format argument is turned into an object with an
				// empty Token and its value, or an empty string if it has none. The list is
				// serialized into data-sentencevalues, so two arguments give a two-element JSON
				// array.
				if (_spnQuestionnaireHTMLErrorMessage.Text is StringFormatValueWrapper)
				{
					var __sentenceValues = new List<object>();
					var __stringValues = _spnQuestionnaireHTMLErrorMessage.Text as StringFormatValueWrapper;
			        
					foreach (var __stringValue in __stringValues.Values)
						__sentenceValues.Add(new
											 {
												Token = string.Empty,
												Value = __stringValue.HasValue ? __stringValue.Value : string.Empty
											 });
					_spnQuestionnaireHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				
				// Only a non-null, enabled model value gets a node identifier. The identifier is
				// named after the span's Id, which ties the model value to this element.
				if (!ReferenceEquals(Model.ContentErrorMessage, null) && Model.ContentErrorMessage.IsEnabled)
				{
					var newId = new MVCViewElementNodeIdentifier(Model.ContentErrorMessage);
					newId.Name = "spnQuestionnaireHTMLErrorMessage";
					Model.ContentErrorMessage.NodeId = newId;
				}
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Creates the resize script element under the summary table cell. It gets no children and
		/// no value binding.
		/// </summary>
		public virtual void InitializeResizeDataSheetElement() 
		{
			#pragma warning disable
			if (_scrResizeDataSheet == null)
			{
				var __item = new MVCViewScript()
				{
					Controller = this,
					Id = "scrResizeDataSheet",
					
					ParentElement = _tblSummaryTableTrRowTdCell,
					
				};
				_scrResizeDataSheet = __item;
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds row 2 with a fresh cell collection and then attaches its single cell.
		/// </summary>
		public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Element() 
		{
			#pragma warning disable
			if (_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2 == null)
			{
				var __item = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable_trRow2",
					
					ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTable,
					
				};
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2 = __item;
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The row is assigned to its field above before this call, because the cell
				// initializer reads that field as the cell's ParentElement.
				InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Cell1Element();
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2.Cells.Add(_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1);
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds the row's only cell and gives it the button-line div as its single child.
		/// </summary>
		public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Cell1Element() 
		{
			#pragma warning disable
			if (_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1 == null)
			{
				var __item = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable_trRow2_tdCell1",
					
					ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2,
					
				};
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1 = __item;
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The same ordering applies here: the cell field is stored first, so the div picks
				// the cell up as its parent.
				InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Cell1ButtonLine1Element();
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1.ChildElements.Add(_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1);
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds the div styled as a FenlalioButtonLine. It adds the export link first and the
		/// print button second, which is the order the two children are held in.
		/// </summary>
		public virtual void InitializeQuestionnaireP2GenQuestionnaireSumTableRow2Cell1ButtonLine1Element() 
		{
			#pragma warning disable
			if (_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1 == null)
			{
				var __item = new MVCViewDiv()
				{
					Controller = this,
					Id = "fdsQuestionnaireP2Gen_tblQuestionnaireSumTable_trRow2_tdCell1_divButtonLine1",
					CssClass = "FenlalioButtonLine",					
					ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1,
					
				};
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1 = __item;
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeExportPriceListToExcelElement();
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1.ChildElements.Add(_lnkExportPriceListToExcel);
				InitializePrintGenElement();
				_fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1.ChildElements.Add(_btnPrintGen);
			}
			
			#pragma warning restore
		}
				
		public virtual void InitializeExportPriceListToExcelElement() 
		{
			#pragma warning disable
			// A single wrapper instance serves as help text, title and text. It is created on
			// every call, even when the link already exists and the wrapper goes unused.
			var __helpTextAndTitle = new StringValueWrapper("Export Price List to Excel");
			if (_lnkExportPriceListToExcel == null)
			{
				var __item = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkExportPriceListToExcel")
				{
					Controller = this,
					Id = "lnkExportPriceListToExcel",
					CssClass = "DataSheetSummaryLink",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsExportableToExcel.Value.Value),
					ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1,
					HelpText = __helpTextAndTitle,
					Title = __helpTextAndTitle,
					Text = __helpTextAndTitle,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					
				};
				_lnkExportPriceListToExcel = __item;
				if (_lnkExportPriceListToExcel.Text is StringFormatValueWrapper)
				{
					var __sentenceValues = new List<object>();
					var __stringValues = _lnkExportPriceListToExcel.Text as StringFormatValueWrapper;
			        
					foreach (var __stringValue in __stringValues.Values)
						__sentenceValues.Add(new
											 {
												Token = string.Empty,
												Value = __stringValue.HasValue ? __stringValue.Value : string.Empty
											 });
					_lnkExportPriceListToExcel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				
				// Adds an inline right padding of 5px to the link, which spaces it from the print
				// button that follows it in the button line.
				_lnkExportPriceListToExcel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:5px");
				// Clicking the link calls ContractNoticeView.ExportPriceListToExcel through an
				// AJAX GET in this controller's area, with BlockForm set.
				_lnkExportPriceListToExcel.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeView",
					ActionName = "ExportPriceListToExcel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,

				});
				// The action key passed here matches the trigger's controller and action names.
				GetServiceActionConfiguration(new[] { "ContractNoticeView.ExportPriceListToExcel" }, _lnkExportPriceListToExcel);
				
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds the print button in the same way as the export link, but it uses its own text and
		/// visibility source and calls a different action.
		/// </summary>
		public virtual void InitializePrintGenElement() 
		{
			#pragma warning disable
			var __helpTextAndTitle = new StringValueWrapper("Print PDF");
			if (_btnPrintGen == null)
			{
				var __item = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnPrintGen")
				{
					Controller = this,
					Id = "btnPrintGen",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.HasAccessToContractNotice.Value.Value),
					ParentElement = _fdsQuestionnaireP2GenTblQuestionnaireSumTableTrRow2TdCell1DivButtonLine1,
					HelpText = __helpTextAndTitle,
					Title = __helpTextAndTitle,
					Text = __helpTextAndTitle,
					
				};
				_btnPrintGen = __item;
				if (_btnPrintGen.Text is StringFormatValueWrapper)
				{
					var __sentenceValues = new List<object>();
					var __stringValues = _btnPrintGen.Text as StringFormatValueWrapper;
			        
					foreach (var __stringValue in __stringValues.Values)
						__sentenceValues.Add(new
											 {
												Token = string.Empty,
												Value = __stringValue.HasValue ? __stringValue.Value : string.Empty
											 });
					_btnPrintGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				
				// Clicking the button calls ContractNoticeView.DownloadQuestionnaire through an
				// AJAX GET, with BlockForm set.
				_btnPrintGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeView",
					ActionName = "DownloadQuestionnaire",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,

				});
				GetServiceActionConfiguration(new[] { "ContractNoticeView.DownloadQuestionnaire" }, _btnPrintGen);
				
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds the award anchor row inside the form table and attaches its single cell.
		/// </summary>
		public virtual void InitializeAwardAnchorRowElement() 
		{
			#pragma warning disable
			if (_trAwardAnchorRow == null)
			{
				var __item = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trAwardAnchorRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => RelatedPPIStateDataContract.Submitted.Equals(Model.OpportunityDossierInterestState.Value) || (Model.DisplayAwardInformation.Value ?? false)),				
					ParentElement = _tblContainerTrRow2TdCell1TblForm,
					
				};
				_trAwardAnchorRow = __item;
				// The cell collection is created before the cell is initialized, so that the Add
				// below has a collection to add to.
				_trAwardAnchorRow.Cells = new MVCViewTableCellCollection();
				InitializeAwardAnchorRowCell1Element();
				_trAwardAnchorRow.Cells.Add(_trAwardAnchorRowTdCell1);
			}
			
			#pragma warning restore
		}
				
		/// <summary>
		/// Builds the award row's cell, which has the row as its parent and the award anchor bar as
		/// its only child.
		/// </summary>
		public virtual void InitializeAwardAnchorRowCell1Element() 
		{
			#pragma warning disable
			if (_trAwardAnchorRowTdCell1 == null)
			{
				var __item = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAwardAnchorRow_tdCell1",
					
					ParentElement = _trAwardAnchorRow,
					
				};
				_trAwardAnchorRowTdCell1 = __item;
				_trAwardAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAwardAnchorRowCell1AwardAnchorBarElement();
				// The anchor bar's initializer is called first, so the field added here holds the
				// newly built bar, not null.
				_trAwardAnchorRowTdCell1.ChildElements.Add(_trAwardAnchorRowTdCell1AncbarAwardAnchorBar);
			}
			
			#pragma warning restore
		}
		

	}
}
