/*
 * Builds the view elements for two areas of this controller: the cells of each sales contract grid
 * row and the container of the e-auctions grid. Row methods take a column or parent element, the
 * row's value node and a row index, and return new elements whose Ids embed that index. The value
 * cell holds a currency box and a "-" placeholder with opposite visibility tests, so only one of
 * them shows. The e-auctions methods fill controller fields once behind null checks and publish
 * the container in ViewData. Wherever the text is a format wrapper, its values are serialized into
 * a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Mail;
using Fenlalio.CommonLibrary.Archive;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Products;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Mvc.Entities;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		#region Protected methods
		
		#region SalesContracts element
		
		/// <summary>
		/// Creates the state cell for one row; the Id adds the row index to a fixed prefix, so row
		/// 3 gets "spnSalesContractState_3".
		/// </summary>
		public virtual MVCViewSpan InitializeSalesContractStateElement(MVCViewElement salesContractStateColumn, SalesContractModelValueNode item, int rowIdxSalesContracts)
		{
			var spnSalesContractState = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"spnSalesContractState_{0}", rowIdxSalesContracts),
				ParentElement = salesContractStateColumn
			};
			
			// Text stays null when the row node or its state has no value, so the attribute step
			// below is skipped for such rows.
			spnSalesContractState.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			if (spnSalesContractState.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var composedFormatExpression = spnSalesContractState.Text as StringFormatValueWrapper;
				// Each format value becomes an entry with an empty valueattribute and its value,
				// or an empty string when unset; two values with the second unset give two
				// entries, the second holding "".
				foreach (var value in composedFormatExpression.Values)
				{
					sentenceValues.Add(new
					{
						valueattribute = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}
				spnSalesContractState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return spnSalesContractState;
		}
		
		/// <summary>
		/// Wraps the contract value cell in a right-aligned div with a 14px right margin. The
		/// currency box is added before the placeholder span, so it is the first child.
		/// </summary>
		public virtual MVCViewDiv InitializeSalesContractValueColDivElement(MVCViewElement salesContractValueColumn, SalesContractModelValueNode item, int rowIdxSalesContracts)
		{
			var divSalesContractValueColDiv = new MVCViewDiv()
			{
				Controller = this,
				Id = string.Format(@"divSalesContractValueColDiv_{0}", rowIdxSalesContracts),
				CssClass = @"AlignRight",
				ParentElement = salesContractValueColumn,
				AddAttributes = { [new StringValueWrapper("Style")] = new StringValueWrapper("margin-right: 14px") },
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			
			var cbxSalesContractValue = InitializeSalesContractValueElement(divSalesContractValueColDiv, item, rowIdxSalesContracts);
			divSalesContractValueColDiv.ChildElements.Add(cbxSalesContractValue);
			
			var spnNoSalesContractValue = InitializeNoSalesContractValueElement(divSalesContractValueColDiv, item, rowIdxSalesContracts);
			divSalesContractValueColDiv.ChildElements.Add(spnNoSalesContractValue);
			
			return divSalesContractValueColDiv;
		}
		
		/// <summary>
		/// Builds a read-only currency box bound to the row's contract value node. Id and Name use
		/// the same indexed pattern, so the box can be matched to the node identifier set below.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeSalesContractValueElement(MVCViewElement parent, SalesContractModelValueNode item, int rowIdxSalesContracts)
		{
			// The same empty wrapper serves as both help text and title.
			var nullableTitle = new StringValueWrapper(@"");
			var cbxSalesContractValue = new MvcViewCurrencyBox(@"BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.cbxSalesContractValue@")
			{
				Controller = this,
				Id = string.Format(@"cbxSalesContractValue_{0}", rowIdxSalesContracts),
				Name = string.Format(@"cbxSalesContractValue_{0}", rowIdxSalesContracts),
				ValueNode = () => item.Value.ContractValue,
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContractValue.HasValue),
				IsEnabled = false,
				ParentElement = parent,
				HelpText = nullableTitle,
				Title = nullableTitle,
				Value = item.Value.ContractValue
			};
			// Minimum and maximum limits are copied only when the node exists and carries them;
			// otherwise the box keeps its own limits.
			if (item.Value.ContractValue != null && item.Value.ContractValue.MinValue != null && item.Value.ContractValue.MinValue.HasValue)
			{
				cbxSalesContractValue.MinValue = item.Value.ContractValue.MinValue;
			}
			if (item.Value.ContractValue != null && item.Value.ContractValue.MaxValue != null && item.Value.ContractValue.MaxValue.HasValue)
			{
				cbxSalesContractValue.MaxValue = item.Value.ContractValue.MaxValue;
			}
			// Decimal places and currency code come from the model, so every row shows the same
			// precision and currency. FixedDecimalDigits makes the box always show that many
			// digits.
			cbxSalesContractValue.DecimalDigits = this.Model.TotalDecimalPlaces;
			cbxSalesContractValue.CurrencyCode = this.Model.CurrencyCode;
			cbxSalesContractValue.FixedDecimalDigits = new BooleanValueWrapper(true);
			// Only an enabled value node gets a node identifier, and its name is the box's indexed
			// name, which ties the node to the element in the view.
			if (item.HasValue && !ReferenceEquals(item.Value.ContractValue, null) && item.Value.ContractValue.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ContractValue);
				nodeId.Name = string.Format(@"cbxSalesContractValue_{0}", rowIdxSalesContracts);
				item.Value.ContractValue.NodeId = nodeId;
			}
			return cbxSalesContractValue;
		}
		
		/// <summary>
		/// The "-" placeholder is visible exactly when the contract value node has no value, the
		/// opposite of the currency box test.
		/// </summary>
		public virtual MVCViewSpan InitializeNoSalesContractValueElement(MVCViewElement parent, SalesContractModelValueNode item, int rowIdxSalesContracts)
		{
			var spnNoSalesContractValue = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format(@"spnNoSalesContractValue_{0}", rowIdxSalesContracts),
				IsVisible = new DelegateValueWrapper<bool?>(() => !item.Value.ContractValue.HasValue),
				ParentElement = parent
			};
			
			spnNoSalesContractValue.Text = new StringValueWrapper("-");
			if (spnNoSalesContractValue.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var composedFormatExpression = spnNoSalesContractValue.Text as StringFormatValueWrapper;
				foreach (var value in composedFormatExpression.Values)
				{
					sentenceValues.Add(new
					{
						valueattribute = string.Empty,
						value = value.HasValue ? value.Value : string.Empty
					});
				}
				spnNoSalesContractValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return spnNoSalesContractValue;
		}
		
		#endregion
		
		#region EAuctions element
		
		/// <summary>
		/// Builds the e-auctions container only on the first call; later calls do nothing because
		/// the field is already set. The children are added in this order: title, no-results div,
		/// grid, scroll bar. Each Initialize call has to run before its field is added, since the
		/// field is read right after.
		/// </summary>
		public virtual void InitializeEAuctionsContentElement()
		{
			if (this._divEAuctionsContent == null)
			{
				// The container is assigned before the children are built because the title span
				// uses this field as its parent element.
				this._divEAuctionsContent = new MVCViewDiv()
				{
					Controller = this,
					Id = @"divEAuctions",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				this.InitializeTitleEAuctionsElement();
				_divEAuctionsContent.ChildElements.Add(this._spnTitleEAuctions);
				
				this.InitializeEAuctionsNoResultsDivElement();
				_divEAuctionsContent.ChildElements.Add(this._divEAuctionsNoResultsDiv);
				
				this.InitializeEAuctionsElement();
				_divEAuctionsContent.ChildElements.Add(this._grdEAuctions);
				
				this.InitializeScrollBarDetailEAuctionsElement();
				_divEAuctionsContent.ChildElements.Add(this._scrScrollBarDetailEAuctions);
				
				// Stores the finished container in ViewData under the same key as its Id, so the
				// view can read it.
				ViewData[@"divEAuctions"] = this._divEAuctionsContent;
			}
		}
		
		/// <summary>
		/// Builds the title span once. The format "EAuctions ({0})" is filled with the model's
		/// EAuctionsTotal, so a total of 5 shows "EAuctions (5)". The title and help text share a
		/// separate wrapper with the same format.
		/// </summary>
		public virtual void InitializeTitleEAuctionsElement()
		{
			if (this._spnTitleEAuctions == null)
			{
				var nullableTitle = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("EAuctions ({0})"),
					Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.EAuctionsTotal })
				};
				this._spnTitleEAuctions = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.spnTitleEAuctions")
				{
					Controller = this,
					Id = @"spnTitleEAuctions",
					CssClass = @"Bold UpperCase",
					ParentElement = this._divEAuctionsContent,
					HelpText = nullableTitle,
					Title = nullableTitle,
					Text = new StringFormatValueWrapper()
					{
						FormatString = new StringValueWrapper("EAuctions ({0})"),
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { this.Model.EAuctionsTotal })
					}
				};
				
				// Unlike the row cells, this attribute is not built from the wrapper's Values
				// list. It has a single entry taken directly from EAuctionsTotal, converted with
				// ToString, or an empty string when the total has no value.
				if (this._spnTitleEAuctions.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>()
					{
						new
						{
							valueattribute = string.Empty,
							value = this.Model.EAuctionsTotal.HasValue ? this.Model.EAuctionsTotal.Value.ToString() : string.Empty
						}
					};
					this._spnTitleEAuctions.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		#endregion
		
		#endregion
	}
}
