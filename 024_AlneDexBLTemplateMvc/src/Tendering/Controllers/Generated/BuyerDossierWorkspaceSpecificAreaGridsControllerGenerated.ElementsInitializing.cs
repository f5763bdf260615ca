/*
 * Builds the view elements for the comparative analysis and evaluations parts of a buyer dossier
 * workspace. Per-row methods return a new award-value cell for one comparative analysis row. The
 * cell holds a read-only currency box and a "-" placeholder span whose visibility delegates are
 * opposite, so only one of them shows. Section-level methods create their element into a
 * controller field only while that field is still null, then reuse it. The evaluations container
 * is assigned before its children are built, so that children can use it as their parent, and it
 * is then published in ViewData.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Operations;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Resources.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Areas;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Define the generated the business line controller class for the buyer dossier workspace specific area grids.
	/// </summary>
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
	{
		#region Elements initializing.

		/// <summary>
		/// Initializes the state of the element _divComparativeAnalysisAwardValueColDivElement with the current model state.
		/// </summary>
		public virtual MVCViewDiv InitializeComparativeAnalysisAwardValueColDivElement(MVCViewElement comparativeAnalysisAwardValueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis) {
			// Create and initialize _divComparativeAnalysisAwardValueColDiv.
			MVCViewDiv result = new MVCViewDiv() {
				Controller = this,				Id = $"divComparativeAnalysisAwardValueColDiv_{rowIdxComparativeAnalysis}",				CssClass = "AlignRight",
				ParentElement = comparativeAnalysisAwardValueColumn			};
			// Both children are always added to the cell. Visibility is decided later by their
			// delegates: the currency box needs AwardValue.HasValue and the span needs its
			// negation.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();			MvcViewCurrencyBox _cbxComparativeAnalysisAwardValueElement = InitializeComparativeAnalysisAwardValueElement(result, item, rowIdxComparativeAnalysis);
			// Each child receives this div as parent and the same row index, so its id ends in the
			// same suffix, e.g. row 2 gives "…_2".
			result.ChildElements.Add(_cbxComparativeAnalysisAwardValueElement);			MVCViewSpan _spnComparativeAnalysisNoAwardValue0Element = InitializeComparativeAnalysisNoAwardValueElement(result, item, rowIdxComparativeAnalysis);
			result.ChildElements.Add(_spnComparativeAnalysisNoAwardValue0Element);						return result;
		}
		
		/// <summary>
		/// Initializes the state of the element _cbxComparativeAnalysisAwardValueElement with the current model state.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeComparativeAnalysisAwardValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis) {
			// One wrapper instance, holding an empty string, serves as both HelpText and Title, so
			// the two always read the same value.
			StringValueWrapper delegateHelpAndTitle = new StringValueWrapper("");
			// Create and initialize _cbxComparativeAnalysisAwardValue.
			MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.cbxComparativeAnalysisAwardValue@") {
				Controller = this,				Id = $"cbxComparativeAnalysisAwardValue_{rowIdxComparativeAnalysis}",				Name = $"cbxComparativeAnalysisAwardValue_{rowIdxComparativeAnalysis}",
				ValueNode = () => item.Value.AwardValue, 
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.AwardValue.HasValue),				IsEnabled = false,
				ParentElement = parent,				HelpText = delegateHelpAndTitle,
				Title = delegateHelpAndTitle			};
			
			// Value is set from the node here, while ValueNode keeps a lambda that reads
			// item.Value.AwardValue again each time it is called.
			result.Value = item.Value.AwardValue;
			// Bounds are copied only when the node and its MinValue are present and hold a value;
			// otherwise the box's MinValue is left untouched.
			if (item.Value.AwardValue != null && item.Value.AwardValue.MinValue != null && item.Value.AwardValue.MinValue.HasValue) {
				result.MinValue = item.Value.AwardValue.MinValue;
			}
			// MaxValue follows the same rule as MinValue and is checked on its own, so either
			// bound can be set without the other.
			if (item.Value.AwardValue != null && item.Value.AwardValue.MaxValue != null && item.Value.AwardValue.MaxValue.HasValue) {
				result.MaxValue = item.Value.AwardValue.MaxValue;
			}
			// Digits and currency come from the controller model, so every row shares the same
			// precision and currency code.
			result.DecimalDigits = Model.TotalDecimalPlaces;			result.CurrencyCode = Model.ProcedureCurrency;
			if (item.HasValue && item.Value.AwardValue != null && item.Value.AwardValue.IsEnabled) {
				// For a present, enabled node, a node identifier named exactly like the box's Name
				// (e.g. "cbxComparativeAnalysisAwardValue_4") is attached to the model node, tying
				// the node to this row's element name. The box itself stays disabled through
				// IsEnabled = false whatever the node's flag is.
				MVCViewElementNodeIdentifier indexIdentifier3 = new MVCViewElementNodeIdentifier(item.Value.AwardValue);				indexIdentifier3.Name = $"cbxComparativeAnalysisAwardValue_{rowIdxComparativeAnalysis}";				item.Value.AwardValue.NodeId = indexIdentifier3;			}
						return result;
		}
		
		/// <summary>
		/// Initializes the state of the element _spnComparativeAnalysisNoAwardValueElement with the current model state.
		/// </summary>
		public virtual MVCViewSpan InitializeComparativeAnalysisNoAwardValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysis) {
			// Create and initialize _spnComparativeAnalysisNoAwardValue.
			MVCViewSpan result = new MVCViewSpan() {
				Controller = this,				Id = $"spnComparativeAnalysisNoAwardValue_{rowIdxComparativeAnalysis}",				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.AwardValue.HasValue),
				ParentElement = parent			};
			// The fixed "-" text marks a row with no award value, and it is shown only when the
			// currency box is hidden.
			result.Text = new StringValueWrapper("-");
			if (result.Text is StringFormatValueWrapper) {
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatText = result.Text as StringFormatValueWrapper;
				foreach (var valueItem in formatText.Values) {
					sentenceValues.Add(new { Key = string.Empty, Value = valueItem.HasValue ? valueItem.Value : string.Empty });				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
			}
						return result;
		}

		/// <summary>
		/// Initializes the state of the element _scrScrollBarDetailComparativeAnalysisElement with the current model state.
		/// </summary>
		public virtual void InitializeScrollBarDetailComparativeAnalysisElement()
		{
			// The script is created once per controller instance, and later calls keep the
			// existing element. Its ParentElement is read from _divComparativeAnalysisContent at
			// this moment, so it is null unless that div was created first. When the grid is
			// ready, the script calls refreshScripts().
			if (_scrScrollBarDetailComparativeAnalysis == null) {
				// Create and initialize _scrScrollBarDetailComparativeAnalysis.
				_scrScrollBarDetailComparativeAnalysis = new MVCViewScript() {
					Controller = this,					Id = "scrScrollBarDetailComparativeAnalysis",
					ParentElement = _divComparativeAnalysisContent,					Text = new StringValueWrapper(@"jQuery('.grdComparativeAnalysis').ready(function () { refreshScripts(); }); ")
				};			}
		}
		
		/// <summary>
		/// Initializes the state of the element _divEvaluations with the current model state.
		/// </summary>
		public virtual void InitializeEvaluationsContentElement() {
			// The whole section is built only on the first call. A second call leaves the field
			// and ViewData as they are.
			if (_divEvaluationsContent == null) {
				// Create divEvaluations.
				_divEvaluationsContent = new MVCViewDiv() {
					Controller = this,					Id = "divEvaluations",
				};				_divEvaluationsContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The container is already assigned, so the title picks it up as ParentElement.
				// The children are appended in this order: title, no-results div, grid, scroll
				// script.
				InitializeTitleEvaluationsElement();
				_divEvaluationsContent.ChildElements.Add(_spnTitleEvaluations);				InitializeEvaluationsNoResultsDivElement();
				_divEvaluationsContent.ChildElements.Add(_divEvaluationsNoResultsDiv);				InitializeEvaluationsElement();
				_divEvaluationsContent.ChildElements.Add(_grdEvaluations);				InitializeScrollBarDetailEvaluationsElement();
				// Storing the container under "divEvaluations" makes the built section available
				// to the view by that key.
				_divEvaluationsContent.ChildElements.Add(_scrScrollBarDetailEvaluations);				ViewData["divEvaluations"] = _divEvaluationsContent;
			}
		}

		/// <summary>
		/// Initializes the state of the element _spnTitleEvaluationsElement with the current model state.
		/// </summary>
		public virtual void InitializeTitleEvaluationsElement()
		{
			// The title is created only once. If it already exists, the container adds the
			// existing instance.
			if (_spnTitleEvaluations == null) {
				// Create and initialize _spnTitleEvaluations.
				StringFormatValueWrapper delegateHelpAndTitle = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("Evaluations ({0})"), 					Values = new CustomList<IValueWrapper<string>> {Model.EvaluationsTotal}};
				// HelpText and Title share one format wrapper, while Text gets a separate wrapper
				// with the same format. For an EvaluationsTotal of 3, all of them produce
				// "Evaluations (3)".
				_spnTitleEvaluations = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleEvaluations") {
					Controller = this,					Id = "spnTitleEvaluations",					CssClass = "Bold UpperCase",
					ParentElement = _divEvaluationsContent,					HelpText = delegateHelpAndTitle,
					Title = delegateHelpAndTitle					
				};				_spnTitleEvaluations.Text = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("Evaluations ({0})"), 
					Values = new CustomList<IValueWrapper<string>> {Model.EvaluationsTotal}};
				// Text has just been assigned a StringFormatValueWrapper, so this branch runs
				// whenever the span is created.
				if (_spnTitleEvaluations.Text is StringFormatValueWrapper) {
					// One entry per format placeholder, with an empty key and the total as a
					// string, or an empty string when the total has no value. For a total of 3 the
					// list is [{Key:"", Value:"3"}].
					List<object> sentenceValues = new List<object>() {
						new { Key = string.Empty, Value = Model.EvaluationsTotal.HasValue ? Model.EvaluationsTotal.Value.ToString() : string.Empty }
					};
					// The list is serialized for use as an HTML attribute value and stored as
					// data-sentencevalues on the span.
					_spnTitleEvaluations.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
			}
		}
		#endregion
	}
}
