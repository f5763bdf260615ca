#pragma warning disable 1591
#pragma warning disable 618
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	using AlneDex.Admin.Permissions.Contracts.Constants;
	using AlneDex.Admin.Utilities.CodeLibrary.Clients;
	using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using AlneDex.EvaluationManagement.Services.Contracts;
	using Fenlalio.BI.MvcLib.Attributes;
	using AlneDex.Services.Community.Contracts.Permission;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.CallResults;
	using AlneDex.Services.Marketplace.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Performance;
	using Fenlalio.CommonLibrary.Services.Contracts.PublishDeploy;
	using Fenlalio.CommonLibrary.Services.Contracts.RoleOperation;
	using Fenlalio.CommonLibrary.Services.Contracts.SecurityAccessControl;
	using Fenlalio.CommonLibrary.Services.Contracts.SecurityAuthentication;
	using Fenlalio.CommonLibrary.AttributeWrapper;
	using Fenlalio.CommonLibrary.Services.Infrastructure.Wrappers;
	using Fenlalio.CommonLibrary.Services.Infrastructure;
	using AlneDex.Services.Marketplace.Contracts.Advertisement;
	using Fenlalio.CommonLibrary.Services.Contracts.HTTPState;
	using Fenlalio.CommonLibrary.Services.Infrastructure.AsyncTaskManagement;
	using Fenlalio.CommonLibrary.Scripting;
	using Fenlalio.CommonLibrary.Services.Contracts.Composition;
	using Fenlalio.CommonLibrary.Services.Infrastructure.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.DataStructuring;
	using Fenlalio.CommonLibrary.Services.Contracts.Forms;
	using Fenlalio.CommonLibrary.Services.Contracts.Identifier;
	using Fenlalio.CommonLibrary.Services.Contracts.MessageQueue;
	using Fenlalio.CommonLibrary.Services.Contracts.Metrics;
	using Fenlalio.CommonLibrary.Services.Contracts.MVCWrapper;
	using Fenlalio.CommonLibrary.Services.Contracts.SupportServices;
	using Fenlalio.CommonLibrary.Services.Infrastructure.MultiDevice;
	using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
	using Fenlalio.CommonLibrary.Services.Contracts.Validation;
	using Fenlalio.CommonLibrary.Services.Infrastructure.System;
	using Fenlalio.CommonLibrary.Services.Contracts.System;
	using AlneDex.ReferenceData.Contracts.Constants;
	using AlneDex.ReferenceData.Services.Contracts;
	using AlneDex.ReferenceData.Services.Contracts.DataObject;
	using AlneDex.Services.Assessment.Contracts.Constants;
	using AlneDex.CommonLibrary.Mvc.AttributeWrapper;
	using Fenlalio.CommonLibrary.Icons;
	using AlneDex.ReferenceData.Mvc;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.For;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Advertisement.Models;
	using AlneDex.Mvc.Marketplace.Advertisement.Models.Generated;
	using AlneDex.Mvc.Marketplace.Advertisement.Settings;
	using AlneDex.Mvc.Marketplace.Bidding.Models;
	using AlneDex.Mvc.Marketplace.Bidding.Models.Generated;
	using AlneDex.Mvc.Marketplace.Bidding.Settings;
	using AlneDex.Mvc.Marketplace.Communication.Models;
	using AlneDex.Mvc.Marketplace.Contract.Models;
	using AlneDex.Mvc.Marketplace.Contract.Models.Generated;
	using AlneDex.Mvc.Marketplace.Contract.Settings;
	using AlneDex.Mvc.Marketplace.Generic;
	using AlneDex.Mvc.Marketplace.Messaging.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Settings;
	using AlneDex.Mvc.Marketplace.VerificationProcedure.Models;
	using Fenlalio.CommonLibrary.MvcLib.ModalDialog;
	using Fenlalio.CommonLibrary.Common.Constants.ViewElementTags;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common.Constants.ViewElementHandlings;
	using Fenlalio.CommonLibrary.Common.Constants.ViewElementSubTypes;
	using Fenlalio.CommonLibrary.Common.Constants.ViewElementLayouts;
	using Fenlalio.CommonLibrary.Common.Constants.ViewElementTypes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using TenderingSupportMvc = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using BusinessMvcTenderingSupport = AlneDex.Mvc.Marketplace.TenderingSupport;
	using BusinessMvcBidding = AlneDex.Mvc.Marketplace.Bidding;
	using BusinessMvcMessaging = AlneDex.Mvc.Marketplace.Messaging;
	using BusinessMvcContract = AlneDex.Mvc.Marketplace.Contract;
	using BusinessMvcAdvertisement = AlneDex.Mvc.Marketplace.Advertisement;
	using LibraryMvcCode = Fenlalio.CommonLibrary.MvcLib;
	using Evaluation = AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
	using BusinessObjectMvcCommunication = AlneDex.Mvc.Marketplace.Communication;
	using BusinessObjectMvcVerificationProcedure = AlneDex.Mvc.Marketplace.VerificationProcedure;
	public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementModel>
	{
		/// <summary>
		/// Returns the span for the name cell of row `rowIdxResultList`. The method is virtual, so
		/// a derived controller can replace this one cell and leave the rest of the row alone. The
		/// caller owns attaching the returned span; the method itself only sets `ParentElement`.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultTemplateNameElement(MVCViewElement nameColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The Id joins the element path with the row index, so each row's span is unique. For
			// example, row 3 gives an Id ending in `_spnMatchingResultTemplateName_3`. `ValueNode`
			// is a lambda, so it reads `item.Value.TemplateName` only when it is called, not when
			// the span is built.
			var matchingResultTemplateName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultTemplateName_{0}",rowIdxResultList),
				
				ValueNode = () => item.Value.TemplateName,
				
				ParentElement = nameColColumn
			};
			// Text is null when the row itself has no value or its template name has no value.
			// Otherwise Text is the value node object itself, not a string taken from it.
			matchingResultTemplateName.Text = (item.HasValue && item.Value.TemplateName.HasValue) ? item.Value.TemplateName : null;
			// Only a Text whose runtime type is the format wrapper gets the extra attribute. A
			// null Text fails the `is` test, so empty rows skip this block.
			if (matchingResultTemplateName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var names = new System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = (matchingResultTemplateName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				// Each wrapper part becomes one object. Its `rd` is always empty, and its `rt` is
				// the part's value, or empty when the part has no value. So a wrapper with two
				// parts, where the second is empty, yields two entries, the second with `rt`
				// empty.
				foreach(var nameOption in stringFormatValueWrapper.Values)
				{
					names.Add(
					new
					{
						rd = string.Empty,
						rt = nameOption.HasValue? nameOption.Value : string.Empty
					});
				}
				// The list is serialized by the HTML-attribute helper and stored on the span,
				// keeping the parts in the same order as `Values`.
				matchingResultTemplateName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(names);
			}
			
			// This checks for null rather than `HasValue`, so a property that exists but holds no
			// value still gets an identifier, as long as it is enabled. A disabled property keeps
			// whatever `NodeId` it already had.
			if(item.HasValue && item.Value.TemplateName != null && item.Value.TemplateName.IsEnabled)
			{
				var matchingResultTemplateNameNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TemplateName);
				// The identifier's name is built with the same format and row index as the span's
				// Id. This equality is what links the model value to this span, so the two format
				// strings must be changed together.
				matchingResultTemplateNameNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultTemplateName_{0}",rowIdxResultList);
				// This writes to the row model passed in, so calling the method changes shared
				// model state as well as returning the span.
				item.Value.TemplateName.NodeId = matchingResultTemplateNameNodeIdentifier;
			}
			
			
			return matchingResultTemplateName;
		}
		/// <summary>
		/// Returns the span for the description cell of the row. It follows the same steps as the
		/// name cell: row-indexed Id, lazy `ValueNode`, Text from the value node, the optional
		/// `data-sentencevalues` attribute and the node identifier.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var matchingResultDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}",rowIdxResultList),
				
				ValueNode = () => item.Value.Description,
				
				ParentElement = descriptionColColumn
			};
			// A row without a value, or a description without a value, leaves Text null, so
			// neither the attribute block nor the identifier block below does anything.
			matchingResultDescription.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;
			if (matchingResultDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var names = new System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = (matchingResultDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(var nameOption in stringFormatValueWrapper.Values)
				{
					names.Add(
					new
					{
						rd = string.Empty,
						rt = nameOption.HasValue? nameOption.Value : string.Empty
					});
				}
				matchingResultDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(names);
			}
			
			// This is the only place the description's `NodeId` is set here. Its name matches the
			// span Id, for example ending in `_spnMatchingResultDescription_0` for the first row.
			if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				var matchingResultDescriptionNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
				matchingResultDescriptionNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}",rowIdxResultList);
				item.Value.Description.NodeId = matchingResultDescriptionNodeIdentifier;
			}
			
			
			return matchingResultDescription;
		}
		/// <summary>
		/// Returns the span for the sharing-type cell. Unlike the other three cells, it passes a
		/// constructor argument and registers a screen code first.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTemplateSharingTypeElement(MVCViewElement typeColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The code is registered on the controller each time a row is built. The call's name
			// indicates a repeat call does not add the code again.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.TemplateSharingType");
			// The constructor argument is the `CommonLibrary.Common.TemplateSharingType.` prefix
			// followed by the string form of the row's sharing-type value. This is the same prefix
			// as the screen code registered just above. The argument reads `item.Value` before any
			// `HasValue` check in this method.
			var matchingResultTemplateSharingType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.TemplateSharingType." + item.Value.TemplateSharingType)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}",rowIdxResultList),
				
				ValueNode = () => item.Value.TemplateSharingType,
				
				ParentElement = typeColColumn
			};
			// Text follows the same rule as the other cells: null unless both the row and its
			// sharing type have a value.
			matchingResultTemplateSharingType.Text = (item.HasValue && item.Value.TemplateSharingType.HasValue) ? item.Value.TemplateSharingType : null;
			if (matchingResultTemplateSharingType.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var names = new System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = (matchingResultTemplateSharingType.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(var nameOption in stringFormatValueWrapper.Values)
				{
					names.Add(
					new
					{
						rd = string.Empty,
						rt = nameOption.HasValue? nameOption.Value : string.Empty
					});
				}
				matchingResultTemplateSharingType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(names);
			}
			
			// The identifier name uses the `tdTypeCol` path segment, matching the span Id set
			// above.
			if(item.HasValue && item.Value.TemplateSharingType != null && item.Value.TemplateSharingType.IsEnabled)
			{
				var matchingResultTemplateSharingTypeNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TemplateSharingType);
				matchingResultTemplateSharingTypeNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultTemplateSharingType_{0}",rowIdxResultList);
				item.Value.TemplateSharingType.NodeId = matchingResultTemplateSharingTypeNodeIdentifier;
			}
			
			
			return matchingResultTemplateSharingType;
		}
		/// <summary>
		/// Returns the span for the associated-markets cell, with the same steps as the name and
		/// description cells and no constructor argument.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAssociatedMarketsColMatchingResultAssociatedMarketsElement(MVCViewElement associatedMarketsColColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var matchingResultAssociatedMarkets = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol_spnMatchingResultAssociatedMarkets_{0}",rowIdxResultList),
				
				ValueNode = () => item.Value.AssociatedMarkets,
				
				ParentElement = associatedMarketsColColumn
			};
			// A row whose associated markets have no value leaves Text null. If that value is a
			// format wrapper, its parts become `data-sentencevalues` entries in order.
			matchingResultAssociatedMarkets.Text = (item.HasValue && item.Value.AssociatedMarkets.HasValue) ? item.Value.AssociatedMarkets : null;
			if (matchingResultAssociatedMarkets.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var names = new System.Collections.Generic.List<object>();
				var stringFormatValueWrapper = (matchingResultAssociatedMarkets.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach(var nameOption in stringFormatValueWrapper.Values)
				{
					names.Add(
					new
					{
						rd = string.Empty,
						rt = nameOption.HasValue? nameOption.Value : string.Empty
					});
				}
				matchingResultAssociatedMarkets.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(names);
			}
			
			// The identifier is set only for an enabled associated-markets value. Its name equals
			// the span Id for this row, for example ending in
			// `_spnMatchingResultAssociatedMarkets_2` for row 2.
			if(item.HasValue && item.Value.AssociatedMarkets != null && item.Value.AssociatedMarkets.IsEnabled)
			{
				var matchingResultAssociatedMarketsNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssociatedMarkets);
				matchingResultAssociatedMarketsNodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAssociatedMarketsCol_spnMatchingResultAssociatedMarkets_{0}",rowIdxResultList);
				item.Value.AssociatedMarkets.NodeId = matchingResultAssociatedMarketsNodeIdentifier;
			}
			
			
			// The span is returned with its parent, Text and any attribute already set. Adding it
			// to the cell is left to the caller.
			return matchingResultAssociatedMarkets;
		}
		
	}
}
#pragma warning restore 1591
