/*
 * Builds, on first use, the parts of the award edit page's header table that show whether the
 * award came from a comparative analysis: a yes/no radio group bound to the model flag, and a row
 * with a label and a link to that analysis. Each Initialize method creates its element only while
 * its backing field is null, stores it, and registers it by name through AddViewElementInstance,
 * so repeated calls reuse the same instance. Row and cell methods set their own field first, then
 * call their children's initializers and add the resulting fields to their collections. Because of
 * that order, a child's ParentElement already points at a live parent.
 */
using System.Collections.Generic;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		public virtual void InitializeCreatedFromAnalysisElement()
		{
			// The null check makes the method idempotent: once built, the radio group is neither
			// recreated nor registered again.
			if (_rdbgCreatedFromAnalysis == null)
			{
				// One empty wrapper is shared by HelpText and Title, so both render as empty text.
				var sentencePrefix = (new StringValueWrapper(""));
				var viewElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgCreatedFromAnalysisFalseText") { Controller = this, Id = "rdbgCreatedFromAnalysis", Name = "rdbgCreatedFromAnalysis", ValueNode = () => Model.CreatedFromComparativeAnalysis, ParentElement = _tblHeaderTableTrAnalysisFlagRowTdCell2, HelpText = sentencePrefix, Title = sentencePrefix };
				_rdbgCreatedFromAnalysis = viewElement;
				// The creator builds the two choices for the same boolean node, with display texts
				// "Yes" and "No" and a resource key for each of true and false.
				_rdbgCreatedFromAnalysis.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgCreatedFromAnalysis, Model.CreatedFromComparativeAnalysis, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.AwardEdit.rdbgCreatedFromAnalysisTrueText", "BusinessLine.Tendering.AwardEdit.rdbgCreatedFromAnalysisFalseText");
				// A node identifier named after the radio group is attached only when the node
				// exists and is enabled; a disabled node keeps whatever NodeId it already had.
				if (!ReferenceEquals(Model.CreatedFromComparativeAnalysis, null) && Model.CreatedFromComparativeAnalysis.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CreatedFromComparativeAnalysis) { Name = "rdbgCreatedFromAnalysis" };
					Model.CreatedFromComparativeAnalysis.NodeId = nodeIdentifier;
				}
				AddViewElementInstance("CreatedFromAnalysis", _rdbgCreatedFromAnalysis);
			}
		}

		public virtual void InitializeHeaderTableAnalysisFlagRowCell3Element()
		{
			if (_tblHeaderTableTrAnalysisFlagRowTdCell3 == null)
			{
				// An empty cell with the Validation class, the third column of the flag row, has
				// no child elements.
				var viewElement = new MVCViewTableCell((string)null) { Controller = this, Id = "tblHeaderTable_trAnalysisFlagRow_tdCell3", CssClass = "Validation", ParentElement = _tblHeaderTableTrAnalysisFlagRow };
				_tblHeaderTableTrAnalysisFlagRowTdCell3 = viewElement;
				AddViewElementInstance("HeaderTableAnalysisFlagRowCell3", _tblHeaderTableTrAnalysisFlagRowTdCell3);
			}
		}

		public virtual void InitializeHeaderTableAnalysisUIDRowElement()
		{
			if (_tblHeaderTableTrAnalysisUIDRow == null)
			{
				// IsVisible is a delegate, so it is evaluated each time it is read. For example,
				// with the flag true and an analysis whose Reference value is null, the row is
				// hidden; it shows only when the flag is true and both the analysis and its
				// reference are present.
				var viewElement = new MVCViewTableRow((string)null) { Controller = this, Id = "tblHeaderTable_trAnalysisUIDRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CreatedFromComparativeAnalysis.Value.Value && Model.CurrentAnalysis.Value != null && Model.CurrentAnalysis.Value.Reference.Value != null), ParentElement = _tblHeaderTable };
				_tblHeaderTableTrAnalysisUIDRow = viewElement;
				// The collection must exist before the cells are added. The add order of label,
				// link and validation cell fixes the column order.
				_tblHeaderTableTrAnalysisUIDRow.Cells = new MVCViewTableCellCollection();
				InitializeHeaderTableAnalysisUIDRowCell1Element();
				_tblHeaderTableTrAnalysisUIDRow.Cells.Add(_tblHeaderTableTrAnalysisUIDRowTdCell1);
				InitializeHeaderTableAnalysisUIDRowCell2Element();
				_tblHeaderTableTrAnalysisUIDRow.Cells.Add(_tblHeaderTableTrAnalysisUIDRowTdCell2);
				InitializeHeaderTableAnalysisUIDRowCell3Element();
				_tblHeaderTableTrAnalysisUIDRow.Cells.Add(_tblHeaderTableTrAnalysisUIDRowTdCell3);
				AddViewElementInstance("HeaderTableAnalysisUIDRow", _tblHeaderTableTrAnalysisUIDRow);
			}
		}

		public virtual void InitializeHeaderTableAnalysisUIDRowCell1Element()
		{
			if (_tblHeaderTableTrAnalysisUIDRowTdCell1 == null)
			{
				var viewElement = new MVCViewTableCell((string)null) { Controller = this, Id = "tblHeaderTable_trAnalysisUIDRow_tdCell1", CssClass = "Label", ParentElement = _tblHeaderTableTrAnalysisUIDRow };
				_tblHeaderTableTrAnalysisUIDRowTdCell1 = viewElement;
				// ChildElements is created before the label initializer runs so the label can be
				// added right after.
				_tblHeaderTableTrAnalysisUIDRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAnalysisReferenceGenElement();
				_tblHeaderTableTrAnalysisUIDRowTdCell1.ChildElements.Add(_lblAnalysisReferenceGen);
				AddViewElementInstance("HeaderTableAnalysisUIDRowCell1", _tblHeaderTableTrAnalysisUIDRowTdCell1);
			}
		}

		public virtual void InitializeAnalysisReferenceGenElement()
		{
			if (_lblAnalysisReferenceGen == null)
			{
				// One wrapper serves as HelpText, Title and visible Text, so the label reads
				// "Analysis Reference: " in all three.
				var sentencePrefix = (new StringValueWrapper("Analysis Reference: "));
				var viewElement = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblAnalysisReferenceGen") { Controller = this, Id = "lblAnalysisReferenceGen", ParentElement = _tblHeaderTableTrAnalysisUIDRowTdCell1, HelpText = sentencePrefix, Title = sentencePrefix, Text = sentencePrefix };
				_lblAnalysisReferenceGen = viewElement;
				// When Text is a format wrapper, each of its values is written into the
				// data-sentencevalues attribute as a pair with an empty key. A value with no
				// content becomes an empty string.
				if (_lblAnalysisReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = _lblAnalysisReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						sentenceValues.Add(new KeyValuePair<string, string>("", value.HasValue ? value.Value : ""));
					}
					_lblAnalysisReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("AnalysisReferenceGen", _lblAnalysisReferenceGen);
			}
		}

		public virtual void InitializeHeaderTableAnalysisUIDRowCell2Element()
		{
			if (_tblHeaderTableTrAnalysisUIDRowTdCell2 == null)
			{
				var viewElement = new MVCViewTableCell((string)null) { Controller = this, Id = "tblHeaderTable_trAnalysisUIDRow_tdCell2", CssClass = "Field", ParentElement = _tblHeaderTableTrAnalysisUIDRow };
				_tblHeaderTableTrAnalysisUIDRowTdCell2 = viewElement;
				_tblHeaderTableTrAnalysisUIDRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializelnkAnalysisReferenceGenElement();
				_tblHeaderTableTrAnalysisUIDRowTdCell2.ChildElements.Add(_lnklnkAnalysisReferenceGen);
				AddViewElementInstance("HeaderTableAnalysisUIDRowCell2", _tblHeaderTableTrAnalysisUIDRowTdCell2);
			}
		}

		public virtual void InitializelnkAnalysisReferenceGenElement()
		{
			if (_lnklnkAnalysisReferenceGen == null)
			{
				// The link text is chosen once, at creation. If the flag is false or there is no
				// analysis or reference, a null-string wrapper is used; otherwise the model's own
				// Reference wrapper is used. OpenInNewWindow always yields true.
				var viewElement = new MVCViewLink((string)null) { Controller = this, Id = "lnklnkAnalysisReferenceGen", ParentElement = _tblHeaderTableTrAnalysisUIDRowTdCell2, Text = new StringBuilderValueWrapper() { Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] { (!Model.CreatedFromComparativeAnalysis.Value.Value || Model.CurrentAnalysis.Value == null || Model.CurrentAnalysis.Value.Reference.Value == null) ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)null) : Model.CurrentAnalysis.Value.Reference }) }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => true) };
				_lnklnkAnalysisReferenceGen = viewElement;
				// This is the same format-value serialization as for the label, applied to the
				// link text.
				if (_lnklnkAnalysisReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormat = _lnklnkAnalysisReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						sentenceValues.Add(new KeyValuePair<string, string>("", value.HasValue ? value.Value : ""));
					}
					_lnklnkAnalysisReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{
					// The arguments carry the analysis identifier from the current award, the
					// IsFromAwardView flag and the award's own identifier. They are built whether
					// or not the row is visible.
					var actionArguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier }, new MVCViewArgument() { Name = "isFromAwardView", Value = Model.IsFromAwardView }, new MVCViewArgument() { Name = "aWUID", Value = Model.CurrentAward.Value.UniqueIdentifier });
					// The Href is fixed at creation and points at the View action of
					// ComparativeAnalysisEdit within this controller's area.
					_lnklnkAnalysisReferenceGen.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ComparativeAnalysisEdit", "View", actionArguments, false, null));
					// The configuration looked up for the ComparativeAnalysisEdit.View action is
					// applied to this link.
					GetServiceActionConfiguration(new string[] { "ComparativeAnalysisEdit.View" }, _lnklnkAnalysisReferenceGen);
					// The registration key is "lnkAnalysisReferenceGen", not the field name with
					// its doubled prefix, so lookups must use this key.
					AddViewElementInstance("lnkAnalysisReferenceGen", _lnklnkAnalysisReferenceGen);
				}
			}
		}

		public virtual void InitializeHeaderTableAnalysisUIDRowCell3Element()
		{
			if (_tblHeaderTableTrAnalysisUIDRowTdCell3 == null)
			{
				// Like the flag row's third cell, this one carries the Validation class and has no
				// children.
				var viewElement = new MVCViewTableCell((string)null) { Controller = this, Id = "tblHeaderTable_trAnalysisUIDRow_tdCell3", CssClass = "Validation", ParentElement = _tblHeaderTableTrAnalysisUIDRow };
				_tblHeaderTableTrAnalysisUIDRowTdCell3 = viewElement;
				AddViewElementInstance("HeaderTableAnalysisUIDRowCell3", _tblHeaderTableTrAnalysisUIDRowTdCell3);
			}
		}

	}
}
