/*
 * Builds the four spans that together fill one row's cell in the acquisitions grid's duration
 * column: the duration value, a non-breaking-space separator, the duration unit shown through a
 * list-of-values text key, and a "-" placeholder. Every factory receives the column element, the
 * row's result node and the row index, and appends that index to a fixed span Id so each row gets
 * unique Ids. Visibility is set as a delegate over the row node, so it is checked when the span is
 * evaluated rather than when it is built. The duration and unit spans also stamp an identifier on
 * their model node, named after the span Id, when that node is enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.Community.Contracts.SearchQueries;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.Filters;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Base controller for AnnualPurchasingPlanEditSupplierController.
	/// It is not recommended to modify this file.
	/// Add all modifications on actions and server call handlers on the AnnualPurchasingPlanEditSupplierController or a partial class with this name.
	/// Always use virtual methods for creation of elements.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
		#region Virtual-InitializeGridAcquisitionsSearchTableGridAcqDurationColumnNodeSpan1Element

		public virtual MVCViewSpan InitializeGridAcqDurationSpan1Element(MVCViewElement gridAcqDurationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// The duration span has no text key; its text comes straight from the row's
			// ExpectedDuration node.
			var elem37 = new MVCViewSpan();
			elem37.Controller = this;
			elem37.Id = string.Format("spnGridAcqDurationSpan1_{0}", rowIdxTempAcqGrid);

			// The delegates capture item, so later reads see the node's current value instead of a
			// snapshot taken here.
			elem37.ValueNode = delegate { return item.Value.ExpectedDuration; };
			elem37.IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.ExpectedDuration != null && !object.Equals(item.Value.ExpectedDuration, ""); });

			elem37.ParentElement = gridAcqDurationColumnColumn;
			var result = elem37;
			// Text is the duration node only when the row has a value and the duration holds one;
			// otherwise it is null, so an empty row renders no number.
			result.Text = ((item.HasValue && item.Value.ExpectedDuration.HasValue) ? item.Value.ExpectedDuration : null);
			//data-sentencevalues
			if (result.Text is StringFormatValueWrapper)
			{
				// Each value of a format text becomes an entry with an empty Name, and a value
				// that is missing becomes an empty string. The list is then serialized into the
				// data-sentencevalues HTML attribute.
				var values = new List<object>();
				var sentence = result.Text as StringFormatValueWrapper;
				foreach (var value in sentence.Values)
				{
					values.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

			}
			// NodeIdentifier
			if (item.HasValue && item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedDuration);
				nodeIdentifier.Name = string.Format("spnGridAcqDurationSpan1_{0}", rowIdxTempAcqGrid);
				item.Value.ExpectedDuration.NodeId = nodeIdentifier;
			}

			return result;
		}
		#endregion

		#region Virtual-InitializeGridAcquisitionsSearchTableGridAcqDurationColumnNodeSpan2Element

		public virtual MVCViewSpan InitializeGridAcqDurationSpan2Element(MVCViewElement gridAcqDurationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var elem38 = new MVCViewSpan();
			elem38.Controller = this;
			elem38.Id = string.Format("spnGridAcqDurationSpan2_{0}", rowIdxTempAcqGrid);

			// The separator shows only when both a duration and a unit are present, so no stray
			// space appears next to a single value.
			elem38.IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue && !object.Equals(item.Value.ExpectedDuration, "") && item.Value.ExpectedDurationUnit != null && !object.Equals(item.Value.ExpectedDurationUnit, ""); });

			elem38.ParentElement = gridAcqDurationColumnColumn;
			var result = elem38;
			// The spacer text is a plain text, not a format one, so the sentence-values block below does not add
			// the attribute here.
			result.Text = new StringValueWrapper(@"&nbsp;");
			//data-sentencevalues
			if (result.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var sentence = result.Text as StringFormatValueWrapper;
				foreach (var value in sentence.Values)
				{
					values.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

			}	

			return result;
		}
		#endregion

		#region Virtual-InitializeGridAcquisitionsSearchTableGridAcqDurationColumnNodeSpan3Element

		public virtual MVCViewSpan InitializeGridAcqDurationSpan3Element(MVCViewElement gridAcqDurationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// The list-of-values screen code is registered before the span is built. AddIfNew
			// keeps it to one entry however many rows call this method.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
			// The span's text key is the registered screen code with the row's unit value
			// appended. For a unit value U the key is
			// "CommonLibrary.Common.ExpectedDurationUnitLOV.U".
			var elem39 = new MVCViewSpan("CommonLibrary.Common.ExpectedDurationUnitLOV." + item.Value.ExpectedDurationUnit);
			elem39.Controller = this;
			elem39.Id = string.Format("spnGridAcqDurationSpan3_{0}", rowIdxTempAcqGrid);

			elem39.ValueNode = delegate { return item.Value.ExpectedDurationUnit; };
			elem39.IsVisible = new DelegateValueWrapper<bool?>(delegate { return item.Value.ExpectedDurationUnit != null && !object.Equals(item.Value.ExpectedDurationUnit, ""); });

			elem39.ParentElement = gridAcqDurationColumnColumn;
			var result = elem39;
			// As with the duration, the unit node becomes the text only when the row and the unit
			// both hold values; otherwise the text is null.
			result.Text = ((item.HasValue && item.Value.ExpectedDurationUnit.HasValue) ? item.Value.ExpectedDurationUnit : null);
			//data-sentencevalues
			if (result.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var sentence = result.Text as StringFormatValueWrapper;
				foreach (var value in sentence.Values)
				{
					values.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

			}
			// NodeIdentifier
			if (item.HasValue && item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedDurationUnit);
				nodeIdentifier.Name = string.Format("spnGridAcqDurationSpan3_{0}", rowIdxTempAcqGrid);
				item.Value.ExpectedDurationUnit.NodeId = nodeIdentifier;
			}

			return result;
		}
		#endregion

		#region Virtual-InitializeGridAcquisitionsSearchTableGridAcqDurationColumnNodeSpan4Element

		public virtual MVCViewSpan InitializeGridAcqDurationSpan4Element(MVCViewElement gridAcqDurationColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var elem40 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqDurationSpan4@");
			elem40.Controller = this;
			// A single "-" wrapper is created once and shared as help text, title and text. It is
			// a plain string, so the data-sentencevalues block adds nothing for this span.
			var tmp41 = new StringValueWrapper("-");
			elem40.Id = string.Format("spnGridAcqDurationSpan4_{0}", rowIdxTempAcqGrid);

			// The placeholder is visible when the duration is absent and the unit is null or
			// empty. Example: duration missing and unit missing gives true, so "-" is shown;
			// duration present gives false.
			elem40.IsVisible = new DelegateValueWrapper<bool?>(delegate { return !(item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue && !object.Equals(item.Value.ExpectedDuration, "")) && (item.Value.ExpectedDurationUnit == null || object.Equals(item.Value.ExpectedDurationUnit, "")); });

			elem40.ParentElement = gridAcqDurationColumnColumn;
			elem40.HelpText = tmp41;
			elem40.Title = tmp41;
			elem40.Text = tmp41;
			var result = elem40;
			//data-sentencevalues
			if (result.Text is StringFormatValueWrapper)
			{
				var values = new List<object>();
				var sentence = result.Text as StringFormatValueWrapper;
				foreach (var value in sentence.Values)
				{
					values.Add(new { Name = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);

			}	

			return result;
		}
		#endregion

	}
}
