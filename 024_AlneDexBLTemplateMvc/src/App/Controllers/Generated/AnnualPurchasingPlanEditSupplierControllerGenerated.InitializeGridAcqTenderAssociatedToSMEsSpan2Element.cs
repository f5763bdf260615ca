/*
 * Builds the per-row view elements for a grid of acquisition search results: spans for the SME
 * tender and SME lot columns, a span for the responsible contact's name, and an include that
 * embeds related notices. Each method takes the parent column element, the row's value node and
 * the row index. The row index is appended to every element Id, so each repeated row gets its own
 * ids. Visibility is a delegate that reads item.Value each time it is evaluated, not once when the
 * element is built. Where a span's Text is a StringFormatValueWrapper, its values are written to a
 * data-sentencevalues attribute, and an enabled bound node is tagged with an identifier that names
 * its span.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
	using Fenlalio.ReferenceData.Mvc;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Requests;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Requests;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.DataSheetManager.Mvc;
	using AlneDex.BusinessItemLibrary.MVC;
	using Fenlalio.CommonLibrary.MvcLib.Binders;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.General;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Diagnostics.CodeAnalysis;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Newtonsoft.Json;
	using System.ComponentModel;
	using System.Web.Mvc;
	using System.Web.Routing;
	using AlneDex.CommonBusiness.Mvc.Infrastructure;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.BLTemplate.Mvc.App.Controllers;
	using AlneDex.CommonBusiness.Mvc.Controls;
	using AlneDex.Mvc.Community.App.Models;
	using Fenlalio.ReferenceData.Mvc.Controls;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	
	#region AnnualPurchasingPlanEditSupplierController generated class
	
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>	
	{
		#region InitializeGridAcqTenderAssociatedToSMEsSpan2Element
		
		/// <summary>
		/// Builds the dash placeholder for the TenderAssociatedToSMEs column, visible only when
		/// that row's node is missing or has no value, so an empty cell shows "-" instead of
		/// nothing.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqTenderAssociatedToSMEsSpan2Element(MVCViewElement gridAcqTenderAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "-".
			StringValueWrapper tempHelpTextTitle = new StringValueWrapper("-");
		
			MVCViewSpan spnGridAcqTenderAssociatedToSMEsSpan2Element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqTenderAssociatedToSMEsSpan2@")
			{
				Controller = this,
				Id = string.Format("spnGridAcqTenderAssociatedToSMEsSpan2_{0}", rowIdxTempAcqGrid), // Name is hardcoded because we want to be able to work with grids inside grids.
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
						
					// The null test runs first and || short-circuits, so HasValue is only read on
					// an existing node; a node that exists but holds no value also shows the dash.
					return item.Value.TenderAssociatedToSMEs == null || !item.Value.TenderAssociatedToSMEs.HasValue;
				}),
				ParentElement = gridAcqTenderAssociatedToSMEsColumnColumn,
				HelpText = tempHelpTextTitle,
				Title = tempHelpTextTitle,
				Text = tempHelpTextTitle
			};
		
			// Only a format wrapper carries placeholder values, and each one becomes an entry with
			// an empty Key; a value whose HasValue is false becomes an empty string, so values "a"
			// and an unset one give two entries with values "a" and "".
			if (spnGridAcqTenderAssociatedToSMEsSpan2Element.Text is StringFormatValueWrapper)
			{
				List<object> tempSentenceValues = new List<object>();
		
				StringFormatValueWrapper tempTextWrapper = (spnGridAcqTenderAssociatedToSMEsSpan2Element.Text as StringFormatValueWrapper);
		
				foreach (IValueWrapper<string> tempVal in tempTextWrapper.Values)
				{
					tempSentenceValues.Add(new
						{
							Key = string.Empty,
							Value = tempVal.HasValue ? tempVal.Value : string.Empty
						});
				}
		
				spnGridAcqTenderAssociatedToSMEsSpan2Element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
			}
		
			return spnGridAcqTenderAssociatedToSMEsSpan2Element;
		}
		
		#endregion InitializeGridAcqTenderAssociatedToSMEsSpan2Element
		
		#region InitializeGridAcqLotsAssociatedToSMEsSpan1Element
		
		/// <summary>
		/// Builds the value span for LotsAssociatedToSMEs, bound to the row's node through
		/// ValueNode, with a yes/no text chosen below once the element exists.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan1Element(MVCViewElement gridAcqLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewSpan spnGridAcqLotsAssociatedToSMEsSpan1Element = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnGridAcqLotsAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid),
				ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.LotsAssociatedToSMEs),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
						
					// The span is hidden when the row has no LotsAssociatedToSMEs node.
					return item.Value.LotsAssociatedToSMEs != null && !object.Equals(item.Value.LotsAssociatedToSMEs, "");
				}),
				ParentElement = gridAcqLotsAssociatedToSMEsColumnColumn
			};
		
			// When both the row and its node have values, the inner Value.Value is the flag: true
			// gives the Global.Actions.Yes translation with "Yes" as default, false gives
			// Global.Actions.No with "No"; otherwise Text is null, and a null Text fails the type
			// test below, which skips the attribute.
			spnGridAcqLotsAssociatedToSMEsSpan1Element.Text =
				  item.HasValue && item.Value.LotsAssociatedToSMEs.HasValue
				  ? (item.Value.LotsAssociatedToSMEs.Value.Value) ?
				  new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
				  {
					  ScreenCode = "Global.Actions.Yes",
					  ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemResources,
					  DefaultValue = new StringValueWrapper("Yes")
				  } :
				  new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
				  {
					  ScreenCode = "Global.Actions.No",
					  ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SystemResources,
					  DefaultValue = new StringValueWrapper("No")
				  }
				  : null;
		
			if (spnGridAcqLotsAssociatedToSMEsSpan1Element.Text is StringFormatValueWrapper)
			{
				List<object> tempSentenceValues = new List<object>();
		
				StringFormatValueWrapper tempTextWrapper = (spnGridAcqLotsAssociatedToSMEsSpan1Element.Text as StringFormatValueWrapper);
		
				foreach (IValueWrapper<string> tempVal in tempTextWrapper.Values)
				{
					tempSentenceValues.Add(new
						{
							Key = string.Empty,
							Value = tempVal.HasValue ? tempVal.Value : string.Empty
						});
				}
		
				spnGridAcqLotsAssociatedToSMEsSpan1Element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
			}
		
			#region Node tagging for nodeMapper
		
			// Tagging needs the row to have a value, the node to exist and the node to be enabled;
			// the identifier's Name repeats the span's Id format, so row 3 yields
			// spnGridAcqLotsAssociatedToSMEsSpan1_3 for both.
			if (item.HasValue && item.Value.LotsAssociatedToSMEs != null && item.Value.LotsAssociatedToSMEs.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LotsAssociatedToSMEs);
				tempIdentifier.Name = string.Format("spnGridAcqLotsAssociatedToSMEsSpan1_{0}", rowIdxTempAcqGrid);
		
				// Stores the identifier on the node itself, so the node carries the name of the
				// span built for it in this row.
				item.Value.LotsAssociatedToSMEs.NodeId = tempIdentifier;
			}
		
			#endregion Node tagging for nodeMapper
		
			return spnGridAcqLotsAssociatedToSMEsSpan1Element;
		}
		
		#endregion InitializeGridAcqLotsAssociatedToSMEsSpan1Element
		
		#region InitializeGridAcqLotsAssociatedToSMEsSpan2Element
		
		/// <summary>
		/// Dash placeholder for the LotsAssociatedToSMEs column, with the same rule as the tender
		/// placeholder: visible when the node is null or has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqLotsAssociatedToSMEsSpan2Element(MVCViewElement gridAcqLotsAssociatedToSMEsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// Shared by HelpText, Title and Text, so all three read "-".
			StringValueWrapper tempHelpTextTitle = new StringValueWrapper("-");
		
			MVCViewSpan spnGridAcqLotsAssociatedToSMEsSpan2Element = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqLotsAssociatedToSMEsSpan2@")
			{
				Controller = this,
				Id = string.Format("spnGridAcqLotsAssociatedToSMEsSpan2_{0}", rowIdxTempAcqGrid), // Name is hardcoded because we want to be able to work with grids inside grids.
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
						
					return item.Value.LotsAssociatedToSMEs == null || !item.Value.LotsAssociatedToSMEs.HasValue;
				}),
				ParentElement = gridAcqLotsAssociatedToSMEsColumnColumn,
				HelpText = tempHelpTextTitle,
				Title = tempHelpTextTitle,
				Text = tempHelpTextTitle
			};
		
			if (spnGridAcqLotsAssociatedToSMEsSpan2Element.Text is StringFormatValueWrapper)
			{
				List<object> tempSentenceValues = new List<object>();
		
				StringFormatValueWrapper tempTextWrapper = (spnGridAcqLotsAssociatedToSMEsSpan2Element.Text as StringFormatValueWrapper);
		
				foreach (IValueWrapper<string> tempVal in tempTextWrapper.Values)
				{
					tempSentenceValues.Add(new
						{
							Key = string.Empty,
							Value = tempVal.HasValue ? tempVal.Value : string.Empty
						});
				}
		
				spnGridAcqLotsAssociatedToSMEsSpan2Element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
			}
		
			return spnGridAcqLotsAssociatedToSMEsSpan2Element;
		}
		
		#endregion InitializeGridAcqLotsAssociatedToSMEsSpan2Element
		
		#region InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement
		
		/// <summary>
		/// Builds an include that embeds the related notices view for one row; Id and Name are the
		/// same string, with the row index appended, so each row's include is addressed separately.
		/// </summary>
		public virtual MVCViewInclude<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel> InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement(MVCViewElement gridAcqRelatedProceduresColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// The constructor gets an empty string, and RenderElementId is set to the fixed value
			// "RenderElement".
			MVCViewInclude<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel> relatedNoticesIncElement = new MVCViewInclude<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel>("")
			{
				Controller = this,
				Id = string.Format("tdGridAcqRelatedProceduresColumn_incRelatedNoticesInc_{0}", rowIdxTempAcqGrid),
				Name = string.Format("tdGridAcqRelatedProceduresColumn_incRelatedNoticesInc_{0}", rowIdxTempAcqGrid), // Name is hardcoded because we want to be able to work with grids inside grids.
				ParentElement = gridAcqRelatedProceduresColumnColumn,
				RenderElementId = "RenderElement"
			};
		
			// The model creator receives this controller's current Model together with the row
			// node and its index, so the included view's model is built from this row's data
			// rather than shared across rows.
			relatedNoticesIncElement.ModelCreator = new AnnualPurchasingPlanEditSupplierRelatedNoticesIncModelCreator(this.Model, item, rowIdxTempAcqGrid);
		
			return relatedNoticesIncElement;
		}
		
		#endregion InitializeGridAcqRelatedProceduresColumnRelatedNoticesIncElement
		
		#region InitializeGridAcqResponsableContactNameSpanElement
		
		/// <summary>
		/// Builds the span that shows the contact name for one row, bound to the ContactName node
		/// and hidden when that node is null.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqResponsableContactNameSpanElement(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			MVCViewSpan spnGridAcqResponsableContactNameSpanElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("spnGridAcqResponsableContactNameSpan_{0}", rowIdxTempAcqGrid),
				ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => item.Value.ContactName),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
						
					return item.Value.ContactName != null && !object.Equals(item.Value.ContactName, "");
				}),
				ParentElement = gridAcqResponsableContactsColumnColumn
			};
		
			// The ContactName node itself becomes the Text when the row and the node both have
			// values; otherwise Text is null and no text is set.
			spnGridAcqResponsableContactNameSpanElement.Text =
				  item.HasValue && item.Value.ContactName.HasValue
				  ? (item.Value.ContactName)
				  : null;
		
			// Because Text is the node object here, this branch runs only when that node is itself
			// a StringFormatValueWrapper; its values are then serialized with empty keys, as in
			// the other spans.
			if (spnGridAcqResponsableContactNameSpanElement.Text is StringFormatValueWrapper)
			{
				List<object> tempSentenceValues = new List<object>();
		
				StringFormatValueWrapper tempTextWrapper = (spnGridAcqResponsableContactNameSpanElement.Text as StringFormatValueWrapper);
		
				foreach (IValueWrapper<string> tempVal in tempTextWrapper.Values)
				{
					tempSentenceValues.Add(new
						{
							Key = string.Empty,
							Value = tempVal.HasValue ? tempVal.Value : string.Empty
						});
				}
		
				spnGridAcqResponsableContactNameSpanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
			}
		
			#region Node tagging for nodeMapper
		
			// Same tagging rule as the lots span: only an enabled ContactName node of a row with a
			// value gets an identifier, named like this row's span Id, for example
			// spnGridAcqResponsableContactNameSpan_0 for the first row.
			if (item.HasValue && item.Value.ContactName != null && item.Value.ContactName.IsEnabled)
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ContactName);
				tempIdentifier.Name = string.Format("spnGridAcqResponsableContactNameSpan_{0}", rowIdxTempAcqGrid);
		
				item.Value.ContactName.NodeId = tempIdentifier;
			}
		
			#endregion Node tagging for nodeMapper
		
			return spnGridAcqResponsableContactNameSpanElement;
		}
		
		#endregion InitializeGridAcqResponsableContactNameSpanElement
	}
	
	#endregion AnnualPurchasingPlanEditSupplierController generated class		
}
