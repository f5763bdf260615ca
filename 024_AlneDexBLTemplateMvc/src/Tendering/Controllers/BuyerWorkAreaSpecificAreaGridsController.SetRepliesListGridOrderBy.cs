/*
 * Sorts the buyer's reply collections on the controller's Model by a chosen column and direction.
 * A column id picks the sort key, and the sort string picks ascending or descending. The same key
 * and direction are applied to both RepliesGridList and RepliesList. Each collection is rebuilt as
 * a new node holding the ordered items, and that node replaces the collection's Value.
 */
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.CommonBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Navigation.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.ReferenceData.Services.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Navigation;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class BuyerWorkAreaSpecificAreaGridsController
	{
		
		
		/// <summary>
		/// Only an exact, case-sensitive match of sort with the column's "…ASC" string gives
		/// ascending. Any other value, including null or a lowercase variant, falls to descending.
		/// An unrecognised columnId matches no case, so both collections stay untouched.
		/// </summary>
		private void SetRepliesListGridOrderBy(string columnId, string sort)
		{
			// The grid and the list each get their own new node. If one node were shared, both
			// Model collections would point at the same container holding the items of both.
			NodeBase<BuyerDossierWorkAreaProposalListModelValueNode> items = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();
			NodeBase<BuyerDossierWorkAreaProposalListModelValueNode> listItems = new NodeBase<BuyerDossierWorkAreaProposalListModelValueNode>();
			// Exactly one case runs, so each new node is filled at most once per call.
			switch (columnId)
			{
				
				case "RepliesReferenceCol":
				if (sort == "RepliesReferenceASC")
				{
					// The query reads the current Value before the assignment below replaces it.
					// OrderBy is stable, so replies with equal keys keep their previous relative
					// order.
					items.AddRange(Model.RepliesGridList.Value.OrderBy(item => item.Value.ReplyReference.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					// RepliesList is sorted independently with the same key. The two collections
					// therefore line up only as far as they contain the same replies.
					listItems.AddRange(Model.RepliesList.Value.OrderBy(item => item.Value.ReplyReference.Value).ToList());
					Model.RepliesList.Value = listItems;
					
				} else {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(item => item.Value.ReplyReference.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(item => item.Value.ReplyReference.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
				// This column has no single key field.
				case "RepliesUniqueIdentifierCol":
				if (sort == "RepliesUniqueIdentifierASC")
				{
					// The key is ReplyReference when it has a value and UniqueIdentifier
					// otherwise, and both kinds of key are compared in one sequence. For example,
					// reply A with reference "R2" and reply B with no reference but identifier
					// "U1" are ranked by comparing "R2" with "U1".
					items.AddRange(Model.RepliesGridList.Value.OrderBy(x => x.Value.ReplyReference.HasValue ? x.Value.ReplyReference.Value : x.Value.UniqueIdentifier.Value).ToList());
					Model.RepliesGridList.Value =items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderBy(x => x.Value.ReplyReference.HasValue? x.Value.ReplyReference.Value : x.Value.UniqueIdentifier.Value).ToList());
					Model.RepliesList.Value = listItems;
				} else {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(x => x.Value.ReplyReference.HasValue ? x.Value.ReplyReference.Value : x.Value.UniqueIdentifier.Value).ToList());
					Model.RepliesGridList.Value =items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(x => x.Value.ReplyReference.HasValue ? x.Value.ReplyReference.Value : x.Value.UniqueIdentifier.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
				// Replies are ordered by the value of their state label, not by any other ranking
				// of the state.
				case "RepliesStateCol":
				if (sort == "RepliesStateASC")
				{
					items.AddRange(Model.RepliesGridList.Value.OrderBy(item => item.Value.StateLabel.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderBy(item => item.Value.StateLabel.Value).ToList());
					Model.RepliesList.Value = listItems;
				} else  {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(item => item.Value.StateLabel.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(item => item.Value.StateLabel.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
				// Ascending puts the earliest delivery first, and descending puts the latest
				// delivery first.
				case "RepliesDateDeliveredCol":
				if (sort == "RepliesDateDeliveredASC")
				{
					items.AddRange(Model.RepliesGridList.Value.OrderBy(item => item.Value.ReplyDeliveryDateTime.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderBy(item => item.Value.ReplyDeliveryDateTime.Value).ToList());
					Model.RepliesList.Value = listItems;
				} else  {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(item => item.Value.ReplyDeliveryDateTime.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(item => item.Value.ReplyDeliveryDateTime.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
				// Ascending puts the smallest total first.
				case "RepliesTotalValueCol":
				if (sort == "RepliesTotalValueASC")
				{
					items.AddRange(Model.RepliesGridList.Value.OrderBy(item => item.Value.TotalValue.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderBy(item => item.Value.TotalValue.Value).ToList());
					Model.RepliesList.Value = listItems;
				} else  {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(item => item.Value.TotalValue.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(item => item.Value.TotalValue.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
				// Replies are ordered by round number, so replies from the same round keep their
				// prior relative order among themselves.
				case "NegotiationRoundCol":
				if (sort == "NegotiationRoundASC")
				{
					items.AddRange(Model.RepliesGridList.Value.OrderBy(item => item.Value.RoundNumber.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderBy(item => item.Value.RoundNumber.Value).ToList());
					Model.RepliesList.Value = listItems;
				} else {
					items.AddRange(Model.RepliesGridList.Value.OrderByDescending(item => item.Value.RoundNumber.Value).ToList());
					Model.RepliesGridList.Value = items;
				
					listItems.AddRange(Model.RepliesList.Value.OrderByDescending(item => item.Value.RoundNumber.Value).ToList());
					Model.RepliesList.Value = listItems;
				}
				
				break;
				
			}
		}
	}
}
