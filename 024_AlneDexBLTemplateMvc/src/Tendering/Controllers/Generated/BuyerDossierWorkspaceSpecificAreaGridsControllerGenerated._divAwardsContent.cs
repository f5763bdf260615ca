/*
 * Builds the view elements for the awards and procurement contracts areas of the buyer dossier
 * workspace grids page. The award row methods take a row item and a row index and return a new
 * element for each call. The contracts part is a tree: a container div holding a title span, a
 * no-results div and a contracts grid. Each section method creates its element only while the
 * backing field is null, then reuses it. The container method assigns its field before calling the
 * child initializers, so each child's ParentElement points at the new container, and it then
 * publishes the tree in ViewData.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Runtime.CompilerServices;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
	public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
		/// <summary>
		/// Backing fields for the section elements; a null field means its Initialize method has
		/// not built that element yet.
		/// </summary>
		protected MVCViewDiv _divAwardsContent;
		protected MVCViewScript _scrScrollBarDetailAwards;
		protected MVCViewDiv _divProcurementContractsContent;
		protected MVCViewSpan _spnTitleProcurementContracts;
		protected MVCViewDiv _divProcurementContractsNoResultsDiv;
		protected MVCViewSpan _spnProcurementContractsNoResults;
		protected MVCViewGrid _grdProcurementContracts;


		
/// <summary>
/// Builds the read-only currency box for one award row, with the row index in its Id and Name, so
/// row 3 gets "cbxAwardValue_3". It is visible only while AwardTotalPrice has a value, which is the
/// opposite of the visibility test in InitializeNoAwardValueElement.
/// </summary>
public virtual MvcViewCurrencyBox InitializeAwardValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
{
// One empty wrapper instance serves as both HelpText and Title.
var awardValue = new StringValueWrapper("");
var awardValueElement = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.cbxAwardValue@")
			{
				Controller = this,
				Id = String.Format(@"cbxAwardValue_{0}", rowIdxAwards),
				Name = String.Format(@"cbxAwardValue_{0}", rowIdxAwards),
	ValueNode = () => item.Value.AwardTotalPrice,
				IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.AwardTotalPrice.HasValue),
	IsEnabled = false,
				ParentElement = parent, 
				HelpText = awardValue,
				Title = awardValue,
				Value = item.Value.AwardTotalPrice
			};
            // Bounds are copied only when the node exists and the bound has a value; otherwise the
            // box keeps its own MinValue.
            if (item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.MinValue != null && item.Value.AwardTotalPrice.MinValue.HasValue)
            {
                awardValueElement.MinValue = item.Value.AwardTotalPrice.MinValue;
            }
            // Same rule for the upper bound as for MinValue.
            if (item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.MaxValue != null && item.Value.AwardTotalPrice.MaxValue.HasValue)
            {
                awardValueElement.MaxValue = item.Value.AwardTotalPrice.MaxValue;
            }
			// Decimal places and currency come from the model, so every award row uses the same
			// formatting.
			awardValueElement.DecimalDigits = Model.TotalDecimalPlaces;
			awardValueElement.CurrencyCode = Model.ProcedureCurrency;
            // Only an enabled price node gets an identifier, and its name matches the box Id, for
            // example "cbxAwardValue_3".
            if (item.HasValue && item.Value.AwardTotalPrice != null && item.Value.AwardTotalPrice.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.AwardTotalPrice);
                identifier.Name = String.Format(@"cbxAwardValue_{0}", rowIdxAwards);
                item.Value.AwardTotalPrice.NodeId = identifier;        
            }
			return awardValueElement;
}
/// <summary>
/// Builds the "-" placeholder span for an award row, shown only while AwardTotalPrice has no value.
/// </summary>
public virtual MVCViewSpan InitializeNoAwardValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
{
var noAwardValueElement = new MVCViewSpan
			{
				Controller = this,
				Id = String.Format(@"spnNoAwardValue_{0}", rowIdxAwards),
				IsVisible = new DelegateValueWrapper<Boolean?>(() => !item.Value.AwardTotalPrice.HasValue),
				ParentElement = parent						
,
				Text  = new StringValueWrapper("-")	
			};
// For a format-wrapper text, each placeholder value, or an empty string when it has none, goes
// into the data-sentencevalues attribute as JSON.
if (noAwardValueElement.Text is StringFormatValueWrapper)
			{
				var _SentenceListPlaceholders = new List<Object>();
				var formatWrapper = noAwardValueElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
				{
					_SentenceListPlaceholders.Add(new g<String, String>(String.Empty, sentenceValue.HasValue ? sentenceValue.Value : String.Empty));
				}
				noAwardValueElement.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceListPlaceholders);
			}
return noAwardValueElement;
}
/// <summary>
/// Uses _divAwardsContent as the parent, so that field has to be set before this call to give the
/// script a parent.
/// </summary>
public virtual void InitializeScrollBarDetailAwardsElement()
{
if (_scrScrollBarDetailAwards == null)
{
_scrScrollBarDetailAwards = new MVCViewScript
			{
				Controller = this,
				Id = "scrScrollBarDetailAwards",
				ParentElement = _divAwardsContent,
				Text = new StringValueWrapper("jQuery('.grdAwards').ready(function () { refreshScripts(); }); ")
			};
}
}
/// <summary>
/// Creates the contracts container with Id "divProcurementContracts" and fills it with the title,
/// the no-results div and the grid, in that order.
/// </summary>
public virtual void InitializeProcurementContractsContentElement()
{
if (_divProcurementContractsContent == null)
{
_divProcurementContractsContent = new MVCViewDiv
		{
			Controller = this,
			Id = "divProcurementContracts"						
		};
// The child collection has to exist before the child initializers' results are added to it.
_divProcurementContractsContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeTitleProcurementContractsElement();
_divProcurementContractsContent.ChildElements.Add(_spnTitleProcurementContracts);
InitializeProcurementContractsNoResultsDivElement();
_divProcurementContractsContent.ChildElements.Add(_divProcurementContractsNoResultsDiv);
InitializeProcurementContractsElement();
_divProcurementContractsContent.ChildElements.Add(_grdProcurementContracts);
// The ViewData key is the same as the container Id.
ViewData["divProcurementContracts"] = _divProcurementContractsContent;
}
}
/// <summary>
/// Builds the bold, upper-case title "Contracts ({0})" filled with ProcurementContractsTotal, so a
/// total of 4 shows "Contracts (4)".
/// </summary>
public virtual void InitializeTitleProcurementContractsElement()
{
if (_spnTitleProcurementContracts == null)
{
// A separate wrapper with the same format serves as HelpText and Title; the span's Text gets its
// own instance.
var titleProcurementContracts = new StringFormatValueWrapper
						{
						    FormatString = new StringValueWrapper("Contracts ({0})"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.ProcurementContractsTotal })
						};
_spnTitleProcurementContracts = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.spnTitleProcurementContracts")
		{
			Controller = this,
			Id = "spnTitleProcurementContracts"						
,
CssClass="Bold UpperCase"
			,ParentElement = _divProcurementContractsContent
			,
            HelpText = titleProcurementContracts,
            Title = titleProcurementContracts
			
,
			Text  = new StringFormatValueWrapper
						{
						    FormatString = new StringValueWrapper("Contracts ({0})"),
							Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.ProcurementContractsTotal })
						}	
			};
// The one placeholder value, the total as a string or an empty string when it has none, goes into
// data-sentencevalues as JSON.
if (_spnTitleProcurementContracts.Text is StringFormatValueWrapper)
			{
				var _SentenceListPlaceholders = new List<Object>
					{
						new g<String, String>(String.Empty, Model.ProcurementContractsTotal.HasValue ? Model.ProcurementContractsTotal.Value.ToString()  : String.Empty)
					};
				_spnTitleProcurementContracts.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_SentenceListPlaceholders);
			}
}
}
/// <summary>
/// Builds the no-results div, which is visible only while Model.ProcurementContracts has no value,
/// and puts the no-results span inside it.
/// </summary>
public virtual void InitializeProcurementContractsNoResultsDivElement()
{
if (_divProcurementContractsNoResultsDiv == null)
{
	_divProcurementContractsNoResultsDiv = new MVCViewDiv
		{
			Controller = this,
			Id = "divProcurementContractsNoResultsDiv",
			CssClass = "WorkspaceDetailGridNoResults"
			,IsVisible = new DelegateValueWrapper<Boolean?>(() => !Model.ProcurementContracts.HasValue),
			ParentElement = _divProcurementContractsContent						
		};
// Creates the child collection before the no-results span is built and added.
_divProcurementContractsNoResultsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeProcurementContractsNoResultsElement();
_divProcurementContractsNoResultsDiv.ChildElements.Add(_spnProcurementContractsNoResults);
}
}
	}
}
