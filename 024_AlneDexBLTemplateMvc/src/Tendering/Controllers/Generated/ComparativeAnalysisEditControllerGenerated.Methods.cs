/*
 * Builds two per-row view elements for the options grid of the comparative analysis edit screen: a
 * read-only currency box for the global value and a span for the qualification state. Each method
 * takes the parent column, the row's value node and the row index, and binds its element to one
 * field of that node. Element ids carry the row index as a suffix, so row 3 yields
 * "cbxGlobalValueLabel_3". When the bound field is enabled, it gets a node identifier under that
 * same name, linking the field to the element. The currency box also reads decimal places and
 * currency code from the base model.
 */
#region General_Namespaces

using System;
using System.Collections.Generic;

using AlneDex.ProcurementProcedureProfile.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;

using Fenlalio.CommonLibrary.Services.Exceptions;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;

using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Helpers;

#endregion General_Namespaces

#region Client_Namespaces


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Client;

#endregion Client_Namespaces

#region Business_Logic_Namespaces

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Localization;

#endregion  Business_Logic_Namespaces


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#region Info_Attribute
/// <summary>
/// <para>Controller</para>
/// </summary>
#endregion Info_Attribute
	public abstract partial class ComparativeAnalysisEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		#region Methods

		/* ------------------------------------------------------------------------- */
		public virtual MvcViewCurrencyBox InitializeGlobalValueLabelElement(MVCViewElement colGlobalValueColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
		/* ------------------------------------------------------------------------- */
		{
			// A single empty wrapper serves as both HelpText and Title, so the box shows no help
			// text or tooltip.
			StringValueWrapper helpTranslationWrapperLabel = new StringValueWrapper("");
			var currencyElement = new MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxGlobalValueLabel@")
			{
				Controller = this,
				Id = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions),				Name = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions),				ValueNode = () => item.Value.GlobalValue,				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.GlobalValue.HasValue ),
				IsEnabled = false,
				ParentElement = colGlobalValueColumn,
				HelpText = helpTranslationWrapperLabel,
				Title = helpTranslationWrapperLabel,
			};
			// Adds an inline style that left-aligns the amount inside the box.
			currencyElement.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left");
			currencyElement.Value = item.Value.GlobalValue;
			// The lower bound is copied only when the value node exists and its bound holds a
			// value; otherwise the box keeps its default. The upper bound below follows the same
			// rule.
			if (item.Value.GlobalValue != null && item.Value.GlobalValue.MinValue != null && item.Value.GlobalValue.MinValue.HasValue)
			{
				currencyElement.MinValue = item.Value.GlobalValue.MinValue;
			}
			if (item.Value.GlobalValue != null && item.Value.GlobalValue.MaxValue != null && item.Value.GlobalValue.MaxValue.HasValue)
			{
				currencyElement.MaxValue = item.Value.GlobalValue.MaxValue;
			}
			// Decimal places and currency code come from the screen model, so every row uses the
			// same formatting.
			currencyElement.DecimalDigits = base.Model.TotalsDecimalPlaces;
			currencyElement.CurrencyCode = base.Model.Currency.Value.Code;		

			// The identifier is assigned only when the row has a value and the field is non-null
			// and enabled. Its name matches the element's Id and Name.
			if (item.HasValue && !object.ReferenceEquals(item.Value.GlobalValue, null) && item.Value.GlobalValue.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.GlobalValue);
				nodeIdentifier.Name = String.Format("cbxGlobalValueLabel_{0}", rowIdxOptions);
				item.Value.GlobalValue.NodeId = nodeIdentifier;
			}

			return currencyElement;
		}
		
		/* ------------------------------------------------------------------------- */
		public virtual MVCViewSpan InitializeQualificationStatusElement(MVCViewElement colQualificationStatusColumn, GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
		/* ------------------------------------------------------------------------- */
		{
			// Registers the screen code whose keys the span text is built from. AddIfNew keeps the
			// list free of duplicates even though this runs once per row.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ReplyAnalysisState");
			// The resource key is the screen code plus the state's string form, so a state "X"
			// yields "Marketplace.Tendering.ReplyAnalysisState.X". The span is visible only while
			// the row has no lot assessment state.
			var spanElement = new MVCViewSpan("Marketplace.Tendering.ReplyAnalysisState." + item.Value.QualificationState.Value.ToString() )				{
					Controller = this,
					Id = String.Format("spnQualificationStatus_{0}", rowIdxOptions),					ValueNode = () => item.Value.QualificationState,					IsVisible = new DelegateValueWrapper<bool?>(() => item.HasValue && item.Value.LotAssessmentState == null),					ParentElement = colQualificationStatusColumn					};
			// Text is set to the state only when both the row and the state have values; otherwise
			// it is null.
			spanElement.Text = item.HasValue && item.Value.QualificationState.HasValue ? item.Value.QualificationState : null;
			// For a format wrapper, each placeholder value becomes an entry with an empty key, and
			// missing values become empty strings. The list is then serialized into the
			// data-sentencevalues attribute.
			if (spanElement.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var formatWrapper = spanElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
				{
					sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
				}
				spanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Same rule as for the currency box: the identifier is named after the span's Id, for
			// example "spnQualificationStatus_3" for row 3.
			if (item.HasValue && !object.ReferenceEquals(item.Value.QualificationState, null) && item.Value.QualificationState.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.QualificationState);
				nodeIdentifier.Name = String.Format("spnQualificationStatus_{0}", rowIdxOptions);
				item.Value.QualificationState.NodeId = nodeIdentifier;
			}
			return spanElement;
		}			

		#endregion Methods
	}
	#region Info_Comments
	/// <summary>
	/// <para>Controller</para>
	/// </summary>
	#endregion Info_Comments
}
