/*
 * Builds per-row view elements for an intervals repeater on a question-scale editing page, using
 * the controller's generic model type. Each method takes the parent element, the interval node for
 * the current row and the row index, and returns an element wired to this controller and parent.
 * The row index goes into each element Id, so repeated rows get distinct ids. The cell builder
 * adds a numeric box, created by another builder, as its child. The methods are virtual, so
 * subclasses can replace any single element.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Diagnostics;

using Fenlalio.CommonLibrary.Business;

using Fenlalio.CommonLibrary.Mvc.ViewElements;

using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.WebBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controllers
	public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel>
	{
		/// <summary>
		/// Builds the "From " label for one interval row. It is shown only when the row's matching
		/// score has a definition type equal to the enum member with value 1.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFromGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			// One wrapper instance serves as the help text, title and text, so all three show the
			// same string.
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("From ");

			// The Id takes the row index as a suffix, so row 3 gives "spnFromGen_3". IsVisible is
			// a delegate, so the definition type is read each time visibility is evaluated, not
			// once at construction.
			MVCViewSpan spnFromGen = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnFromGen@"){
				Controller = this,
				Id = string.Format("spnFromGen_{0}", rowIdxIntervals),
				IsVisible =  new DelegateValueWrapper<bool?>(()=>((item.Value.MatchingScore.Value.DefinitionType.HasValue)&& (item.Value.MatchingScore.Value.DefinitionType.Value == (global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract)1))),
				ParentElement = parent,
				HelpText = text, 
				Title = text, 
				Text = text
			}; 
			// When the text is a format wrapper, its placeholder values are written to the client
			// as a JSON attribute.
			if (spnFromGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var txtValue = (spnFromGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
				foreach (var val in txtValue.Values)
				{
					// Each value becomes an entry whose type is empty and whose key is the value,
					// or an empty string when the value is absent.
					values.Add(new{type = string.Empty, key = (val.HasValue) ? val.Value : string.Empty});
				}
				// The list is serialized as an HTML attribute value, so the client script can read
				// it from the element.
				spnFromGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			};

			return spnFromGen;
		}
		/// <summary>
		/// Builds the "Value" label for one interval row. It sets no IsVisible, unlike the "From "
		/// label.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeValue2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value");

			// The Id suffix is the row index, such as "spnValue2Gen_0" for the first row.
			MVCViewSpan spnValue2Gen = new MVCViewSpan("BusinessLine.Tendering.EditAssociatedQuestionScale.spnValue2Gen@"){
				Controller = this,
				Id = string.Format("spnValue2Gen_{0}", rowIdxIntervals),
				ParentElement = parent,
				HelpText = text, 
				Title = text, 
				Text = text
			}; 
			// Handles format-wrapper placeholder values the same way as the "From " label.
			if (spnValue2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var values = new List<object>();
				var txtValue = (spnValue2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
				foreach (var val in txtValue.Values)
				{
					values.Add(new{type = string.Empty, key = (val.HasValue) ? val.Value : string.Empty});
				}
				spnValue2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			};

			return spnValue2Gen;
		}
		/// <summary>
		/// Builds the table cell that holds the fixed-value numeric box for one interval row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreRow2Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			// The cell is created with a null text.
			MVCViewTableCell tdCell2 = new MVCViewTableCell((string)null);
			tdCell2.Controller=(this);
			// The row index is placed in the middle of the Id path, so only that segment changes
			// between rows.
			tdCell2.Id=string.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblFromScore_trRow2_tdCell2", rowIdxIntervals);

			tdCell2.ParentElement=(parent);

			// The child collection is created before the numeric box is built, because the next
			// line adds the box to it.
			tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The numeric box gets this cell as its parent and the same row index, so its own ids
			// line up with this row.
			MvcViewNumericBox CalculatedCriteriaIntervalInfo2 = InitializeFixedValueNumeric2GenElement(tdCell2, item, rowIdxIntervals); tdCell2.ChildElements.Add(CalculatedCriteriaIntervalInfo2);

			return tdCell2;
		}
	}
	#endregion
}
