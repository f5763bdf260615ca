/*
 * Builds the view elements for rows 2 and 3 of a per-procedure summary table that repeats for each
 * procedure, and for row 4 of a single inbox summary table. The per-procedure builders take a
 * parent element, an OpeningPhaseModelValueNode item and a row index, and create new elements on
 * every call. Each builder puts the row index into the element Ids so that every repetition gets
 * distinct Ids. Rows call cell builders and cells call label builders, each passing itself as the
 * parent, and each result is returned up the chain. The row 4 builders work differently: they
 * store elements in controller fields, do nothing once a field is set, and register each element
 * once through AddViewElementInstance.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.ModelsBase;
using Fenlalio.CommonLibrary.MvcLib.ExceptionFilter;
using Fenlalio.CommonLibrary.ServiceLocatorFacadeFactory;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using AlneDex.Mvc.ReferenceData.Models.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using AlneDex.Mvc.Common.Models.BusinessLines.Common.Features.Security.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Archive.Client;
using AlneDex.Mvc.ReferenceData.Client.Generated;
using AlneDex.Mvc.Archive.Models.Generated;
using Fenlalio.CommonLibrary.ServiceHost;
using AlneDex.Mvc.Common.Models.BusinessLines.Common.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentWrappers;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.DocumentWrappers.Collections;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.DataContracts;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionFilter;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.ServiceLocatorFacadeFactory;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Wizard;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts.TranslateResult;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionFilter;
	using Fenlalio.CommonLibrary.ServiceLocatorFacadeFactory;
	using Fenlalio.CommonLibrary.Exceptions;
	using AlneDex.Mvc.Common.Models.BusinessLines.Common.Features.Security.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.DataContracts;
	using AlneDex.Mvc.Common.Models;
	using Fenlalio.CommonLibrary.Helpers;
	using AlneDex.Mvc.Marketplace.Models.Generated;
	using AlneDex.Mvc.ReferenceData.Client.Generated;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents.Generated;
	using AlneDex.Mvc.Archive.Models.Generated;
	using Fenlalio.CommonLibrary.DataContracts;
	using System;
	using System.Collections.Generic;
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using System;
	using System.Collections.Generic;
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	

	public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
	{
		/// <summary>
		/// Builds a new row on each call; with rowIdxAllProceduresSummary 3 the Id ends in
		/// "_3_trRow2". The label cell is added before the value cell, so "Ref:" renders to the
		/// left of the reference itself.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			// The constructor gets null, and the parent link is set through ParentElement in the
			// initializer, as in every builder here.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this, Id = String.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}_trRow2", rowIdxAllProceduresSummary), ParentElement = parent
			};
			// The Cells collection has to exist before the cell builders' results are added to it
			// below.
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The row passes itself as the parent, so the cell's ParentElement points back at this
			// row before the cell is placed in Cells.
			var _tblProcedureSummaryDataTrRow2TdCell1ProcedureRefLabel = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Cell1ProcedureRefLabelElement(result, item, rowIdxAllProceduresSummary);
			result.Cells.Add(_tblProcedureSummaryDataTrRow2TdCell1ProcedureRefLabel);
			var _tblProcedureSummaryDataTrRow2TdCell1ProcedureRef = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Cell1ProcedureRefElement(result, item, rowIdxAllProceduresSummary);
			result.Cells.Add(_tblProcedureSummaryDataTrRow2TdCell1ProcedureRef);
			return result;
		}
		/// <summary>
		/// Wraps the static reference label in a cell whose Id extends the row Id with
		/// "_tdCell1ProcedureRefLabel", so the index stays part of the Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Cell1ProcedureRefLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}_trRow2_tdCell1ProcedureRefLabel", rowIdxAllProceduresSummary), ParentElement = parent
			};
			// ChildElements starts empty here and holds exactly one label when the method returns.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			var _lblProcedureRefLabel = InitializeProcedureRefLabelElement(result, item, rowIdxAllProceduresSummary);
			result.ChildElements.Add(_lblProcedureRefLabel);
			return result;
		}
		/// <summary>
		/// Unlike the other labels in this file, this one passes a non-null string to the
		/// MVCViewLabel constructor, and its text is the constant "Ref:". The item argument is
		/// accepted but never read.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeProcedureRefLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "Ref:" value.
			var _lblProcedureRefLabelValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Ref:");
			var _lblProcedureRefLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureInboxEdit.lblProcedureRefLabel@")
			{
				Controller = this, Id = String.Format("lblProcedureRefLabel_{0}", rowIdxAllProceduresSummary), CssClass = "Bold", ParentElement = parent, HelpText = _lblProcedureRefLabelValueWrapper, Title = _lblProcedureRefLabelValueWrapper, Text = _lblProcedureRefLabelValueWrapper
			};
			// The attribute is written only when Text is a StringFormatValueWrapper; a plain
			// StringValueWrapper or null fails this check, and the label then has no
			// data-sentencevalues attribute.
			if(_lblProcedureRefLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var _lblProcedureRefLabelSentenceValues = new List<Object>();
				var _tmpValWrapper = _lblProcedureRefLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format value becomes one list entry, in the order the wrapper yields them.
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item1 in _tmpValWrapper.Values)
				{
					// val1 is always empty, and val2 falls back to String.Empty when a value is
					// missing; for values "A" and an absent one the list is {"", "A"}, {"", ""}.
					_lblProcedureRefLabelSentenceValues.Add(new {val1 = "", val2 = ((item1.HasValue) ? item1.Value : String.Empty)});
				}
				// Assigning by key replaces any data-sentencevalues value already on the label
				// rather than adding a second one.
				_lblProcedureRefLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblProcedureRefLabelSentenceValues);
			}
			return _lblProcedureRefLabel;
		}
		/// <summary>
		/// Value cell of row 2, built the same way as the label cell, with "_tdCell1ProcedureRef"
		/// added to the row Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow2Cell1ProcedureRefElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}_trRow2_tdCell1ProcedureRef", rowIdxAllProceduresSummary), ParentElement = parent
			};
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			var _lblProcedureRef = InitializeProcedureRefElement(result, item, rowIdxAllProceduresSummary);
			result.ChildElements.Add(_lblProcedureRef);
			return result;
		}
		/// <summary>
		/// Shows the item's RequestReference in the BoldBlue style, with the Id "lblProcedureRef_"
		/// plus the row index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeProcedureRefElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			var _lblProcedureRef = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
			{
				Controller = this, Id = String.Format("lblProcedureRef_{0}", rowIdxAllProceduresSummary), CssClass = "BoldBlue", ParentElement = parent
			};
			// Text stays null when the item has no value or its RequestReference has none; item
			// itself must not be null because HasValue is read on it.
			_lblProcedureRef.Text = (item.HasValue && item.Value.RequestReference.HasValue) ? item.Value.RequestReference : null;
			// When Text is null this type test is false, so an empty reference gets no
			// data-sentencevalues attribute.
			if(_lblProcedureRef.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var _lblProcedureRefSentenceValues = new List<Object>();
				var _tmpValWrapper = _lblProcedureRef.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item1 in _tmpValWrapper.Values)
				{
					// Missing format values are turned into empty strings, so the serialized list
					// holds one entry per value.
					_lblProcedureRefSentenceValues.Add(new {val1 = "", val2 = ((item1.HasValue) ? item1.Value : String.Empty)});
				}
				_lblProcedureRef.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblProcedureRefSentenceValues);
			}
			return _lblProcedureRef;
		}
		/// <summary>
		/// Row 3 holds only one cell, the procedure name. It uses the same Id scheme as row 2,
		/// ending in "_trRow3".
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this, Id = String.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}_trRow3", rowIdxAllProceduresSummary), ParentElement = parent
			};
			result.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			// The single cell is built with this row as its parent and then added to Cells.
			var _tblProcedureSummaryDataTrRow3TdCell1ProcedureName = InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow3Cell1ProcedureNameElement(result, item, rowIdxAllProceduresSummary);
			result.Cells.Add(_tblProcedureSummaryDataTrRow3TdCell1ProcedureName);
			return result;
		}
		/// <summary>
		/// The name cell spans two columns, so it covers the width taken by the two cells of row 2.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeProcedureSummaryDataViewAllProceduresSummaryProcedureItemProcedureSummaryDataRow3Cell1ProcedureNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this, Id = String.Format("divProcedureSummaryDataView_rptAllProceduresSummary_rpteProcedureItem_tblProcedureSummaryData_{0}_trRow3_tdCell1ProcedureName", rowIdxAllProceduresSummary), ParentElement = parent, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
			};
			// ChildElements is created before the label is added to it.
			result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			var _lblProcedureName = InitializeProcedureNameElement(result, item, rowIdxAllProceduresSummary);
			result.ChildElements.Add(_lblProcedureName);
			// ColumnSpan is set again after the initializer with a new wrapper of the same value
			// 2, so the final span is unchanged.
			result.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			return result;
		}
		/// <summary>
		/// Shows the item's RequestName in bold, with the Id "lblProcedureName_" plus the row
		/// index.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeProcedureNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode item, int rowIdxAllProceduresSummary)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblProcedureName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
			{
				Controller = this, Id = String.Format("lblProcedureName_{0}", rowIdxAllProceduresSummary), CssClass = "Bold", ParentElement = parent
			};
			// Same rule as the reference label: Text is null unless both the item and its
			// RequestName have values.
			_lblProcedureName.Text = (item.HasValue && item.Value.RequestName.HasValue) ? item.Value.RequestName : null;
			// The data-sentencevalues attribute is written only when the name text is a
			// StringFormatValueWrapper.
			if(_lblProcedureName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var _lblProcedureNameSentenceValues = new List<Object>();
				var _tmpValWrapper = _lblProcedureName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item1 in _tmpValWrapper.Values)
				{
					// As in the other labels, val1 is always empty and val2 falls back to
					// String.Empty when a value is missing.
					_lblProcedureNameSentenceValues.Add(new {val1 = "", val2 = ((item1.HasValue) ? item1.Value : String.Empty)});
				}
				_lblProcedureName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblProcedureNameSentenceValues);
			}
			return _lblProcedureName;
		}
		/// <summary>
		/// Builds the fourth row of the inbox summary table only once per controller, caching it in
		/// a field. The Id is fixed, with no index, because the table does not repeat.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow4Element()
		{
			// Later calls return at once, so the row is built and registered only once.
			if(_tblProcedureInboxSummaryTableTrRow4 == null)
			{
				// ParentElement reads _tblProcedureInboxSummaryTable at this moment, so if that
				// field has not yet been assigned, the row's parent stays null.
				_tblProcedureInboxSummaryTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this, Id = "tblProcedureInboxSummaryTable_trRow4", ParentElement = _tblProcedureInboxSummaryTable
				};
				// The Cells collection has to exist before the cell is added to it.
				_tblProcedureInboxSummaryTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// This must run after the row field is assigned above, because the cell builder
				// reads that field as its parent. The call fills the cell field that the next line
				// adds.
				InitializeProcedureInboxSummaryTableRow4Cell1BusinessOperationElement();
				// If the cell was already built by an earlier direct call, this adds that existing
				// instance and does not build a new one.
				_tblProcedureInboxSummaryTableTrRow4.Cells.Add(_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation);
				// Registers the row under the key "ProcedureInboxSummaryTableRow4"; the null guard
				// above keeps this to one registration.
				base.AddViewElementInstance("ProcedureInboxSummaryTableRow4", _tblProcedureInboxSummaryTableTrRow4);
			}
		}
		/// <summary>
		/// Builds the single cell of row 4 lazily. Called on its own before the row exists, it gets
		/// a null parent, because the row field is read only at construction.
		/// </summary>
		public virtual void InitializeProcedureInboxSummaryTableRow4Cell1BusinessOperationElement()
		{
			// Once the field is set, calling again does not rebuild the cell or register it a
			// second time.
			if(_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation == null)
			{
				_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this, Id = "tblProcedureInboxSummaryTable_trRow4_tdCell1BusinessOperation", ParentElement = _tblProcedureInboxSummaryTableTrRow4, ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
				};
				// ChildElements is created before the label is added to it.
				_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label builder reads this cell field as its parent, so the cell has to be
				// assigned first, as it is above.
				InitializeBusinessOperationElement();
				_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation.ChildElements.Add(_lblBusinessOperation);
				// ColumnSpan is assigned again with the same value 2 after the initializer, so the
				// final span is unchanged.
				_tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
				// Registered under "ProcedureInboxSummaryTableRow4Cell1BusinessOperation" after
				// its label has been added.
				base.AddViewElementInstance("ProcedureInboxSummaryTableRow4Cell1BusinessOperation", _tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation);
			}
		}
		/// <summary>
		/// Builds the business operation label once, from the controller's Model and not from a
		/// repeated item.
		/// </summary>
		public virtual void InitializeBusinessOperationElement()
		{
			// After the first call the cached label is reused, and its text is not read again from
			// Model.
			if(_lblBusinessOperation == null)
			{
				_lblBusinessOperation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
				{
					Controller = this, Id = "lblBusinessOperation", ParentElement = _tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation
				};
				// Model must be available when this runs. If BusinessOperationName has no value,
				// Text is null, so no data-sentencevalues attribute is written.
				_lblBusinessOperation.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null;
				// Only a StringFormatValueWrapper text leads to the attribute; a plain value or
				// null skips this block.
				if(_lblBusinessOperation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var _lblBusinessOperationSentenceValues = new List<Object>();
					var _tmpValWrapper = _lblBusinessOperation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> item1 in _tmpValWrapper.Values)
					{
						// Each format value becomes an entry with an empty val1 and the value, or
						// an empty string, as val2.
						_lblBusinessOperationSentenceValues.Add(new {val1 = "", val2 = ((item1.HasValue) ? item1.Value : String.Empty)});
					}
					_lblBusinessOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblBusinessOperationSentenceValues);
				}
				// Registers the label under "BusinessOperation" only on the first call, because of
				// the null guard.
				base.AddViewElementInstance("BusinessOperation", _lblBusinessOperation);
			}
		}
	}
}
