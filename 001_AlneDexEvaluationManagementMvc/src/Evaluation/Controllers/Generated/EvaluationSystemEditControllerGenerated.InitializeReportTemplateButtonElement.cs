/*
 * Builds part of the edit screen's view-element tree on first use. It covers the button beside the
 * report-template lookup that opens a selection modal, the name span of each row in that lookup's
 * autocomplete list, and rows two and three of the print-templates table. Each cached initializer
 * creates its element only while its backing field is null and sets its id and parent. Container
 * initializers run each child's initializer before adding that child's field, so later calls keep
 * the first instances. Rows two and three have complementary visibility that is read from
 * Model.ReportCreated at render time.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Security;
using System.Security.Authentication;
using System.Security.Permissions;
using System.Transactions;
using System.Xml.XPath;
using System.ServiceModel;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewConditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using Fenlalio.CommonLibrary.MvcLib.SortModel;
using Fenlalio.CommonLibrary.MvcLib.PersonalizationModel;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Helpers.Grid;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Extenders;
using Fenlalio.CommonLibrary.MvcLib.Plugins.ViewComponents;
using Fenlalio.CommonLibrary.Routes;
using Fenlalio.BI.MvcLib.ControllersExtensions;
using Fenlalio.BI.MvcLib.ViewCondition.Elements;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.ViewConditionElement.Elements;
using Fenlalio.ReferenceData.AttributeDescriptor;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.Translator.AttributeDescriptor;
using Fenlalio.Translator.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Security.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Security.Controllers.Admin;
using AlneDex.Community.Services.Contracts;
using AlneDex.Community.Services.Contracts.Client;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Handlers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Handlers.Account;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Extenders.Account.InlineEdit;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Client;
using AlneDex.Mvc.Marketplace.Office.Right;
using Fenlalio.BI.MvcLib.Bars.StoredProcedureModels;
using Fenlalio.BI.MvcLib.Departure.BudgetAllocation;
using Fenlalio.BI.MvcLib.Departure.Documents.BudgetAllocation;
using Fenlalio.BI.MvcLib.Departure.Documents.DeclarationOfLiability;
using Fenlalio.BI.MvcLib.Departure.Documents.InvoiceAndVat;
using Fenlalio.BI.MvcLib.Departure.Documents.ParticipantSummary;
using Fenlalio.BI.MvcLib.Departure.Documents.PaymentRequest;
using Fenlalio.BI.MvcLib.Departure.Documents.QualityMergeDeclaration;
using Fenlalio.BI.MvcLib.Departure.Documents.QualityNoDeletionDeclaration;
using Fenlalio.BI.MvcLib.TreeModelNodeIdentifier;
using Fenlalio.BI.MvcLib.Treeview.Configuration;
using Fenlalio.BI.MvcLib.Treeview.Generic;
using Fenlalio.BI.MvcLib.ViewComponents;
using Fenlalio.BI.MvcLib.ViewConditions.Elements;
using Fenlalio.BI.MvcLib.ViewConditions.StoredProcedureModels;
using Fenlalio.BI.MvcLib.ViewElement.Expressions.Binding;
using Fenlalio.BI.MvcLib.ViewElements.Bars;
using Fenlalio.BI.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements.MultiplePanelTab.ABB;
using Fenlalio.BI.MvcLib.ViewElements.TabStrip;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.BudgetAllocation;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.DeclarationOfLiability;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.InvoiceAndVAT;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.ParticipantSummary;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.PaymentRequest;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.QualityMergeDeclaration;
using Fenlalio.BI.MvcLib.ViewFieldSetElement.Departure.Documents.QualityNoDeletionDeclaration;
using Fenlalio.BI.MvcLib.ViewFormElements;
using Fenlalio.BI.MvcLib.ViewValidationElement.Elements;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Account;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Security;
using AlneDex.Mvc.Marketplace.Office.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// Creates the lookup's button once. ParentElement copies the current _lkpReportTemplate
		/// reference, so that field should be set before this runs or the button keeps a null
		/// parent.
		/// </summary>
		public virtual void InitializeReportTemplateButtonElement()
		{
			if (_btnReportTemplateButton == null)
			{
				/*MvcViewButton*/
				_btnReportTemplateButton = new MVCViewButton()
				{
					Controller = this,
					Id = "btnReportTemplateButton",
					ParentElement = _lkpReportTemplate
				};
				
				// Only a format-wrapper Text is exported. Each part becomes an object with an
				// empty Type and its value, or an empty string when the part has no value. For
				// example, parts "A" and a valueless part give
				// [{Type:"",Value:"A"},{Type:"",Value:""}]. The result goes into the
				// data-sentencevalues attribute.
				if (_btnReportTemplateButton.Text is StringFormatValueWrapper) {var formatValueWrapper = _btnReportTemplateButton.Text as StringFormatValueWrapper;var arguments  = new List<object>();foreach(var formatValuePart in formatValueWrapper.Values){arguments.Add(new { Type = string.Empty, Value = ((IValueWrapper)formatValuePart).HasValue ? formatValuePart.Value : string.Empty });}_btnReportTemplateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);}
				
				
					// The trigger is appended to the button's existing OnClick collection rather
					// than replacing it.
					var triggers67 = _btnReportTemplateButton.OnClick;
					// A click opens the dialog "ReportTemplateModal" and loads the
					// SelectEvaluationPRTLookupSupport controller's Index action from this
					// controller's area. The dialog has no scroll bar of its own, ignores the
					// Escape key, shows its title and lets its iframe scroll.
					triggers67.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
					{ 
						ModalDialogId = "ReportTemplateModal", 
						ScrollBar = false, 
						EscClose = false, 
						ModalClose = true, 
						ShowTitle = true, 
						IframeScrollBar = true, 
						AreaName = AREA_NAME, 
						ControllerName = "SelectEvaluationPRTLookupSupport", 
						ActionName = "Index" 
					});
				
			}
			return ;
		}
		
		/// <summary>
		/// Not cached: every call returns a new span for one autocomplete row. The id embeds
		/// rowIdxAutoComplete, so row 4 gives
		/// "lkpReportTemplate_acplAutoComplete_4_spnItemReportTemplateName". Ids are unique only
		/// while callers pass distinct indices. ValueNode reads item.Value.Name lazily. Text is
		/// null unless both the item and its name have a value.
		/// </summary>
		public virtual MVCViewSpan InitializeReportTemplateAutoCompleteItemReportTemplateNameElement(MVCViewElement parent, PDocPrintTemplateModelValueNode item, int rowIdxAutoComplete)
		{
			var element = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("lkpReportTemplate_acplAutoComplete_{0}_spnItemReportTemplateName", rowIdxAutoComplete),
				ParentElement = parent,
				ValueNode = () => item.Value.Name,
				Text = 
					(item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null
				};

				 // Same export of format-wrapper parts into data-sentencevalues as for the button,
				 // applied to this span's Text.
				 if (element.Text is StringFormatValueWrapper) {var formatValueWrapper = element.Text as StringFormatValueWrapper;var arguments  = new List<object>();foreach(var formatValuePart in formatValueWrapper.Values){arguments.Add(new { Type = string.Empty, Value = ((IValueWrapper)formatValuePart).HasValue ? formatValuePart.Value : string.Empty });}element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);}
				
				
					// Name is checked for null before IsEnabled is read. Only an enabled name is
					// linked to the span.
					if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
					{
						// The identifier is given the same string as the span's Id, which ties the
						// data node to the element rendered for this row index.
						var identifier67 = new MVCViewElementNodeIdentifier(item.Value.Name)
						{
							Name = string.Format("lkpReportTemplate_acplAutoComplete_{0}_spnItemReportTemplateName", rowIdxAutoComplete)
						};
						item.Value.Name.NodeId = identifier67;
					}
				
				return element;
		}
		
		/// <summary>
		/// Third cell of row one, styled "Validation". It gets no children here.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow1Cell3Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell3 == null)
			{
				/*MVCViewTableCell*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow1_tdCell3",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow1,
					CssClass = "Validation"
				};
				
			}
			return ;
		}
		
		/// <summary>
		/// Row two is visible when ReportCreated has no value or holds false. The delegate is
		/// evaluated whenever visibility is read, so it follows later model changes.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow2Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2 == null)
			{
				/*MVCViewTableRow*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow2",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => ! Model.ReportCreated.HasValue || !Model.ReportCreated.Value.Value),
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplates
				};
				
				// Cells are added in column order 1, 2, 3. Each initializer must run before its
				// field is added, or a null cell would enter the collection.
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2.Cells = new MVCViewTableCellCollection();
						InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell1Element();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2.Cells.Add(_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell1);
						InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell2Element();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2.Cells.Add(_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2);
						InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell3Element();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2.Cells.Add(_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell3);
			}
			return ;
		}
		
		/// <summary>
		/// Label column of row two, with no child elements.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell1Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell1 == null)
			{
				/*MVCViewTableCell*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow2_tdCell1",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2,
					CssClass = "Label"
				};
				
			}
			return ;
		}
		
		/// <summary>
		/// Field column of row two. It holds the view-document button.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell2Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2 == null)
			{
				/*MVCViewTableCell*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow2_tdCell2",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2,
					CssClass = "Field"
				};
				
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2.ChildElements = new MVCViewElementCollection();
						// The button's ParentElement is read from this cell's field, which is
						// already assigned at this point.
						InitializeViewDocumentGenElement();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2.ChildElements.Add(_btnViewDocumentGen);
			}
			return ;
		}
		
		/// <summary>
		/// Creates the view-document button once. The same wrapper instance supplies HelpText,
		/// Title and Text, so all three show the same string.
		/// </summary>
		public virtual void InitializeViewDocumentGenElement()
		{
			if (_btnViewDocumentGen == null)
			{
				var __staticValue1 = new StringValueWrapper("View Document");
				
				/*MvcViewButton*/
				_btnViewDocumentGen = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.btnViewDocumentGen")
				{
					Controller = this,
					Id = "btnViewDocumentGen",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell2,
					HelpText = __staticValue1,
					Title = __staticValue1,
					Text = __staticValue1
				};
				
				// The parts are exported to data-sentencevalues only when Text is a
				// StringFormatValueWrapper.
				if (_btnViewDocumentGen.Text is StringFormatValueWrapper) {var formatValueWrapper = _btnViewDocumentGen.Text as StringFormatValueWrapper;var arguments  = new List<object>();foreach(var formatValuePart in formatValueWrapper.Values){arguments.Add(new { Type = string.Empty, Value = ((IValueWrapper)formatValuePart).HasValue ? formatValuePart.Value : string.Empty });}_btnViewDocumentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(arguments);}
				
				
					// A click posts back to this controller's ViewDocument action over Ajax. The
					// form is submitted with the request and blocked while it runs.
					_btnViewDocumentGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ViewDocument", UseAjax = true, BlockForm = true});
				
				// Passes the service action name "EvaluationSystemEdit.ViewDocument" together with
				// the button to GetServiceActionConfiguration, after the click trigger is
				// attached.
				GetServiceActionConfiguration(new string[] {"EvaluationSystemEdit.ViewDocument"}, _btnViewDocumentGen);
			}
			return ;
		}
		
		/// <summary>
		/// Validation column of row two, with no child elements.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow2Cell3Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell3 == null)
			{
				/*MVCViewTableCell*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow2_tdCell3",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow2,
					CssClass = "Validation"
				};
				
			}
			return ;
		}
		
		/// <summary>
		/// Row three is visible only when ReportCreated has a value and it is true, the exact
		/// complement of row two. In every model state exactly one of the two rows shows.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow3Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3 == null)
			{
				/*MVCViewTableRow*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow3",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ReportCreated.HasValue && Model.ReportCreated.Value.Value),
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplates
				};
				
				// Row three holds a single cell, which spans the table's width.
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3.Cells = new MVCViewTableCellCollection();
						InitializePrintTemplatesP2GenTablePrintTemplatesRow3Cell1Element();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3.Cells.Add(_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1);
			}
			return ;
		}
		
		/// <summary>
		/// The cell's ColumnSpan of 3 matches the three cells of row two, so its content stretches
		/// across the whole table.
		/// </summary>
		public virtual void InitializePrintTemplatesP2GenTablePrintTemplatesRow3Cell1Element()
		{
			if (_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1 == null)
			{
				/*MVCViewTableCell*/
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsPrintTemplatesP2Gen_tblTablePrintTemplates_trRow3_tdCell1",
					ParentElement = _fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				
				_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1.ChildElements = new MVCViewElementCollection();
						// The nested field set is created, or reused if it already exists, and
						// then becomes this cell's only child.
						InitializeFDFSP2GenElement();
						_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1.ChildElements.Add(_fdsFDFSP2Gen);
			// ColumnSpan is set again to 3 after the child is added, so the value is the same as
			// the one set in the object initializer.
			_fdsPrintTemplatesP2GenTblTablePrintTemplatesTrRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
			return ;
		}
	}
}
