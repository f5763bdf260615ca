/*
 * Builds, on demand, part of the 'P2Gen' details panel header table of the reply evaluation edit
 * view: rows 7 and 2, their label and field cells, a label, and spans that show the reply's unique
 * identifier and its analysis unique identifier. Each method creates its element only while its
 * backing field is null, then sets Controller, Id and ParentElement. Row and cell methods call the
 * initializers of their children and then add those fields to their Cells or ChildElements
 * collection. Spans take their text from the model's ReplyEvaluation, write a data-sentencevalues
 * JSON attribute when that text is a format wrapper, and give an enabled model node a NodeId named
 * after the span's Id. A parent must be built before its children, because each child copies the
 * parent field when it is created.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Dal;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Grid.Columns;
using Fenlalio.CommonLibrary.MvcLib.Javascript;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.ExceptionHandling;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Security.Contracts;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Core.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Archive.Client;
using AlneDex.Services.Archive.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.Web.Mvc;
using System.Web.Mvc.Razor;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents base generated controller for view 'ReplyEvaluationEdit'
	/// </summary>	
	public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<ReplyEvaluationEditModel>
    {
		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow1' cell 'tdCell2' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2UniqueIdentifierElement()
		{
			// The null guard makes the method idempotent: a second call keeps the existing span,
			// so the model is not read again and the NodeId is not reassigned.
			if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null)
			{
				// ParentElement copies the cell field as it is now, so the cell must already be
				// assigned; the row 7 and row 2 cell methods below assign themselves before
				// building children.
				_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier",
					ValueNode = () => Model.ReplyEvaluation.Value.ReplyUniqueIdentifier,
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2
				};

				// The span's text is the reply's unique identifier wrapper itself, and only when
				// both the evaluation and the identifier have a value; otherwise Text is null.
				// ValueNode, by contrast, is a lambda, so the model is read later, each time it is
				// evaluated.
				_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text = Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.HasValue ? Model.ReplyEvaluation.Value.ReplyUniqueIdentifier : null;
				// This branch runs only when the identifier wrapper's runtime type is
				// StringFormatValueWrapper; plain text gets no sentence-values attribute.
				if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					// One entry is built per format value, in the wrapper's order, so the list's
					// length matches the number of placeholder values.
					List<object> sentenceValuesObj = new List<object>();
					var stringFormatValueWrapper = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						// A value without content becomes an empty string rather than being
						// skipped, which keeps positions aligned; for example, values "A" and a
						// missing one give [{description:"", stringValue:"A"}, {description:"",
						// stringValue:""}].
						sentenceValuesObj.Add(new { description = string.Empty, stringValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// The list is serialized through the helper meant for HTML attributes, and the
					// result overwrites any earlier data-sentencevalues entry on this span.
					_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesObj);
				}

				// The model node is tagged only when the evaluation exists, the identifier wrapper
				// is not null and it is enabled; a disabled node keeps whatever NodeId it had.
				if (Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.ReplyUniqueIdentifier != null && Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.IsEnabled)
				{
					// The identifier wraps the model node, and its Name is the same string as the
					// span's Id, so the node and the rendered element share one name.
					MVCViewElementNodeIdentifier actionIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyEvaluation.Value.ReplyUniqueIdentifier);
					actionIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
					// This writes into the model, not the view element, so it changes state that
					// other code reading the model will see.
					Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.NodeId = actionIdentifier;
				}
				
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow7' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow7'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Element()
		{
			// Row 7 is built once; later calls leave its cells and their order untouched.
			if (_fdsDetailsP2GenTblHeaderTableTrRow7 == null)
			{
				// The row's parent is the header table field as it is at this moment; if the table
				// has not been created yet, ParentElement stays null.
				_fdsDetailsP2GenTblHeaderTableTrRow7 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7",
					ParentElement = _fdsDetailsP2GenTblHeaderTable
				};

				// The collection is created before the cell initializers run, so the cells can be
				// added in a fixed order: label cell first, then field cell.
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells = new MVCViewTableCellCollection();
				InitializeDetailsP2GenHeaderTableRow7Cell1Element();
				// The field is read after its initializer has run, so what is added is the cell
				// that call created or had already created.
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1);
				InitializeDetailsP2GenHeaderTableRow7Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2);
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow7' cell 'tdCell1' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell1Element()
		{
			// The label cell of row 7 is built only once; the "Label" CSS class sets it apart from
			// the "Field" cell next to it.
			if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 == null)
			{
				// The row field is copied as parent here, so row 7 must be assigned before this
				// runs, which InitializeDetailsP2GenHeaderTableRow7Element ensures.
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7
				};

				// The label is created and added only after this cell is assigned, so the label's
				// ParentElement points to this cell.
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReplyAnalysisUniqueIdentifierGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblReplyAnalysisUniqueIdentifierGen);
			}
		}

		/// <summary>
		/// Initializes label 'lblReplyAnalysisUniqueIdentifierGen'.
		/// </summary>
		public virtual void InitializeReplyAnalysisUniqueIdentifierGenElement()
		{
			// The label is created once, so its text, title and help text are fixed after the
			// first call.
			if (_lblReplyAnalysisUniqueIdentifierGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three start
				// from the same default English text.
				StringValueWrapper _lblReplyAnalysisUniqueIdentifierGenValueWrapper = new StringValueWrapper("Reply Analysis Unique Identifier");
				// The label constructor receives a dotted key string that is separate from the
				// element Id set below.
				_lblReplyAnalysisUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblReplyAnalysisUniqueIdentifierGen")
				{
					Controller = this,
					Id = "lblReplyAnalysisUniqueIdentifierGen",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1,
					HelpText = _lblReplyAnalysisUniqueIdentifierGenValueWrapper,
					Title = _lblReplyAnalysisUniqueIdentifierGenValueWrapper,
					Text = _lblReplyAnalysisUniqueIdentifierGenValueWrapper
				};
				// This is the same sentence-values step as in the spans; it runs only when the
				// shared wrapper's runtime type is StringFormatValueWrapper.
				if(_lblReplyAnalysisUniqueIdentifierGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesObj = new List<object>();
					var stringFormatValueWrapper = _lblReplyAnalysisUniqueIdentifierGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValuesObj.Add(new { description = string.Empty, stringValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// Only the label gets the attribute; Title and HelpText share the wrapper but
					// receive no attribute of their own.
					_lblReplyAnalysisUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesObj);
				}
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow7' cell 'tdCell2' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2Element()
		{
			// The field cell of row 7 uses the "Field" class and holds exactly one span, the
			// analysis unique identifier.
			if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7
				};

				// The span method runs after this cell is assigned, so the span's ParentElement
				// receives this cell rather than null.
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetailsP2GenHeaderTableRow7Cell2AnalysisUniqueIdentifierElement();
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier);
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow7' cell 'tdCell2' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnAnalysisUniqueIdentifier'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2AnalysisUniqueIdentifierElement()
		{
			// This mirrors the unique identifier span but reads ReplyAnalysisUniqueIdentifier for
			// its text, its ValueNode and its NodeId.
			if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier = new MVCViewSpan
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnAnalysisUniqueIdentifier",
					ValueNode = () => Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier,
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2
				};

				// Text is the analysis identifier wrapper when the evaluation and the wrapper both
				// have values, and null otherwise; ValueNode is again evaluated later through its
				// lambda.
				_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier.Text = Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier.HasValue ? Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier : null;
				// The sentence-values attribute is written only when the wrapper is a
				// StringFormatValueWrapper, with one entry per value and empty strings for missing
				// ones.
				if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesObj = new List<object>();
					var stringFormatValueWrapper = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
					{
						sentenceValuesObj.Add(new { description = string.Empty, stringValue = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnAnalysisUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesObj);
				}

				// The NodeId is assigned only for an enabled, non-null analysis identifier on an
				// existing evaluation.
				if (Model.ReplyEvaluation.HasValue && Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier != null && Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier.IsEnabled)
				{
					MVCViewElementNodeIdentifier actionIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier);
					// The name equals this span's Id, which ties the model node to this particular
					// span.
					actionIdentifier.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnAnalysisUniqueIdentifier";
					Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier.NodeId = actionIdentifier;
				}
				
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow2' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow2'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
		{
			// Row 2 follows the same build-once pattern as row 7, with a label cell followed by a
			// field cell.
			if (_fdsDetailsP2GenTblHeaderTableTrRow2 == null)
			{
				// The row takes the header table field as its parent at creation time, so the
				// table must already exist for the link to be set.
				_fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2",
					ParentElement = _fdsDetailsP2GenTblHeaderTable
				};

				// Cells are added after each initializer returns, which keeps the label cell ahead
				// of the field cell in the collection.
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeDetailsP2GenHeaderTableRow2Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
				InitializeDetailsP2GenHeaderTableRow2Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Initializes details panel 'P2Gen' header table 'tblHeaderTable' row 'trRow2' cell 'tdCell1' element; Id:'fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1'.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
		{
			// Row 2's label cell is built only once and is tied to the row 2 field as its parent.
			if (_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow2
				};

				// A fresh child collection is created only on first build, so repeated calls do
				// not add the label twice.
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label field is added after this call, so the cell holds whatever that call
				// stored in _lblEvaluationItemGen.
				InitializeEvaluationItemGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblEvaluationItemGen);
			}
		}
	}
}
