/*
 * Builds three per-row controls for a rank table of award qualification items: a label span
 * reading "Company", a read-only currency box showing the item's value, and a span showing the
 * item's result. Each method takes the parent column element, the item node and the row index.
 * Each control's id ends in that row index, so every row gets distinct ids. The currency box and
 * the result span also give the item's underlying node an identifier named like the control, but
 * only when that node is enabled.
 */
#region

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

#endregion


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the form to edit a comparative evaluation.
    /// </summary>
    public abstract partial class ComparativeEvaluationEditControllerGenerated
        : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
    {
        
        /// <summary>
        /// The same "Company" wrapper supplies the help text, title and visible text, so all three
        /// always match.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyGenElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement operatorTypeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, 
			int rowIdxRankTable)
		{
			var controlTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company");
			var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeEvaluationEdit.spnCompanyGen@")
			{
				Controller = this,
				Id = string.Format("spnCompanyGen_{0}", rowIdxRankTable),
				ParentElement = operatorTypeColumn,
				HelpText = controlTextWrapper,
				Title = controlTextWrapper,
				Text = controlTextWrapper,
			};

			// Only a format-style text wrapper has its arguments written out; a text that is not
			// one adds no data-sentencevalues attribute.
			var testVal = resultControl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (testVal != null)
			{
				var sentenceValues = new List<object>();
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in testVal.Values)
				{
					// ValueName is always empty, and an argument without a value is written as an
					// empty string rather than skipped, so the list keeps one entry per argument.
					sentenceValues.Add(new { ValueName = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
				}

				resultControl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			return resultControl;

		}

		/// <summary>
		/// Both the id and the name are built from the row index, e.g. row 3 gives
		/// "cbxValue1Gen_3", and the box is created disabled, so it only displays the value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeValue1GenElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement valueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, 
			int rowIdxRankTable)
		{
			var controlTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeEvaluationEdit.cbxValue1Gen@")
			{
				Controller = this,
				Id = string.Format("cbxValue1Gen_{0}", rowIdxRankTable),
				Name = string.Format("cbxValue1Gen_{0}", rowIdxRankTable),
				ValueNode = () => item.Value.Value,
                                CssClass="PaddingRight13px",
				IsEnabled = false,
				ParentElement = valueColumn,
				HelpText = controlTextWrapper,
				Title = controlTextWrapper,
			};

			// The inline float:none style is added on top of the PaddingRight13px class.
			resultControl.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:none");
			resultControl.Value = item.Value.Value;
			// Bounds are copied only when the value node carries them; without them this method
			// sets no minimum or maximum on the box.
			if (item.Value.Value != null && item.Value.Value.MinValue != null && 
				item.Value.Value.MinValue.HasValue)
			{
                resultControl.MinValue = item.Value.Value.MinValue;
            }

			if (item.Value.Value != null && item.Value.Value.MaxValue != null && 
				item.Value.Value.MaxValue.HasValue)
			{
				resultControl.MaxValue = item.Value.Value.MaxValue;
            }

            // Precision comes from the model's TotalsDecimalPlaces, so every row shows the same
            // number of decimals.
            resultControl.DecimalDigits= Model.TotalsDecimalPlaces;
			// The node identifier reuses the control's name, which ties the model node to the
			// posted field "cbxValue1Gen_{row}"; disabled or missing value nodes get no
			// identifier.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Value, null) && item.Value.Value.IsEnabled)
			{
				var identifierN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Value)
				{
					Name = string.Format("cbxValue1Gen_{0}", rowIdxRankTable)
				};

				item.Value.Value.NodeId = identifierN;
			}

			return resultControl;

		}

		/// <summary>
		/// AddIfNew registers the result screen code only once, even though this runs for every
		/// row. The span's resource key is that screen code followed by the text of the result
		/// value.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSituationGenSituationElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement situationColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode item, 
			int rowIdxRankTable)
		{
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.AwardItemResult");
			var resultControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.AwardItemResult." + item.Value.Result.Value.ToString())
			{
				Controller = this,
				Id = string.Format("tdSituationGen_spnSituation_{0}", rowIdxRankTable),
				ValueNode = () => item.Value.Result,
				ParentElement = situationColumn,
				Text = item.HasValue && item.Value.Result.HasValue ? item.Value.Result : null,
			};

			// This uses the same format-argument serialization as the company span, applied to the
			// result text.
			var testVal = resultControl.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			if (testVal != null)
			{
				var sentenceValues = new List<object>();
				foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in testVal.Values)
				{
					sentenceValues.Add(new { ValueName = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
				}

				resultControl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// As with the currency box, an enabled result node gets an identifier whose name
			// equals this span's id, e.g. "tdSituationGen_spnSituation_3" for row 3.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Result, null) && item.Value.Result.IsEnabled)
			{
				var identifierN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Result)
				{
					Name = string.Format("tdSituationGen_spnSituation_{0}", rowIdxRankTable)
				};

				item.Value.Result.NodeId = identifierN;
			}

			return resultControl;

		}

    }
}
