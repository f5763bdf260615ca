/*
 * Builds the view element tree for an objections widget in a workspace step metadata region. The
 * tree holds a filter button that asks the FilterMessageChange action for objection messages, and
 * a padded div with a "No messages" span and a table. That table wraps a repeater over
 * Model.Objections, and each message gets rows whose first cell holds status icons. Each
 * Initialize...Element method creates one element, sets its controller and parent, and derives its
 * Id from rowIdxWidgets (plus rowIdxObjections inside the repeater). It then calls the next
 * level's initializers to fill its children, so building the top element builds the whole subtree.
 * All methods are virtual, so a derived controller can replace any single element.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// OpportunityDossierWorkAreaController 
	/// </summary>
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
	{
		#region		Document Elements
		
		#region		Modal
		#endregion
		
		#region		Shared
		#endregion
		
		#region		Workspace
		
		#region		StepMetaDataRegion
		
		#region		WidgetObjections
		public virtual MVCViewButton InitializeFilterObjectionsGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance serves as visible text, help text and title, so all three
			// always show the same string.
			var resText =  new StringValueWrapper("Filter");
			var elem = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnFilterObjectionsGen@")
			{
				Controller = this,
				Id = string.Format("btnFilterObjectionsGen_{0}", rowIdxWidgets),
				ParentElement = parent,
				Text = resText,
				HelpText = resText,
				Title = resText
			};
			// Only a format wrapper carries placeholder values. Each value is written as a pair
			// with an empty name, a missing value becomes an empty string, and the list is
			// serialized into the data-sentencevalues HTML attribute.
			if (elem.Text is StringFormatValueWrapper wrapper)
			{
				var resourceValues =  new List<object>();
				foreach (var resourceValue in wrapper.Values)
				{
					resourceValues.Add(new { name = string.Empty, value = resourceValue.HasValue ? resourceValue.Value : string.Empty });
				}
				elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceValues);
			}
			// The click runs an Ajax GET that blocks the form until it returns and passes
			// messageType set to Objection, so the action receives which message kind to filter
			// to.
			elem.OnClick.Add(
				new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "OpportunityDossierWorkArea",
					ActionName = "FilterMessageChange",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument() { Name = "messageType", Value = new MessageTypeValueNode(MessageTypeDataContract.Objection) }
					)
				}
			);
			// Hands the element and its fully qualified action name to the base class, which
			// applies whatever service action configuration it holds for that action.
			GetServiceActionConfiguration(
				new string[] { "OpportunityDossierWorkArea.FilterMessageChange" },
				elem);
			return elem;
		}
		public virtual MVCViewDiv InitializeWidgetObjectionsCell1ObjectionsPaddingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var elem = new MVCViewDiv()
			{
				Controller = this,
				Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_divPadding", rowIdxWidgets),
				CssClass = "PaddingTable",
				ParentElement = parent,
			};
			// Children render in insertion order, so the empty-state span comes before the message
			// table.
			elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			elem.ChildElements.Add(InitializeNoMessages4GenElement(elem, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeWidgetObjectionsCell1ObjectionsPaddingObjectionsListElement(elem, item, rowIdxWidgets));
			return elem;
		}
		public virtual MVCViewSpan InitializeNoMessages4GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var resText =  new StringValueWrapper("No messages");
			var elem = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnNoMessages4Gen@")
			{
				Controller = this,
				Id = string.Format("spnNoMessages4Gen_{0}", rowIdxWidgets),
				IsVisible = new DelegateValueWrapper<bool?>(delegate { return !Model.Objections.HasValue || object.Equals(Model.Objections.Value.ChildNodesCount, 0); }),
				ParentElement = parent,
				Text = resText,
				HelpText = resText,
				Title = resText
			};
			if (elem.Text is StringFormatValueWrapper wrapper)
			{
				var resourceValues =  new List<object>();
				foreach (var resourceValue in wrapper.Values)
				{
					resourceValues.Add(new { name = string.Empty, value = resourceValue.HasValue ? resourceValue.Value : string.Empty });
				}
				elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceValues);
			}
			return elem;
		}
		public virtual MVCViewTable InitializeWidgetObjectionsCell1ObjectionsPaddingObjectionsListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var elem = new MVCViewTable()
			{
				Controller = this,
				Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_divPadding_tblObjectionsList", rowIdxWidgets),
				CssClass = "PaddingTable",
				ParentElement = parent,
			};
			elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			elem.ChildElements.Add(InitializeWidgetObjectionsCell1ObjectionsPaddingObjectionsListObjectionsElement(elem, item, rowIdxWidgets));
			return elem;
		}
		public virtual MVCViewRepeater InitializeWidgetObjectionsCell1ObjectionsPaddingObjectionsListObjectionsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var elem = new MVCViewRepeater()
			{
				Controller = this,
				Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_divPadding_tblObjectionsList_rptObjections", rowIdxWidgets),
				ValueNode = () => { return Model.Objections; },
				ParentElement = parent,
			};
			// Local alias captured by the creator lambda below, so every generated repeater
			// element is attached to this repeater.
			var trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjections = elem;
			// The creator is called once per objection node with its row index. It builds a
			// repeater element holding one item, and that item gets three rows: message, date and
			// separator.
			var trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjectionsElementsCreator =  new MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>(
				(rowIdxObjections, objectionsItem) =>
			{
				var repeaterElement = new MVCViewRepeaterElement(trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjections, rowIdxObjections)
				{
					Controller = this,
				};
				var elementItem = new MVCViewRepeaterElementItem(repeaterElement)
				{
					ParentElement = repeaterElement,
				};
				repeaterElement.Items.Add(elementItem);
				// Both the objection index and the outer widget index are passed down so nested
				// Ids combine the two, for example widget 0, objection 4.
				elementItem.Elements.Add(InitializeMessageObjectionsElementsMessageRowElement(elementItem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
				elementItem.Elements.Add(InitializeMessageObjectionsElementsDateRowElement(elementItem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
				elementItem.Elements.Add(InitializeMessageObjectionsElementsSeparatorElement(elementItem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
				return repeaterElement;
			});
			// Unlike the ValueNode lambda, this reads Model.Objections once, at construction time,
			// and binds the creator to that node.
			elem.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>(Model.Objections, trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjectionsElementsCreator);
			// A node identifier is assigned only when Objections exists and is enabled. Its name
			// equals this repeater's Id, which links the model node to the rendered element;
			// otherwise NodeId is left untouched.
			if (!ReferenceEquals(Model.Objections, null) && Model.Objections.IsEnabled)
			{
				var trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjectionsIdentifier =  new MVCViewElementNodeIdentifier(Model.Objections);
				trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjectionsIdentifier.Name = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_divPadding_tblObjectionsList_rptObjections", rowIdxWidgets);
				Model.Objections.NodeId = trWidgetObjectionsTdCell1SumObjectionsDivPaddingTblObjectionsListRptObjectionsIdentifier;
			}
			return elem;
		}
		public virtual MVCViewTableRow InitializeMessageObjectionsElementsMessageRowElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var elem = new MVCViewTableRow()
			{
				Controller = this,
				Id = string.Format("rpteMessageObjectionsElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxObjections),
				AddAttributes =
				{
					[ new StringValueWrapper("style") ] = new StringValueWrapper("line-height:10px")
				},
				ParentElement = parent,
			};
			// Two cells per message row: the icon cell first, then the subject cell.
			elem.Cells = new MVCViewTableCellCollection();
			elem.Cells.Add(InitializeMessageObjectionsElementsMessageRowCell1Element(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.Cells.Add(InitializeMessageObjectionsElementsMessageRowSubjectCellElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			return elem;
		}
		public virtual MVCViewTableCell InitializeMessageObjectionsElementsMessageRowCell1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode objectionsItem, int rowIdxObjections, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The first cell is top aligned, takes 1% of the width and spans three rows, covering
			// the message, date and separator rows that each repeater item adds.
			var elem = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("rpteMessageObjectionsElements_{0}_trMessageRow_{1}_tdCell1", rowIdxWidgets, rowIdxObjections),
				CssClass = "AlignTop",
				Width = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Percentage),
				ParentElement = parent,
				RowSpan = new IntValueWrapper(3),
			};
			// All six icon elements are added in fixed order for every message. Whether each one
			// displays is decided inside its own initializer.
			elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			elem.ChildElements.Add(InitializeNewMessageIcon4P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeNewMessageReplyIcon4P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeReadMessageIcon4P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeReadMessageReplyIcon4P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeSentMessageIcon3P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.ChildElements.Add(InitializeDraftMessageIcon3P2GenElement(elem, objectionsItem, rowIdxObjections, item, rowIdxWidgets));
			elem.RowSpan = new IntValueWrapper(3);
			return elem;
		}		
		#endregion
		
		#endregion
		
		#endregion
		
		#endregion
	}
}
