/*
 * Builds the display spans for four cells of one row in a buyer catalog result grid: title, main
 * category, catalog type and state. Each method creates an MVCViewSpan, attaches it to the column
 * element passed in, gives it an Id ending in the row index, and fills its Text from the row's
 * value node. When Text is a format wrapper, its arguments are also serialized into a
 * data-sentencevalues HTML attribute. For enabled title, type and state values, the model node
 * then gets a node identifier whose Name equals the span Id, which ties the model node to the
 * rendered element.
 */
using System;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		/// <summary>
		/// Produces the title cell for one row. Text is null when the row or its title has no
		/// value, so the span then has no text.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTitleColP2GenTitleElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement titleColColumn, 
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, 
			Int32 rowIdxBuyerCatalogDetails)
		{
			// The row index suffix keeps Ids unique across rows: row 3 yields
			// "tdTitleColP2Gen_spnTitle_3". ValueNode is a lambda, so the title node is read when
			// the span asks for it, not at construction.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan titleColP2GenTitleElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = $"tdTitleColP2Gen_spnTitle_{rowIdxBuyerCatalogDetails}",
				ValueNode = () => item.Value.CatalogTitle,
				ParentElement = titleColColumn
			};
			titleColP2GenTitleElement.Text = item.HasValue && item.Value.CatalogTitle.HasValue ? item.Value.CatalogTitle : null;
			// Only a StringFormatValueWrapper text gets the attribute. Each of its Values becomes
			// one entry with an empty stringFormat and the value's string, or an empty string when
			// that value is absent.
			if (titleColP2GenTitleElement.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
				var textStringFormatValueWrapper = (titleColP2GenTitleElement.Text as StringFormatValueWrapper);
				foreach (var paramValue in textStringFormatValueWrapper.Values)
				{
					textValues.Add(new
					{
						stringFormat = string.Empty,
						stringValue = paramValue.HasValue? paramValue.Value.ToString(): string.Empty
					});
				}
				titleColP2GenTitleElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}
			// The null check is needed because HasValue was only tested on item, not on the title
			// node itself. Disabled titles get no identifier.
			if (item.HasValue && (item.Value.CatalogTitle != null) && item.Value.CatalogTitle.IsEnabled)
			{
				var titleColP2GenTitleElementNodeId = 
				new MVCViewElementNodeIdentifier(item.Value.CatalogTitle);
				// The Name repeats the span Id format exactly, so the model node and the span
				// share the same key for this row.
				titleColP2GenTitleElementNodeId.Name = $"tdTitleColP2Gen_spnTitle_{rowIdxBuyerCatalogDetails}";
				item.Value.CatalogTitle.NodeId = titleColP2GenTitleElementNodeId;
			}
			return titleColP2GenTitleElement;
		}
		/// <summary>
		/// Produces the main category cell. Its text combines two values: the format places the
		/// main category code first and the type code in parentheses after it. Unlike the other
		/// cells, it sets no ValueNode and no node identifier.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainCategoryColP2GenMainCategoryInfoElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement mainCategoryColColumn, 
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, 
			Int32 rowIdxBuyerCatalogDetails)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan mainCategoryColP2GenMainCategoryInfoElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = $"tdMainCategoryColP2Gen_spnMainCategoryInfo_{rowIdxBuyerCatalogDetails}",
				ParentElement = mainCategoryColColumn
			};
			mainCategoryColP2GenMainCategoryInfoElement.Text = new StringFormatValueWrapper()
				{ 
					FormatString = new StringValueWrapper("{0} ({1})")
						, Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.MainCategoryCode, item.Value.MainCategoryTypeCode})
						
			 };
			// The two entries are added explicitly, in the same order as the format arguments {0}
			// and {1}. An absent code or type code becomes an empty string, so the list keeps two
			// positions either way.
			if (mainCategoryColP2GenMainCategoryInfoElement.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
				textValues.Add(new
				{
					stringFormat = string.Empty,
					stringValue = item.Value.MainCategoryCode.HasValue? item.Value.MainCategoryCode.Value.ToString(): string.Empty
				});
				textValues.Add(new
				{
					stringFormat = string.Empty,
					stringValue = item.Value.MainCategoryTypeCode.HasValue? item.Value.MainCategoryTypeCode.Value.ToString(): string.Empty
				});
				mainCategoryColP2GenMainCategoryInfoElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}
			return mainCategoryColP2GenMainCategoryInfoElement;
		}
		/// <summary>
		/// Produces the catalog type cell. The screen code is registered once through AddIfNew;
		/// repeated calls for later rows add nothing.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCatalogTypeColP2GenCatalogTypeElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement catalogTypeColColumn, 
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, 
			Int32 rowIdxBuyerCatalogDetails)
		{
			IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
			// The constructor key is the registered screen code plus "." plus the catalog type
			// value's string, so every row uses a key under that one screen code.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan catalogTypeColP2GenCatalogTypeElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.BuyerCatalogType." + item.Value.CatalogType.Value.ToString())
			{
				Controller = this,
				Id = $"tdCatalogTypeColP2Gen_spnCatalogType_{rowIdxBuyerCatalogDetails}",
				ValueNode = () => item.Value.CatalogType,
				ParentElement = catalogTypeColColumn
			};
			// As with the title, Text is null when the row or its catalog type has no value.
			catalogTypeColP2GenCatalogTypeElement.Text = item.HasValue && item.Value.CatalogType.HasValue ? item.Value.CatalogType : null;
			if (catalogTypeColP2GenCatalogTypeElement.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
				var textStringFormatValueWrapper = (catalogTypeColP2GenCatalogTypeElement.Text as StringFormatValueWrapper);
				foreach (var paramValue in textStringFormatValueWrapper.Values)
				{
					textValues.Add(new
					{
						stringFormat = string.Empty,
						stringValue = paramValue.HasValue? paramValue.Value.ToString(): string.Empty
					});
				}
				catalogTypeColP2GenCatalogTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}
			// An identifier is set only for a present, enabled catalog type, and it is named after
			// this row's span Id.
			if (item.HasValue && (item.Value.CatalogType != null) && item.Value.CatalogType.IsEnabled)
			{
				var catalogTypeColP2GenCatalogTypeElementNodeId = 
				new MVCViewElementNodeIdentifier(item.Value.CatalogType);
				catalogTypeColP2GenCatalogTypeElementNodeId.Name = $"tdCatalogTypeColP2Gen_spnCatalogType_{rowIdxBuyerCatalogDetails}";
				item.Value.CatalogType.NodeId = catalogTypeColP2GenCatalogTypeElementNodeId;
			}
			return catalogTypeColP2GenCatalogTypeElement;
		}
		/// <summary>
		/// Produces the state cell, following the same steps as the catalog type cell but with the
		/// CommonLibrary.Common.BaseState screen code.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeStateColP2GenStateElement(
			Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, 
			AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item, 
			Int32 rowIdxBuyerCatalogDetails)
		{
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The key has the form "CommonLibrary.Common.BaseState." followed by the state value's
			// string.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan stateColP2GenStateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString())
			{
				Controller = this,
				Id = $"tdStateColP2Gen_spnState_{rowIdxBuyerCatalogDetails}",
				ValueNode = () => item.Value.State,
				ParentElement = stateColColumn
			};
			stateColP2GenStateElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			// Format wrapper arguments are flattened the same way as in the other cells, and
			// absent values become empty strings.
			if (stateColP2GenStateElement.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
				var textStringFormatValueWrapper = (stateColP2GenStateElement.Text as StringFormatValueWrapper);
				foreach (var paramValue in textStringFormatValueWrapper.Values)
				{
					textValues.Add(new
					{
						stringFormat = string.Empty,
						stringValue = paramValue.HasValue? paramValue.Value.ToString(): string.Empty
					});
				}
				stateColP2GenStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}
			// A disabled or missing state leaves the node's NodeId unchanged.
			if (item.HasValue && (item.Value.State != null) && item.Value.State.IsEnabled)
			{
				var stateColP2GenStateElementNodeId = 
				new MVCViewElementNodeIdentifier(item.Value.State);
				stateColP2GenStateElementNodeId.Name = $"tdStateColP2Gen_spnState_{rowIdxBuyerCatalogDetails}";
				// Assigning NodeId changes the row's model node itself, not only the returned
				// span, so this side effect stays in place after the method returns.
				item.Value.State.NodeId = stateColP2GenStateElementNodeId;
			}
			return stateColP2GenStateElement;
		}
	}
}
