/*
 * Builds the view elements of the buyer dossier work area's messages widget: a "No messages" span
 * and a table that holds a repeater bound to Model.GeneralMessages. The repeater gets a creator
 * callback that builds, for each message, one item of four table rows, and the first row's first
 * cell stacks six icon elements. Every element id embeds rowIdxWidgets, and per-message ids also
 * embed the repeater row index, so ids differ across widget rows and across messages. Visibility
 * conditions are lambdas over the model, so they read its state whenever they are evaluated, not
 * only at build time.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using vxMvcBase = Fenlalio.CommonLibrary.MvcBase;
using vxMvcMessages = Fenlalio.CommonLibrary.MvcBase.Messages;
using vxMvcMessagesModels = Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using vxMessagesContracts = Fenlalio.CommonLibrary.Services.Contracts.Messages;
using vxMvcLib = Fenlalio.CommonLibrary.MvcLib;
using vxMvcLibTree = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using vxMvcViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{

			/// <summary>
			/// Returns the placeholder span for one widget row; it shows while the message list is
			/// empty and does not depend on the item argument.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewSpan InitializeNoMessagesGenElement(vxMvcViewElements.MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				// One wrapper instance backs HelpText, Title and Text, so the tooltip, title and
				// visible text all show the same literal.
				var tmpStringValWrapper0 = new StringValueWrapper("No messages");
				// The span is visible when GeneralMessages has no value or has zero child nodes;
				// with a node holding 0 children it shows, and with 3 children it hides while the
				// repeater renders those three messages.
				vxMvcViewElements.Elements.MVCViewSpan element = new vxMvcViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoMessagesGen@")
				{
					Controller = this,
					Id = string.Format("spnNoMessagesGen_{0}",rowIdxWidgets),
					CssClass = "WidgetNoContent",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  !Model.GeneralMessages.HasValue ||  Model.GeneralMessages.Value.ChildNodesCount == 0),
					ParentElement = parent,
					HelpText = tmpStringValWrapper0,
					Title = tmpStringValWrapper0,
					Text = tmpStringValWrapper0,
				};


				//Only add sentence values if using string format
				if (element.Text is StringFormatValueWrapper)
				{
					// Collects one entry per format argument so the client can substitute them
					// into the sentence.
					List<object> sentenceValuesList = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = element.Text as StringFormatValueWrapper;

					// Each argument becomes an object with an empty key; an argument without a
					// value becomes an empty string, so the list length always equals the number
					// of format values.
					foreach (var wrapper in stringFormatWrapper.Values)
					{
						sentenceValuesList.Add(new
						{
							key = string.Empty,
							value = wrapper.HasValue ? wrapper.Value : string.Empty,
						});
					}					
					// The list is serialized into the data-sentencevalues attribute, where
					// client-side code can read it.
					element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}


				return element;
			}

			/// <summary>
			/// Builds the full-width message table for one widget row; its only child is the
			/// message repeater.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewTable InitializeMessageTableElement(vxMvcViewElements.MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				vxMvcViewElements.Elements.MVCViewTable element = new vxMvcViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = string.Format("tblMessageTable_{0}",rowIdxWidgets),
					Width = new Unit("100%"),
					ParentElement = parent,
				};
				
				//Create element
				element.ChildElements = new vxMvcViewElements.MVCViewElementCollection<vxMvcViewElements.MVCViewElement>();
				// The repeater receives the table as its parent plus the same item and widget row
				// index, so its id and the ids below it stay tied to this widget row.
				var tmpMessageTableMessageRepeaterElement = InitializeMessageTableMessageRepeaterElement(element, item, rowIdxWidgets);
				element.ChildElements.Add(tmpMessageTableMessageRepeaterElement);
				
				return element;
			}

			/// <summary>
			/// Builds the repeater over Model.GeneralMessages and gives it the callback that turns
			/// each message node into rendered rows.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewRepeater InitializeMessageTableMessageRepeaterElement(vxMvcViewElements.MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				// ValueNode is a lambda, so the repeater reads Model.GeneralMessages when it
				// evaluates it rather than keeping the node present at construction.
				vxMvcViewElements.Elements.MVCViewRepeater tblMessageTableRptMessageRepeater = new vxMvcViewElements.Elements.MVCViewRepeater(null)
				{
					Controller = this,
					Id = string.Format("tblMessageTable_{0}_rptMessageRepeater",rowIdxWidgets),
					ValueNode = () => Model.GeneralMessages,
					ParentElement = parent,
				};
				// Runs once per message with its row index; it creates a repeater element holding
				// a single item, and that item gets the message's four rows.
				var tmpMvcViewRepeaterElementCreator = new vxMvcViewElements.Elements.MVCViewRepeaterElementCreator<vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>((rowIdxMessageRepeater, messageRepeaterItem) => 
				{
					vxMvcViewElements.Elements.MVCViewRepeaterElement repeaterElement = new vxMvcViewElements.Elements.MVCViewRepeaterElement(tblMessageTableRptMessageRepeater, rowIdxMessageRepeater, null)
					{
						Controller = this,
					};

					//Create element for repeater item
					vxMvcViewElements.Elements.MVCViewRepeaterElementItem repeaterElementItem = new vxMvcViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement, null)
					{
						ParentElement = repeaterElement,
					};
					// The item must be in the repeater element before its rows are built, because
					// each row initializer is handed the item as its parent.
					repeaterElement.Items.Add(repeaterElementItem);
					// Rows are added in order From, Message, Date, then the pending-activities
					// separator, and this order is the order in which they appear in the table.
					var tmpMessageConditionalElementsFromRowElement = InitializeMessageConditionalElementsFromRowElement(repeaterElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
					repeaterElementItem.Elements.Add(tmpMessageConditionalElementsFromRowElement);
					var tmpMessageConditionalElementsMessageRowElement = InitializeMessageConditionalElementsMessageRowElement(repeaterElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
					repeaterElementItem.Elements.Add(tmpMessageConditionalElementsMessageRowElement);
					var tmpMessageConditionalElementsDateRowElement = InitializeMessageConditionalElementsDateRowElement(repeaterElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
					repeaterElementItem.Elements.Add(tmpMessageConditionalElementsDateRowElement);
					var tmpMessageConditionalElementsPendingActivitiesRowSeparatorElement = InitializeMessageConditionalElementsPendingActivitiesRowSeparatorElement(repeaterElementItem, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
					repeaterElementItem.Elements.Add(tmpMessageConditionalElementsPendingActivitiesRowSeparatorElement);
					return repeaterElement;
				});
				// Unlike ValueNode, this reads Model.GeneralMessages right now and pairs that node
				// with the per-message callback above.
				tblMessageTableRptMessageRepeater.ElementCreator = new vxMvcViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>(Model.GeneralMessages, tmpMvcViewRepeaterElementCreator);

				// The node id is set only for a present, enabled node; a later call for another
				// widget row overwrites it, so the node stays linked to the most recently built
				// repeater.
				if (Model.GeneralMessages != null && Model.GeneralMessages.IsEnabled)
				{
					var nodeIdentifier = new vxMvcLibTree.MVCViewElementNodeIdentifier(Model.GeneralMessages);
					// The name matches the repeater's Id, so for rowIdxWidgets 2 both are
					// "tblMessageTable_2_rptMessageRepeater".
					nodeIdentifier.Name = string.Format("tblMessageTable_{0}_rptMessageRepeater",rowIdxWidgets);
					Model.GeneralMessages.NodeId = nodeIdentifier;
				}
				return tblMessageTableRptMessageRepeater;
			}

			/// <summary>
			/// Builds a message's first row: an inline style keeps its line height small and aligns
			/// it to the top, and it holds the icon cell and then the sender cell.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsFromRowElement(vxMvcViewElements.MVCViewElement parent, vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				vxMvcViewElements.Elements.MVCViewTableRow element = new vxMvcViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}",rowIdxWidgets,rowIdxMessageRepeater),
					ParentElement = parent,
				};
				//Custom markup
				element.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px; vertical-align:top");

				// Cells are added in display order, so the icon cell renders to the left of the
				// sender cell.
				element.Cells = new vxMvcViewElements.Elements.MVCViewTableCellCollection();
				var tmpMessageConditionalElementsFromRowCell1Element = InitializeMessageConditionalElementsFromRowCell1Element(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.Cells.Add(tmpMessageConditionalElementsFromRowCell1Element);
				var tmpMessageConditionalElementsFromRowcellFromElement = InitializeMessageConditionalElementsFromRowcellFromElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.Cells.Add(tmpMessageConditionalElementsFromRowcellFromElement);
				return element;
			}

			/// <summary>
			/// Builds the narrow icon cell; a row span of 4 lets it run down beside all four rows
			/// the repeater creates for one message.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowCell1Element(vxMvcViewElements.MVCViewElement parent, vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				vxMvcViewElements.Elements.MVCViewTableCell element = new vxMvcViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdCell1",rowIdxWidgets,rowIdxMessageRepeater),
					Width = new Unit("1%"),
					ParentElement = parent,
					RowSpan = new IntValueWrapper(4),
				};

				//Create element
				element.ChildElements = new vxMvcViewElements.MVCViewElementCollection<vxMvcViewElements.MVCViewElement>();
				// All six icons are always added in the order new, new reply, read, read reply,
				// sent and draft; each icon's own visibility decides which of them shows.
				var tmpNewMessageIcon1P2GenElement = InitializeNewMessageIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpNewMessageIcon1P2GenElement);
				var tmpNewMessageReplyIcon1P2GenElement = InitializeNewMessageReplyIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpNewMessageReplyIcon1P2GenElement);
				var tmpReadMessageIcon1P2GenElement = InitializeReadMessageIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpReadMessageIcon1P2GenElement);
				var tmpReadMessageReplyIcon1P2GenElement = InitializeReadMessageReplyIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpReadMessageReplyIcon1P2GenElement);
				var tmpSentMessageIcon1P2GenElement = InitializeSentMessageIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpSentMessageIcon1P2GenElement);
				var tmpDraftMessageIcon1P2GenElement = InitializeDraftMessageIcon1P2GenElement(element, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				element.ChildElements.Add(tmpDraftMessageIcon1P2GenElement);
				element.RowSpan = new IntValueWrapper(4);
				return element;
			}

			/// <summary>
			/// Builds the icon for a new message that is not a reply.
			/// </summary>
			public virtual vxMvcViewElements.Elements.MVCViewImage InitializeNewMessageIcon1P2GenElement(vxMvcViewElements.MVCViewElement parent, vxMvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
			{
				var tmpStringValWrapper0 = new StringValueWrapper("New");
				// Visible only when the message state equals New and IsReply is false; a new
				// message with IsReply true hides this icon. Source is the content URL built by
				// GenerateContentUrl from the relative image path.
				vxMvcViewElements.Elements.MVCViewImage element = new vxMvcViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageIcon1P2Gen@@Alt")
				{
					Controller = this,
					Id = string.Format("imgNewMessageIcon1P2Gen_{0}_{1}",rowIdxWidgets,rowIdxMessageRepeater),
					CssClass = "WidgetIcon",
					IsVisible = new DelegateValueWrapper<bool?>(() =>  Equals(messageRepeaterItem.Value.MessageState.Value, vxMessagesContracts.MessageStateDataContract.New) && !messageRepeaterItem.Value.IsReply.Value.Value),
					Alt = new StringValueWrapper("New"),
					ParentElement = parent,
					HelpText = tmpStringValWrapper0,
					Title = tmpStringValWrapper0,
					Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\new.png")),
				};

				return element;
			}
	}
}
