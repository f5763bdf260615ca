/*
 * Builds part of a buyer dossier work area view: one table cell per supplier document row that
 * holds message status icons, plus five of the images that go in it. The cell initializer creates
 * the cell, then calls each icon initializer with itself as parent and with the same data item and
 * indices, adding the results in a fixed order. Every image gets an element ID built from the
 * outer widgets index and the inner message repeater index. It also gets a deferred visibility
 * test on the row's message state and reply flag, and a picture URL from GenerateContentUrl. Every
 * initializer is virtual, so a derived controller can replace one element without rebuilding the
 * rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;


using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Filters;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.Views;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using AlneDex.DataSheetManager;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels.Queries;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Runtime.Serialization.Formatters;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	/// <summary>
	/// Represents the base class of the Controller BuyerDossierWorkAreaController
	/// </summary>
	public  abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
 	


			#region Inner elements
			#region Repeaters
		/// <summary>
			/// Initializes the element with ID tdCell1 located at tr specific tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewTableCell InitializeSupplierDocumentTableTableConElementsSupplierDocumentFromCell1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		  		// Builds the status cell for one message row inside one widget repetition; the two
		  		// row indices and both data items are passed unchanged to every icon initializer,
		  		// so each child ID and visibility test matches this row.
		  		MVCViewTableCell result;
		  		result = new MVCViewTableCell(null);
		  		result.Controller = this;
		  		// The widgets index comes first and the message index second, so the ID stays
		  		// unique across both nested repeaters; for rowIdxWidgets 2 and
		  		// rowIdxMessageRepeater 5 the ID is
		  		// rpteSupplierDocumentTableTableConElements_2_trSupplierDocumentFrom_5_tdCell1.
		  		result.Id = string.Format("rpteSupplierDocumentTableTableConElements_{0}_trSupplierDocumentFrom_{1}_tdCell1", rowIdxWidgets,rowIdxMessageRepeater);
		  		// The percentage unit asks for the smallest column width, so the cell only widens
		  		// as far as its icon needs.
		  		result.Width = new System.Web.UI.WebControls.Unit("1%");
		  		result.ParentElement = parent;
		  		// The cell spans four table rows, so the status icons sit beside the rest of this
		  		// document's block rather than in one row of it.
		  		result.RowSpan  = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
		  		// The collection must exist before the Add calls below, which would otherwise have
		  		// nothing to add to.
		  		result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local7;
				// Each icon is created with this cell as parent and added straight away, so
				// children appear in the collection in call order: new, new reply, read, read
				// reply, sent, then draft.
				local7 = this.InitializeNewMessageIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local7);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local8;
				local8 = this.InitializeNewMessageReplyIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local8);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local9;
				local9 = this.InitializeReadMessageIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local9);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local10;
				local10 = this.InitializeReadMessageReplyIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local10);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local11;
				local11 = this.InitializeSentMessageIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local11);
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage local12;
				// The draft icon is built the same way and added last.
				local12 = this.InitializeDraftMessageIconP2GenElement(result, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				result.ChildElements.Add(local12);
				result.RowSpan  = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(4);
		  		// The returned cell already holds all six icons; the caller only has to place it
		  		// in its row.
		  		return result;
			}
			// Images
			/// <summary>
			/// Initializes the element with ID imgNewMessageIconP2Gen located at tr  specific tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewImage InitializeNewMessageIconP2GenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		 		MVCViewImage result;
		 		// The constructor receives a key made of the page name, the element ID and the Alt
		 		// attribute, separate from the literal Alt text set further down.
		 		result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageIconP2Gen@@Alt");
		 		result.Controller = this;
		 		// Same index order as the cell ID: for rowIdxWidgets 2 and rowIdxMessageRepeater 5
		 		// this gives imgNewMessageIconP2Gen_2_5.
		 		result.Id = string.Format("imgNewMessageIconP2Gen_{0}_{1}", rowIdxWidgets,rowIdxMessageRepeater);
		 		// All five icons share the WidgetIcon class, so one style rule sizes them alike.
		 		result.CssClass = "WidgetIcon";
		 		// The delegate captures messageRepeaterItem and reads its Value only when
		 		// visibility is evaluated, not now. It casts that value to the generated result
		 		// set model to reach MessageState and IsReply. The icon shows for a message in
		 		// state New that is not a reply. Because && short-circuits, IsReply is read only
		 		// when the state is New.
		 		result.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New && !(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).IsReply.Value.Value);});
		 		// Plain text for the alt attribute; the tooltip text below uses the same words.
		 		result.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
		 		result.ParentElement = parent;
		 		// One wrapper instance serves as both HelpText and Title, so the help text and the
		 		// tooltip always show the same string.
		 		global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper haintText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New");
		 		result.HelpText = haintText;
		 		result.Title = haintText;
		 		// The path is relative to the content root and uses backslashes;
		 		// GenerateContentUrl turns it into the URL the image element renders.
		 		result.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Mail\new.png"));
			 	return result;
			}
			/// <summary>
			/// Initializes the element with ID imgNewMessageReplyIconP2Gen located at tr  specific RoundWidgetsRepetitionRepeater tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewImage InitializeNewMessageReplyIconP2GenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		 		// Counterpart of the new-message icon for replies, with its own ID prefix and
		 		// resource key and the same index order, for example
		 		// imgNewMessageReplyIconP2Gen_2_5.
		 		MVCViewImage result;
		 		result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageReplyIconP2Gen@@Alt");
		 		result.Controller = this;
		 		result.Id = string.Format("imgNewMessageReplyIconP2Gen_{0}_{1}", rowIdxWidgets,rowIdxMessageRepeater);
		 		result.CssClass = "WidgetIcon";
		 		// Visible when the state is New and IsReply is true. Together with the previous
		 		// icon's condition, a New message always matches exactly one of the pair, so a row
		 		// never shows both.
		 		result.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New && ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).IsReply.Value.Value;});
		 		result.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
		 		result.ParentElement = parent;
		 		// Tooltip and help text share this single New Reply wrapper.
		 		global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper haintText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Reply");
		 		result.HelpText = haintText;
		 		result.Title = haintText;
		 		// Picks the reply variant of the new-mail picture from the same Mail folder.
		 		result.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Mail\newReply.png"));
			 	return result;
			}
			/// <summary>
			/// Initializes the element with ID imgReadMessageIconP2Gen located at tr  specific RoundWidgetsRepetitionRepeater tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewImage InitializeReadMessageIconP2GenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		 		// Handles messages in the Read state that are not replies, following the same
		 		// construction steps as the new-message icons.
		 		MVCViewImage result;
		 		result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageIconP2Gen@@Alt");
		 		result.Controller = this;
		 		// For rowIdxWidgets 0 and rowIdxMessageRepeater 3 this gives
		 		// imgReadMessageIconP2Gen_0_3.
		 		result.Id = string.Format("imgReadMessageIconP2Gen_{0}_{1}", rowIdxWidgets,rowIdxMessageRepeater);
		 		result.CssClass = "WidgetIcon";
		 		// Shows only when MessageState is Read and IsReply is false. New and Read are
		 		// different enum values, so this icon and the new-message icons never show
		 		// together for one row.
		 		result.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read && !(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).IsReply.Value.Value);});
		 		result.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
		 		result.ParentElement = parent;
		 		// Tooltip and help text share one Read wrapper.
		 		global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper haintText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read");
		 		result.HelpText = haintText;
		 		result.Title = haintText;
		 		// Uses the read-mail picture for a read message that is not a reply.
		 		result.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Mail\read.png"));
			 	return result;
			}
			/// <summary>
			/// Initializes the element with ID imgReadMessageReplyIconP2Gen located at tr  specific RoundWidgetsRepetitionRepeater tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewImage InitializeReadMessageReplyIconP2GenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		 		// Read counterpart for replies; with the previous method it splits Read messages
		 		// by the reply flag, just as the two new-message methods split New ones.
		 		MVCViewImage result;
		 		result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageReplyIconP2Gen@@Alt");
		 		result.Controller = this;
		 		result.Id = string.Format("imgReadMessageReplyIconP2Gen_{0}_{1}", rowIdxWidgets,rowIdxMessageRepeater);
		 		result.CssClass = "WidgetIcon";
		 		// Visible when the state is Read and IsReply is true; IsReply is evaluated only
		 		// after the state test passes.
		 		result.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read && ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).IsReply.Value.Value;});
		 		result.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
		 		result.ParentElement = parent;
		 		// Tooltip and help text share one Read Reply wrapper.
		 		global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper haintText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Read Reply");
		 		result.HelpText = haintText;
		 		result.Title = haintText;
		 		// Picks the reply variant of the read-mail picture.
		 		result.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Mail\readReply.png"));
			 	return result;
			}
			/// <summary>
			/// Initializes the element with ID imgSentMessageIconP2Gen located at tr  specific RoundWidgetsRepetitionRepeater tr
			/// </summary>
			/// <param name="parent">parent</param>
			/// <param name="messageRepeaterItem">The data region item from the list</param>
			/// <param name="rowIdxMessageRepeater">The level of repetition of a specific MessageRepeater repeater</param>
			public virtual MVCViewImage InitializeSentMessageIconP2GenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
		 		// Sent messages get a single icon; there is no separate reply variant for this
		 		// state.
		 		MVCViewImage result;
		 		result = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgSentMessageIconP2Gen@@Alt");
		 		result.Controller = this;
		 		// Follows the same widgets-then-message index order, for example
		 		// imgSentMessageIconP2Gen_1_4.
		 		result.Id = string.Format("imgSentMessageIconP2Gen_{0}_{1}", rowIdxWidgets,rowIdxMessageRepeater);
		 		result.CssClass = "WidgetIcon";
		 		// Tests the state only and ignores IsReply, so replies and non-replies in state
		 		// Sent show the same picture. Among the five icons defined here, at most one is
		 		// visible per row, because each one requires a different MessageState value or a
		 		// different reply flag.
		 		result.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate() {
					return ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierGetDocumentsSentRecipientQueryResultSetModelGenerated)(messageRepeaterItem.Value)).MessageState.Value == global::Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Sent;});
		 		result.Alt = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
		 		result.ParentElement = parent;
		 		// Tooltip and help text share one Sent wrapper.
		 		global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper haintText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sent");
		 		result.HelpText = haintText;
		 		result.Title = haintText;
		 		// The sent-mail picture comes from the same Mail content folder as the other
		 		// status icons.
		 		result.Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\Mail\sent.png"));
			 	return result;
			}
			#endregion
			#endregion
 	

	}
}
