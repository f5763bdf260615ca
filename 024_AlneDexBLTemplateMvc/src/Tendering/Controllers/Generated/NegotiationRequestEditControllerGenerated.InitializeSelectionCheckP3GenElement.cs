/*
 * Builds the view elements for one row of the reply-analysis grid: a selection checkbox, spans for
 * the receiving order and the bidder name, and a "Company" label span. Each method takes the
 * parent column element, the row's value node and the row index. The index makes every Id unique
 * per row, so row 3 gets "chkSelectionCheckP3Gen_3". When a bound value node is enabled, the
 * method stamps it with a node identifier named exactly like the element, so the node and the
 * element share that name.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller. All manual additions to the controller should
	/// be placed in the <see cref="NegotiationRequestEditController"/> file.
	/// </summary>
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
		/// <summary>
		/// The checkbox is enabled only when the current negotiation request's invitation scope
		/// equals AllOffers; any other scope renders it disabled. ValueNode is a lambda, so
		/// IsSelected is read when the element asks for it, not here.
		/// </summary>
		public virtual MVCViewCheckBox InitializeSelectionCheckP3GenElement(MVCViewElement selectionColumnColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
		{
			// One empty wrapper serves as both HelpText and Title, so the checkbox carries no
			// tooltip text.
			StringValueWrapper helpText = new StringValueWrapper("");
			var selectionCheckP3GenElement = new MVCViewCheckBox("BusinessLine.Tendering.NegotiationRequestEdit.chkSelectionCheckP3Gen@")
			{
				Controller = this,
				Id = string.Format("chkSelectionCheckP3Gen_{0}", rowIdxInvitationGrid),
				Name = string.Format("chkSelectionCheckP3Gen_{0}", rowIdxInvitationGrid),
				ValueNode = () => item.Value.IsSelected,
				IsEnabled = Equals(Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value, AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationInvitationScopeDataContract.AllOffers),
				ParentElement = selectionColumnColumn,
				HelpText = helpText,
				Title = helpText
			};
			// A click posts over Ajax to BidSelectionChanged and blocks the form while the request
			// runs, so the user cannot trigger a second selection change at the same time.
			selectionCheckP3GenElement.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "NegotiationRequestEdit",
				ActionName = "BidSelectionChanged",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument
					{
						// The row's reply analysis identifier is read once, while the trigger is
						// built, and sent as the only argument of the post.
						Name = "replyAnalysisUniqueIdentifier", Value = item.Value.ReplyAnalysisUniqueIdentifier
					}
				})
			});
			// The node is stamped only if the row has a value and its IsSelected node exists and
			// is enabled; otherwise the node keeps whatever NodeId it already had.
			if (item.HasValue && item.Value.IsSelected != null && item.Value.IsSelected.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
				// This name is the same string as the checkbox's Id and Name.
				nodeIdentifier.Name = string.Format("chkSelectionCheckP3Gen_{0}", rowIdxInvitationGrid);
				item.Value.IsSelected.NodeId = nodeIdentifier;
			}
			
			// Runs after the click trigger is attached and passes the element together with the
			// one action key that the click calls.
			GetServiceActionConfiguration(new List<string>()
			{
				"NegotiationRequestEdit.BidSelectionChanged"
			}, selectionCheckP3GenElement);
			
			return selectionCheckP3GenElement;
		}

		/// <summary>
		/// The receiving order is shown read-only and has no ValueNode. Text is null when the row
		/// has no value or no receiving order, and no node identifier is assigned.
		/// </summary>
		public virtual MVCViewSpan InitializeReceivingOrderP2GenReceivingOrderElement(MVCViewElement receivingOrderColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
		{
			var receivingOrderP2GenReceivingOrderElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdReceivingOrderP2Gen_spnReceivingOrder_{0}", rowIdxInvitationGrid),
				ParentElement = receivingOrderColumn,
				Text = item.HasValue && item.Value.ReceivingOrder.HasValue ? item.Value.ReceivingOrder : null
			};
			/*
				Element can have multiple values so we display individual strings into a span
			*/
			if (receivingOrderP2GenReceivingOrderElement.Text is StringFormatValueWrapper)
			{
				// When Text holds several values, each becomes a pair with an empty TemplateValue,
				// and a missing value becomes an empty string. For example, values "A" and a
				// missing one give [{TemplateValue:"",Value:"A"},{TemplateValue:"",Value:""}],
				// which is stored in data-sentencevalues.
				var newList = new List<object>();
				var templateValueWrapper = (receivingOrderP2GenReceivingOrderElement.Text as StringFormatValueWrapper);
				foreach (var value in templateValueWrapper.Values)
				{
					newList.Add(new
					{
						TemplateValue = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				
				receivingOrderP2GenReceivingOrderElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(newList);
			}
			
			return receivingOrderP2GenReceivingOrderElement;
		}

		/// <summary>
		/// This works like the receiving order span but binds CompanyName as its ValueNode and also
		/// stamps the node identifier.
		/// </summary>
		public virtual MVCViewSpan InitializeBidderNameP2GenBidderNameElement(MVCViewElement bidderNameColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
		{
			var bidderNameP2GenBidderNameElement = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tdBidderNameP2Gen_spnBidderName_{0}", rowIdxInvitationGrid),
				ValueNode = () => item.Value.CompanyName,
				ParentElement = bidderNameColumn,
				Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null
			};
			/*
				Element can have multiple values so we display individual strings into a span
			*/
			if (bidderNameP2GenBidderNameElement.Text is StringFormatValueWrapper)
			{
				var newList = new List<object>();
				var templateValueWrapper = (bidderNameP2GenBidderNameElement.Text as StringFormatValueWrapper);
				foreach (var value in templateValueWrapper.Values)
				{
					newList.Add(new
					{
						TemplateValue = string.Empty,
						Value = value.HasValue ? value.Value : string.Empty
					});
				}
				
				bidderNameP2GenBidderNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(newList);
			}
			
			// The check is the same as for the checkbox. Here the name equals the span's Id.
			if (item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
				nodeIdentifier.Name = string.Format("tdBidderNameP2Gen_spnBidderName_{0}", rowIdxInvitationGrid);
				item.Value.CompanyName.NodeId = nodeIdentifier;
			}
			
			return bidderNameP2GenBidderNameElement;
		}

		/// <summary>
		/// This is a fixed "Company" label whose text also serves as help text and title. It is
		/// shown only for rows that are not groups.
		/// </summary>
		public virtual MVCViewSpan InitializeCompanyGenElement(MVCViewElement bidderTypeColumn, GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode item, int rowIdxInvitationGrid)
		{
			StringValueWrapper helpText = new StringValueWrapper("Company");
			var value = new MVCViewSpan("BusinessLine.Tendering.NegotiationRequestEdit.spnCompanyGen@")
			{
				Controller = this,
				Id = string.Format("spnCompanyGen_{0}", rowIdxInvitationGrid),
				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// The delegate is evaluated on each read. IsGroup null or false shows the
					// label, and only IsGroup true hides it.
					return item.Value.IsGroup == null || !object.Equals(item.Value.IsGroup.Value, true);
				}),
				ParentElement = bidderTypeColumn,
				HelpText = helpText,
				Title = helpText,
				Text = helpText
			};
			
			/*
				Element can have multiple values so we display individual strings into a span
			*/
			if (value.Text is StringFormatValueWrapper)
			{
				// This uses the same sentence-values serialization as the other spans, applied to
				// the fixed label text.
				var newList = new List<object>();
				var templateValueWrapper = (value.Text as StringFormatValueWrapper);
				foreach (var itemValue in templateValueWrapper.Values)
				{
					newList.Add(new
					{
						TemplateValue = string.Empty,
						Value = itemValue.HasValue ? itemValue.Value : string.Empty
					});
				}
				
				value.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(newList);
			}
			
			return value;
		}
	}
}
