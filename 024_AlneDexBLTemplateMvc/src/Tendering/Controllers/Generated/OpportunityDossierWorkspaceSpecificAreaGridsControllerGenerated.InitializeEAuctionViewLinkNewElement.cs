/*
 * Builds the per-row view elements of an e-auction invitations grid: two links that lead to an
 * e-auction, and two read-only date-time boxes for the created and start dates. Each method takes
 * the parent column element, the row's value node and the row index. Each casts item.Value to the
 * generated result-set model to read the row's fields, and puts the row index at the end of
 * element ids so that every row's controls stay distinct. The first link calls an action through
 * AJAX when clicked, while the second navigates through an href in a new window. The date methods
 * attach a node identifier back onto the model's date node when that node is enabled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Namespace Imports
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;
	using Fenlalio.CommonLibrary.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.BI.MvcLib;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.DataStructures;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MVCLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Authentication;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using AlneDex.Archive.Client;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Configuration;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Companies.Models;
	using AlneDex.Mvc.Marketplace.Eauctions.Models;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using ReferenceData.Mvc.Client;
	using AlneDex.BLTemplate.Mvc.Models;
	using AlneDex.BLTemplate.Services.Contracts;
	using AlneDex.BLTemplate.Services.Contracts.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	#endregion
	
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		/// <summary>
		/// Initializes and returns the ViewLink element for the column EAuctionViewLinkNew.
		/// </summary>
		/// <param name="eAuctionReferenceColumn"> The parent column element.</param>
		/// <param name="item">The model item for the column EAuctionViewLinkNew.</param>
		/// <param name="rowIdxEAuctions">The row index where the column EAuctionViewLinkNew is being initialized.</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEAuctionViewLinkNewElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eAuctionReferenceColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
		{
			// The link text is the row's Reference read straight from the model. The explicit cast
			// throws InvalidCastException if item.Value is not of the generated type. Ids are
			// indexed per row, so row 3 yields "lnkEAuctionViewLinkNew_3". OpenInNewWindow always
			// evaluates to false, so this link stays in the current window.
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
			{
				Controller = this,
				Id = string.Format("lnkEAuctionViewLinkNew_{0}",rowIdxEAuctions),
				CssClass = @"FenlalioBlueButton FontSize12",
				ParentElement = eAuctionReferenceColumn,
				Text = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Reference,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
			};
			
			// Placeholder values are exported only when the text is a format wrapper; for any
			// other text this block is skipped and no data-sentencevalues attribute is written.
			if (cell0.Text is StringFormatValueWrapper)
			{
				// A list of dynamic holds anonymous objects, so each entry serializes with the
				// property names culture and sentence.
				var curValuesCell0 = new List<dynamic>();
				var curValueWrapperCell0 = cell0.Text as StringFormatValueWrapper;
				// Each placeholder value becomes one entry, in wrapper order. A value without
				// HasValue becomes an empty sentence instead of being dropped, which keeps
				// positions aligned. For example, values ("A", missing) give
				// [{culture:"",sentence:"A"},{culture:"",sentence:""}].
				foreach(var wrapper0 in curValueWrapperCell0.Values)
				{
					curValuesCell0.Add(new { culture = string.Empty, sentence = wrapper0.HasValue ? wrapper0.Value : string.Empty });
				}
				// The entries are serialized by JsonHelper into a form fit for an HTML attribute
				// value.
				cell0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(curValuesCell0);
			}
			
			// A click sends an AJAX GET to RedirectToEAuction on this controller in AREA_NAME,
			// with BlockForm set. The market and externalId arguments are read from the row once,
			// when the element is built, not at click time.
			cell0.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = @"OpportunityDossierWorkspaceSpecificAreaGrids",
					ActionName = @"RedirectToEAuction",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
    					{
    						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "market", Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Market },
	   						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "externalId", Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ExternalId }
						}),
				});
			
			// The key is the controller name and action name joined by a dot, and it names the
			// same action as the click trigger above. Renaming the action means changing both.
			GetServiceActionConfiguration(new[] {
				@"OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToEAuction"},
				cell0);
			
			// The caller receives the configured link, with its click trigger already attached.
			return cell0;
		}
		
		/// <summary>
		/// Initializes and returns the ViewLink element for the column EAuctionViewLinkNewTab.
		/// </summary>
		/// <param name="eAuctionReferenceColumn"> The parent column element.</param>
		/// <param name="item">The model item for the column EAuctionViewLinkNewTab.</param>
		/// <param name="rowIdxEAuctions">The row index where the column EAuctionViewLinkNewTab is being initialized.</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEAuctionViewLinkNewTabElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eAuctionReferenceColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
		{
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same string. Alt gets its own wrapper holding the same words.
			var stringWrapper0 = new StringValueWrapper("Open in New Tab");
			
			// This link differs from the in-page one: its constructor receives a key string, it
			// uses an icon-style CSS class, and OpenInNewWindow evaluates to true.
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkEAuctionViewLinkNewTab@")
			{
				Controller = this,
				Id = string.Format("lnkEAuctionViewLinkNewTab_{0}",rowIdxEAuctions),
				CssClass = @"FenlalioImageOpenNewTabGrey",
				Alt = new StringValueWrapper("Open in New Tab"),
				ParentElement = eAuctionReferenceColumn,
				HelpText = stringWrapper0,
				Title = stringWrapper0,
				Text = stringWrapper0,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return true; }),
			};
			
			// This is the same placeholder export as in the in-page link, applied to this link's
			// Text.
			if (cell0.Text is StringFormatValueWrapper)
			{
				// The entries are anonymous objects held as dynamic, so they serialize under the
				// names culture and sentence.
				var curValuesCell0 = new List<dynamic>();
				var curValueWrapperCell0 = cell0.Text as StringFormatValueWrapper;
				// Missing values become empty sentences, so the entry count always equals the
				// number of wrapper values.
				foreach(var wrapper0 in curValueWrapperCell0.Values)
				{
					curValuesCell0.Add(new { culture = string.Empty, sentence = wrapper0.HasValue ? wrapper0.Value : string.Empty });
				}
				// The attribute is written only inside this branch, so it is absent when the text
				// is not a format wrapper.
				cell0.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(curValuesCell0);
			}
			
			// These are the same two row arguments as the in-page link, but here they are
			// collected to build a URL instead of a click trigger.
			var arguments0 = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				{
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "market", Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).Market },
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "externalId", Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).ExternalId }
				});
			// The Href is computed once at build time through MVCHelper.CreateUrl and targets
			// RedirectToEAuctionInNewWindow with the row's market and externalId. Navigation
			// follows this href; no OnClick trigger is added.
			cell0.Href = new StringValueWrapper(MVCHelper.CreateUrl(
				null,
				AREA_NAME,
				@"OpportunityDossierWorkspaceSpecificAreaGrids",
				"RedirectToEAuctionInNewWindow",
				arguments0,
				false));
			
			// The registered key names the same action as the Href above, so the two must change
			// together.
			GetServiceActionConfiguration(new[] {
				@"OpportunityDossierWorkspaceSpecificAreaGrids.RedirectToEAuctionInNewWindow"},
				cell0);
			
			// The link is returned with its Href already fixed for this row.
			return cell0;
		}
		
		/// <summary>
		/// Initializes and returns the DateTimeBox element for the column EAuctionCreatedDate.
		/// </summary>
		/// <param name="eAuctionCreatedDateColumn"> The parent column element.</param>
		/// <param name="item">The model item for the column EAuctionCreatedDate.</param>
		/// <param name="rowIdxEAuctions">The row index where the column EAuctionCreatedDate is being initialized.</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEAuctionCreatedDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eAuctionCreatedDateColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
		{
			// One empty wrapper is shared by HelpText and Title, so the date box shows no tooltip
			// or help text.
			var stringWrapper0 = new StringValueWrapper("");
			
			// The box is disabled, so it is display-only. Value is copied from the model once,
			// while the ValueNode delegate reads item.Value each time it is invoked. Id and Name
			// both end in the row index, so row 0 gives "dtmbEAuctionCreatedDate_0".
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.dtmbEAuctionCreatedDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionCreatedDate_{0}",rowIdxEAuctions),
				Name = string.Format("dtmbEAuctionCreatedDate_{0}",rowIdxEAuctions),
				ValueNode = () =>  { return ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate; },
				IsEnabled = false,
				ParentElement = eAuctionCreatedDateColumn,
				HelpText = stringWrapper0,
				Title = stringWrapper0,
				Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate,
				Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.SYSTEM,
			};
			
			// The working-hours flag comes from this cell and the key "item_EAuctionCreatedDate",
			// and is wrapped once at build time.
			cell0.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(cell0, @"item_EAuctionCreatedDate"));
			
			// The node identifier is attached only when the item has a value and its created-date
			// node exists and is enabled. The && chain stops before IsEnabled when the node is
			// null. This checks the model node's own flag, not the box's IsEnabled setting.
			if (item.HasValue && (((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate != null && ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate.IsEnabled))
			{
				// The identifier wraps the model's date node and is written back onto that same
				// node, which links the model value to this row's control.
				var controlNodeId0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate)
				{
					// The "_txt_" infix makes this name differ from the box's Name. For row 2 it
					// gives "dtmbEAuctionCreatedDate_txt_2" versus "dtmbEAuctionCreatedDate_2".
					Name = string.Format("dtmbEAuctionCreatedDate_txt_{0}", rowIdxEAuctions),
				};
				
				((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionCreatedDate.NodeId = controlNodeId0;
			}
			
			// The box is returned whether or not a node identifier was attached.
			return cell0;
		}
		
		/// <summary>
		/// Initializes and returns the DateTimeBox element for the column EAuctionStartDate.
		/// </summary>
		/// <param name="eAuctionStartDateColumn"> The parent column element.</param>
		/// <param name="item">The model item for the column EAuctionStartDate.</param>
		/// <param name="rowIdxEAuctions">The row index where the column EAuctionStartDate is being initialized.</param>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeEAuctionStartDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eAuctionStartDateColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxEAuctions)
		{
			// As for the created date, one empty wrapper serves as both HelpText and Title.
			var stringWrapper0 = new StringValueWrapper("");
			
			// This box mirrors the created-date box but reads EAuctionStartDate. It is disabled
			// and uses the system date pattern, with Id and Name ending in the row index.
			var cell0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.dtmbEAuctionStartDate@")
			{
				Controller = this,
				Id = string.Format("dtmbEAuctionStartDate_{0}",rowIdxEAuctions),
				Name = string.Format("dtmbEAuctionStartDate_{0}",rowIdxEAuctions),
				ValueNode = () =>  { return ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate; },
				IsEnabled = false,
				ParentElement = eAuctionStartDateColumn,
				HelpText = stringWrapper0,
				Title = stringWrapper0,
				Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate,
				Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.SYSTEM,
			};
			
			// The working-hours check uses the key "item_EAuctionStartDate", so each date column
			// is validated under its own key.
			cell0.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(cell0, @"item_EAuctionStartDate"));
			
			// A node identifier is attached only for a present, non-null, enabled start-date node.
			// Otherwise the model node is left without one.
			if (item.HasValue && (((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate != null && ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate.IsEnabled))
			{
				// The identifier wraps the model's start-date node and is stored back on that
				// node.
				var controlNodeId0 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate)
				{
					// For row 1 this gives "dtmbEAuctionStartDate_txt_1", distinct from the box's
					// Name "dtmbEAuctionStartDate_1".
					Name = string.Format("dtmbEAuctionStartDate_txt_{0}", rowIdxEAuctions),
				};
				
				((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelGenerated)(item.Value)).EAuctionStartDate.NodeId = controlNodeId0;
			}
			
			// The caller receives the box, and possibly an updated model node, for the start-date
			// column.
			return cell0;
		}
	}
}
