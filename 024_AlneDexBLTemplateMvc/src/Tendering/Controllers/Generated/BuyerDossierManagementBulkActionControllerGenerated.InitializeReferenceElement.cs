/*
 * Builds the truncating span elements that show the Reference, Name, Description and BO values of
 * one row in a buyer dossier search result list. All four methods follow the same steps. Each
 * creates a span whose id combines a fixed prefix with the row index, shows at most 50 characters
 * with "(...)" as the ellipsis, and takes the node's value as its text when one exists. It then
 * writes any format-template arguments into a data attribute and, for an enabled node, stamps the
 * node with an identifier named like the span. Because ids are built only from the prefix and the
 * row index, passing the same row index twice yields elements with duplicate ids.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Breadcrumbs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mobile;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Errors;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Sessions;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Common.Lib;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Net.Http;
using System.Net.Http.Headers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Properties;
using System.Runtime;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Impl;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.CSharp;
using System.ServiceModel;
using Fenlalio.BI.MvcLib.Resources;
using Fenlalio.BI.MvcLib.Expressions;
using Newtonsoft.Json.Linq;
using Fenlalio.BI.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using PublicServices = AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
	{
		
		/// <summary>
		/// Initializes the given view element based on its corresponding data node.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeReferenceElement(MVCViewElement referenceColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The id for row 3 is "spnReference_3". ValueNode is a lambda, so item.Value.Reference
			// is read each time it is invoked, not when the element is created.
			var returnValue = new MVCViewSpanEllipsis { Controller = this, Id = string.Format("spnReference_{0}", rowIdxResultList), ValueNode = () => item.Value.Reference, ParentElement = referenceColColumn, NumberOfCharactersToDisplay = 50, EllipsisSymbol = "(...)" };
 
            // The && short-circuits, so Reference.HasValue is not read when the item itself has no
            // value. In that case, or when Reference holds no value, Text stays null.
            returnValue.Text = item.HasValue &&  item.Value.Reference.HasValue ? item.Value.Reference : null;
            // Only a text that is a format-template wrapper gets the data-sentencevalues
            // attribute. Plain or null text leaves the element's attributes untouched.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var tranlatedValues = new List<object>(); 
                var textTemplate = returnValue.Text as StringFormatValueWrapper;
                foreach (var textValue in textTemplate.Values)
                {
					// Each template value becomes one entry with an empty TranslateableText and
					// the value itself, or an empty string when the value is absent. The list
					// therefore keeps the count and order of the template values. Values ["A",
					// missing] give [{"", "A"}, {"", ""}].
					tranlatedValues.Add(new { TranslateableText = string.Empty, ValueForTranslation = textValue.HasValue ? textValue.Value : string.Empty });
                }
                // The list is serialized with SerializeToHtmlAttribute and stored under
                // data-sentencevalues on the span.
                returnValue.Attributes["data-sentencevalues"] = tranlatedValues.SerializeToHtmlAttribute();
            }

			// Only a present, non-null and enabled Reference node gets a new NodeId. Absent, null
			// or disabled nodes keep whatever NodeId they already had.
			if(item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
				// The identifier's Name is set to the same string as the span's Id, so the data
				// node and the view element share one name for this row.
				nodeId.Name = string.Format("spnReference_{0}", rowIdxResultList);
				item.Value.Reference.NodeId = nodeId;
			}
			return returnValue;
		}
		/// <summary>
		/// Initializes the given view element based on its corresponding data node.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeNameElement(MVCViewElement titleColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same steps as the Reference element, for the row's Name node in the title column,
			// with ids such as "spnName_3".
			var returnValue = new MVCViewSpanEllipsis { Controller = this, Id = string.Format("spnName_{0}", rowIdxResultList), ValueNode = () => item.Value.Name, ParentElement = titleColColumn, NumberOfCharactersToDisplay = 50, EllipsisSymbol = "(...)" };
 
            // Text is null unless both the item and its Name node hold a value.
            returnValue.Text = item.HasValue &&  item.Value.Name.HasValue ? item.Value.Name : null;
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var tranlatedValues = new List<object>(); 
                var textTemplate = returnValue.Text as StringFormatValueWrapper;
                foreach (var textValue in textTemplate.Values)
                {
					// One entry per template value, with an empty string standing in for any value
					// that is absent.
					tranlatedValues.Add(new { TranslateableText = string.Empty, ValueForTranslation = textValue.HasValue ? textValue.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = tranlatedValues.SerializeToHtmlAttribute();
            }

			// The NodeId is assigned only when the Name node exists and is enabled.
			if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeId.Name = string.Format("spnName_{0}", rowIdxResultList);
				item.Value.Name.NodeId = nodeId;
			}
			return returnValue;
		}
		/// <summary>
		/// Initializes the given view element based on its corresponding data node.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeDescriptionElement(MVCViewElement descriptionColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same steps for the Description node, with ids such as "spnDescription_3" and the
			// same 50-character truncation.
			var returnValue = new MVCViewSpanEllipsis { Controller = this, Id = string.Format("spnDescription_{0}", rowIdxResultList), ValueNode = () => item.Value.Description, ParentElement = descriptionColColumn, NumberOfCharactersToDisplay = 50, EllipsisSymbol = "(...)" };
 
            // Text is null unless both the item and its Description node hold a value.
            returnValue.Text = item.HasValue &&  item.Value.Description.HasValue ? item.Value.Description : null;
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var tranlatedValues = new List<object>(); 
                var textTemplate = returnValue.Text as StringFormatValueWrapper;
                foreach (var textValue in textTemplate.Values)
                {
					tranlatedValues.Add(new { TranslateableText = string.Empty, ValueForTranslation = textValue.HasValue ? textValue.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = tranlatedValues.SerializeToHtmlAttribute();
            }

			// The NodeId is assigned only when the Description node exists and is enabled. Its
			// Name repeats the span id so the two can be matched.
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
				nodeId.Name = string.Format("spnDescription_{0}", rowIdxResultList);
				item.Value.Description.NodeId = nodeId;
			}
			return returnValue;
		}
		/// <summary>
		/// Initializes the given view element based on its corresponding data node.
		/// </summary>
		public virtual MVCViewSpanEllipsis InitializeBOElement(MVCViewElement bOColColumn, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same steps for the BO node in the bOColColumn, with ids such as "spnBO_3".
			var returnValue = new MVCViewSpanEllipsis { Controller = this, Id = string.Format("spnBO_{0}", rowIdxResultList), ValueNode = () => item.Value.BO, ParentElement = bOColColumn, NumberOfCharactersToDisplay = 50, EllipsisSymbol = "(...)" };
 
            // Text is null unless both the item and its BO node hold a value.
            returnValue.Text = item.HasValue &&  item.Value.BO.HasValue ? item.Value.BO : null;
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var tranlatedValues = new List<object>(); 
                var textTemplate = returnValue.Text as StringFormatValueWrapper;
                foreach (var textValue in textTemplate.Values)
                {
					tranlatedValues.Add(new { TranslateableText = string.Empty, ValueForTranslation = textValue.HasValue ? textValue.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = tranlatedValues.SerializeToHtmlAttribute();
            }

			// The NodeId is assigned only when the BO node exists and is enabled.
			if(item.HasValue && item.Value.BO != null && item.Value.BO.IsEnabled) {
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.BO);
				nodeId.Name = string.Format("spnBO_{0}", rowIdxResultList);
				item.Value.BO.NodeId = nodeId;
			}
			// The span is returned whether or not the node was stamped, so the caller always
			// receives an element for the column.
			return returnValue;
		}

	}
}
