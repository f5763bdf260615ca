/*
 * Builds the per-row view elements for a results table on the opportunity budget edit screen, each
 * from one field of a reply-analysis query result item. Each method creates an element, gives it
 * an Id ending in the row index, points its ValueNode at one field of the item and puts it under
 * the given column element. When the item has a value and that field is non-null and enabled, the
 * field's NodeId is set to an identifier whose Name ties the model node to the element. Ids differ
 * between rows only by the row index, so each row needs its own index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Converters;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.Routing;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.Providers;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Helpers.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using System.Net.Http;
using System.Net.Http.Headers;
using AlneDex.Mvc.Core;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Base;
using System.Xml.XPath;
using System.Text.Encodings.Web;
using Newtonsoft.Json;
using Microsoft.Win32;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
	{
		/// <summary>
		/// Returns a span for the row's ride name, parented under the ride name column.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRideNameRideUniqueIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement rideNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, Int32 rowIdxMyRidesMatchingResults)
		{
			// For row 3 the Id is "tdRideName_spnRideUniqueIdentifier_3". ValueNode is a lambda,
			// so item.Value.RideName is read when it is invoked, not here.
			var rideNameRideUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(providerId: null)
			{
				Controller = this, 
				Id = $"tdRideName_spnRideUniqueIdentifier_{rowIdxMyRidesMatchingResults}", 
				ValueNode = () => item.Value.RideName, 
				ParentElement = rideNameColumn
			};
			// The && short-circuits, so RideName.HasValue is read only once item.HasValue is true.
			// Text gets the RideName node itself, and is null when the item or the name has no
			// value.
			rideNameRideUniqueIdentifier.Text = item.HasValue && item.Value.RideName.HasValue ? item.Value.RideName : null;
			// Only a StringFormatValueWrapper text carries format values, so any other text gets
			// no data-sentencevalues attribute.
			if(rideNameRideUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentencevalues = new System.Collections.Generic.List<System.Object>();
				var sentnceVal = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)rideNameRideUniqueIdentifier.Text;
				// Each value becomes one entry, in order, with an empty Name and a Format holding
				// the value or an empty string. For example, values "a" and an empty one give
				// [{Name:"",Format:"a"},{Name:"",Format:""}].
				foreach(var val in sentnceVal.Values)
				{
					sentencevalues.Add(new
					{
						Name = string.Empty,
						Format = val.HasValue ? val.Value : string.Empty
					});
				}
				// The list is stored on the span as a serialized HTML attribute for client-side
				// use.
				rideNameRideUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
			}
			// A disabled or null field keeps whatever NodeId it already had.
			if(item.HasValue && item.Value.RideName != null && item.Value.RideName.IsEnabled)
			{
				var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.RideName);
				// The node's Name equals the span's Id, so both refer to the same row element.
				viewElementNodeIdentifier.Name = $"tdRideName_spnRideUniqueIdentifier_{rowIdxMyRidesMatchingResults}";
				item.Value.RideName.NodeId = viewElementNodeIdentifier;
			}
			return rideNameRideUniqueIdentifier;
		}

		/// <summary>
		/// Returns a read-only date-time box showing the row's reply delivery date.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeRidePublishDate1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement ridePublishDateColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, Int32 rowIdxMyRidesMatchingResults)
		{
			// One empty wrapper instance is shared by HelpText and Title.
			var attr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
			var ridePublishDate1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.dtmbRidePublishDate1Gen@")
			{
				Controller = this, 
				Id = $"dtmbRidePublishDate1Gen_{rowIdxMyRidesMatchingResults}", 
				Name = $"dtmbRidePublishDate1Gen_{rowIdxMyRidesMatchingResults}", 
				ValueNode = () => item.Value.ReplyDeliveryDateTime, 
				IsEnabled = false, 
				ParentElement = ridePublishDateColumn, 
				HelpText = attr, 
				Title = attr
			};
			// Value is taken from the ReplyDeliveryDateTime node without the HasValue guard used
			// for the span texts.
			ridePublishDate1Gen.Value = item.Value.ReplyDeliveryDateTime;
			// ValidateWorkingHours is called only after the element's properties are set, and its
			// boolean result is stored as a wrapper on the element.
			ridePublishDate1Gen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(ridePublishDate1Gen, "item_ReplyDeliveryDateTime"));
			if(item.HasValue && item.Value.ReplyDeliveryDateTime != null && item.Value.ReplyDeliveryDateTime.IsEnabled)
			{
				var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReplyDeliveryDateTime);
				// Unlike in the span methods, "_txt_" is inserted, so the node Name differs from
				// the element Id. For row 2 the Name is "dtmbRidePublishDate1Gen_txt_2" while the
				// Id is "dtmbRidePublishDate1Gen_2".
				viewElementNodeIdentifier.Name = $"dtmbRidePublishDate1Gen_txt_{rowIdxMyRidesMatchingResults}";
				item.Value.ReplyDeliveryDateTime.NodeId = viewElementNodeIdentifier;
			}
			return ridePublishDate1Gen;
		}

		/// <summary>
		/// Returns a span for the row's company name, built the same way as the ride name span but
		/// bound to CompanyName.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCompanyNameP2GenRideSupplierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement companyNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, Int32 rowIdxMyRidesMatchingResults)
		{
			var companyNameP2GenSupplier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(providerId: null)
			{
				Controller = this, 
				Id = $"tdCompanyNameP2Gen_spnRideSupplier_{rowIdxMyRidesMatchingResults}", 
				ValueNode = () => item.Value.CompanyName, 
				ParentElement = companyNameColumn
			};
			// The same short-circuit applies, and Text is null unless both the item and
			// CompanyName have values.
			companyNameP2GenSupplier.Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null;
			if(companyNameP2GenSupplier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var sentencevalues = new System.Collections.Generic.List<System.Object>();
				var sentnceVal = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)companyNameP2GenSupplier.Text;
				// Each format value becomes one entry with an empty Name, or an empty Format when
				// the value has none.
				foreach(var val in sentnceVal.Values)
				{
					sentencevalues.Add(new
					{
						Name = string.Empty,
						Format = val.HasValue ? val.Value : string.Empty
					});
				}
				// The serialized entries become the span's data-sentencevalues attribute.
				companyNameP2GenSupplier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues);
			}
			if(item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled)
			{
				// The node is linked only when the item has a value and CompanyName is non-null
				// and enabled.
				var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CompanyName);
				viewElementNodeIdentifier.Name = $"tdCompanyNameP2Gen_spnRideSupplier_{rowIdxMyRidesMatchingResults}";
				item.Value.CompanyName.NodeId = viewElementNodeIdentifier;
			}
			return companyNameP2GenSupplier;
		}

		/// <summary>
		/// Returns a read-only text box that shows the category description for the row, not the
		/// raw category code.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox InitializeCategoryColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement categoryColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode item, Int32 rowIdxMyRidesMatchingResults)
		{
			var attr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
			// The text box's Id and Name are both "txtCategoryCol_" followed by the row index.
			// MaxLength limits the box to 100 characters.
			var categoryColClientDB = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.txtCategoryCol@")
			{
				Controller = this, 
				Id = $"txtCategoryCol_{rowIdxMyRidesMatchingResults}", 
				Name = $"txtCategoryCol_{rowIdxMyRidesMatchingResults}", 
				ValueNode = () => item.Value.CategoryCode, 
				IsEnabled = false, 
				ParentElement = categoryColColumn, 
				HelpText = attr, 
				Title = attr, 
				Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.CategoryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.Get(item.Value.CategoryCode.Value, "CALVALIO").Description.Value : string.Empty), 
				MaxLength = 100
			};
			// The node is linked only for an enabled, non-null CategoryCode on an item that has a
			// value.
			if(item.HasValue && item.Value.CategoryCode != null && item.Value.CategoryCode.IsEnabled)
			{
				var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.CategoryCode);
				// The node Name matches the text box Id.
				viewElementNodeIdentifier.Name = $"txtCategoryCol_{rowIdxMyRidesMatchingResults}";
				item.Value.CategoryCode.NodeId = viewElementNodeIdentifier;
			}
			return categoryColClientDB;
		}
	}
}
