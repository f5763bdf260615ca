#pragma warning disable 108,109



#region Using Directives

using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Criteria;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Element;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Loggers;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Data;

#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
	{
		#region Constructors

        #endregion

        #region General Methods
		#endregion

		#region Element Methods

		#region btnUploadNewGen

		/// <summary>
		/// Builds the Upload New button once, under the create-from-template cell, so that cell
		/// should exist first. Its click opens the Documents area's
		/// DocumentAlternateUpload.SingleFileUploader popup at 750 by 550, scrollable and
		/// resizable. The popup gets signatureType from Model.SignatureType and saveToCompanyDocs
		/// set to true. Its callback URL points at OnReportTemplateUploaded and is built from
		/// Model.ModelKey.Value, so the model and its key must be present when this runs.
		/// </summary>
		public virtual void InitializebtnUploadNewGenElement() 
		{
			// Repeated calls keep the same instance and do not append a second click trigger.
			if (_btnbtnUploadNewGen != null) return;
			
			_btnbtnUploadNewGen = new MVCViewButton("BusinessLine.Tendering.BidsAssessmentReport.btnbtnUploadNewGen")
			{
				Controller = this,
				Id = "btnbtnUploadNewGen",
				ParentElement = _fdsReportSectionTbltbGenerateReportTrtrGenerateReportTdtdCreateFromTemplate,
				HelpText = new StringValueWrapper("Upload New"),				Title = new StringValueWrapper("Upload New"),				Text = new StringValueWrapper("Upload New"
				),			};
			// Only a format wrapper carries Values; a plain text value adds no data-sentencevalues
			// attribute.
			if (_btnbtnUploadNewGen.Text is StringFormatValueWrapper)
			{
				var Values = new List<object>();
				var AttributeValue = _btnbtnUploadNewGen.Text as StringFormatValueWrapper;
				foreach (var AttributeValueItem in AttributeValue.Values)
				{ 
					// Every entry gets an empty reference, and an entry with no value becomes an
					// empty string; for instance, values ["A", none] serialize as [{reference:"",
					// value:"A"}, {reference:"", value:""}].
					Values.Add(new {reference = string.Empty, value = AttributeValueItem.HasValue ? AttributeValueItem.Value : string.Empty});
				}
				// JsonHelper.SerializeToHtmlAttribute produces the serialized list as the value of
				// this attribute.
				_btnbtnUploadNewGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Values);
			}			_btnbtnUploadNewGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() { AreaName = "Documents", ControllerName = "DocumentAlternateUpload", ActionName = "SingleFileUploader", PopupWindowName = "Upload", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true,  Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument { Name = "signatureType", Value = Model.SignatureType},new MVCViewArgument { Name = "saveToCompanyDocs", Value = new BooleanValueWrapper(true)}}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BidsAssessmentReport", "OnReportTemplateUploaded")});
			
			// Passes the same action key that the popup targets, along with the button, to the
			// base class's service action configuration.
			GetServiceActionConfiguration(new[] { "DocumentAlternateUpload.SingleFileUploader" }, _btnbtnUploadNewGen);

		}

		#endregion		

		#region Sections

		#region fdsReportSection_tbltbGenerateReport_trtrGeneratedReports

		/// <summary>
		/// Creates the generated-reports row under the generate-report table, then its single cell,
		/// so the row's field is set before the cell reads it as its parent.
		/// </summary>
		public virtual void InitializeReportSectiontbGenerateReporttrGeneratedReportsElement() 
		{
			if (_fdsReportSectionTbltbGenerateReportTrtrGeneratedReports != null) return;
			_fdsReportSectionTbltbGenerateReportTrtrGeneratedReports = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsReportSection_tbltbGenerateReport_trtrGeneratedReports",
				ParentElement = _fdsReportSectionTbltbGenerateReport,
			};
			
			// A new cell collection is created only on first build, so the row holds exactly the
			// one cell added below.
			_fdsReportSectionTbltbGenerateReportTrtrGeneratedReports.Cells = new MVCViewTableCellCollection();
			
			{
				InitializeReportSectiontbGenerateReporttrGeneratedReportstdGeneratedReportsElement();

				_fdsReportSectionTbltbGenerateReportTrtrGeneratedReports.Cells.Add(_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports);
			}
		}
		#endregion

		#region fdsReportSection_tbltbGenerateReport_trtrGeneratedReports_tdGeneratedReports

		/// <summary>
		/// Creates the cell that spans three columns and holds the generated reports fieldset as
		/// its only child.
		/// </summary>
		public virtual void InitializeReportSectiontbGenerateReporttrGeneratedReportstdGeneratedReportsElement() 
		{
			if (_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports != null) return;
			_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsReportSection_tbltbGenerateReport_trtrGeneratedReports_tdtdGeneratedReports",
				ParentElement = _fdsReportSectionTbltbGenerateReportTrtrGeneratedReports,
				ColumnSpan = new IntValueWrapper(3),
			};
			
			_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			{
				// The fieldset takes this cell's field as its parent, which is why the cell is
				// assigned before this call.
				InitializeGeneratedReportsDetailsP3GenElement();

				_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports.ChildElements.Add(_fdsGeneratedReportsDetailsP3Gen);
			}
			
			// The span is set to 3 again after the child is added, so the final value is still 3.
			_fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports.ColumnSpan = new IntValueWrapper(3);
		}
		#endregion

		#region fdsGeneratedReportsDetailsP3Gen

		/// <summary>
		/// Creates the Generated Reports fieldset, with the same text as its legend, title and help
		/// text, and the sentence code key for its help text.
		/// </summary>
		public virtual void InitializeGeneratedReportsDetailsP3GenElement() 
		{
			if (_fdsGeneratedReportsDetailsP3Gen != null) return;
			
			_fdsGeneratedReportsDetailsP3Gen = new MVCViewFieldSet("BusinessLine.Tendering.BidsAssessmentReport.fdsGeneratedReportsDetailsP3Gen")
			{
				Controller = this,
				Id = "fdsGeneratedReportsDetailsP3Gen",
				ParentElement = _fdsReportSectionTbltbGenerateReportTrtrGeneratedReportsTdtdGeneratedReports,
				HelpText = new StringValueWrapper("Generated Reports"),				Title = new StringValueWrapper("Generated Reports"),				Legend = new StringValueWrapper("Generated Reports"),				SentenceCode = "BusinessLine.Tendering.BidsAssessmentReport.fdsGeneratedReportsDetailsP3Gen.ScreenElementHelpText",			};
			
            { 
                // The child collection is created after the fieldset is assigned, so the header
                // table that is built next sees a non-null parent.
                _fdsGeneratedReportsDetailsP3Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGeneratedReportsDetailsP3GenHeaderTableElement();

				_fdsGeneratedReportsDetailsP3Gen.ChildElements.Add(_fdsGeneratedReportsDetailsP3GenTblHeaderTable);
			}
		}
		#endregion

		#region fdsGeneratedReportsDetailsP3Gen_Header_table

		/// <summary>
		/// Creates the header table with the Form CSS class, holding one row.
		/// </summary>
		public virtual void InitializeGeneratedReportsDetailsP3GenHeaderTableElement() 
		{
			if (_fdsGeneratedReportsDetailsP3GenTblHeaderTable != null) return;
			_fdsGeneratedReportsDetailsP3GenTblHeaderTable = new MVCViewTable()
			{
				Controller = this,
				Id = "fdsGeneratedReportsDetailsP3Gen_tblHeaderTable",
				CssClass = "Form",
				ParentElement = _fdsGeneratedReportsDetailsP3Gen,
			};
			
			// A new collection is created here, so the table holds only the row added below.
			_fdsGeneratedReportsDetailsP3GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			{
				InitializeGeneratedReportsDetailsP3GenHeaderTableRow7Element();

				_fdsGeneratedReportsDetailsP3GenTblHeaderTable.ChildElements.Add(_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7);
			}
		}
		#endregion

		#region fdsGeneratedReportsDetailsP3Gen_Header_table_Row7

		/// <summary>
		/// Creates the header table's row, which holds one cell.
		/// </summary>
		public virtual void InitializeGeneratedReportsDetailsP3GenHeaderTableRow7Element() 
		{
			if (_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7 != null) return;
			_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7 = new MVCViewTableRow()
			{
				Controller = this,
				Id = "fdsGeneratedReportsDetailsP3Gen_tblHeaderTable_trRow7",
				ParentElement = _fdsGeneratedReportsDetailsP3GenTblHeaderTable,
			};
			
			// The row's cells live in Cells, not ChildElements, as with the other rows in this
			// branch.
			_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7.Cells = new MVCViewTableCellCollection();
			
			{
				InitializeGeneratedReportsDetailsP3GenHeaderTableRow7Cell2Element();

				_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7.Cells.Add(_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2);
			}
		}
		#endregion

		#region fdsGeneratedReportsDetailsP3Gen_Header_table_row7_cell_2

		/// <summary>
		/// Creates the three-column cell that hosts the generated reports grid, the deepest element
		/// in this chain.
		/// </summary>
		public virtual void InitializeGeneratedReportsDetailsP3GenHeaderTableRow7Cell2Element() 
		{
			if (_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2 != null) return;
			_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsGeneratedReportsDetailsP3Gen_tblHeaderTable_trRow7_tdCell2",
				ParentElement = _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7,
				ColumnSpan = new IntValueWrapper(3),
			};
			
			_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			{	
				// The Add below reads _grdGeneratedReportsGrid after this call, so the grid field
				// must be assigned by this initializer before it is added.
				InitializeGeneratedReportsGridElement();
				
				_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_grdGeneratedReportsGrid);
			}
			
			// As with the other cell, the span of 3 is assigned again after the child is added and
			// does not change.
			_fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2.ColumnSpan = new IntValueWrapper(3);
		}
		#endregion

		#endregion		

		#endregion
	}
}
