/*
 * Builds, for one request row of the request-list repeater inside one widget, the view elements of
 * the first table row: a bold state label, a bold closing parenthesis, a line break, a name link
 * that redirects to the ProcedureRequestEdit Update action, a second cell holding a content zone
 * with request options, and a row of the cloning template whose one cell holds an auto-refresh
 * element. Each method creates one element, sets this controller on it, builds its Id from
 * rowIdxWidgets and rowIdxRequestList, links it to the parent it was given and returns it.
 * Container methods pass themselves as parent to the child methods and add the results to their
 * own collections. Every method is public virtual, so a derived controller can replace any single
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Profile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// No documentation available.
	/// It is strictly forbidden to manually edit this file. Instead, inherit from this class, add new methods and use the PartialViewMappings to point to actions of child class.
	/// </summary>
	/// <MetaDataID>{d5dfa894-ac69-47f0-8a60-de7174f32a54}</MetaDataID>
	public abstract partial class BuyerDossierWorkAreaControllerGenerated:AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		/// <MetaDataID>{f2302ad8-25cb-4c82-968a-293371f087ec}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1StateLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			element.Controller = this;
			// The widget index fills {0} and the request index fills {1}, even though
			// rowIdxWidgets is the last parameter; with rowIdxWidgets 2 and rowIdxRequestList 5
			// the Id is
			// "tblRequestList_2_rptRequestList_rpteElements_trRow1_5_tdCell1_tblTableRequest_trRow1_tdCell1_spnStateLabel",
			// so each label in the page gets its own Id.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_spnStateLabel", rowIdxWidgets, rowIdxRequestList);
			element.CssClass = @"Bold";
			element.ParentElement = parent;
			var obj = element;
			// The state label is used only when both the node and its StateLabel have values;
			// otherwise Text becomes null, the type test below is false and no data-sentencevalues
			// attribute is written.
			obj.Text = requestListItem.HasValue && requestListItem.Value.StateLabel.HasValue ? requestListItem.Value.StateLabel: null;
			// Only format-string text needs its argument values exposed to the client, so plain or
			// null text skips this block.
			if (obj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var l = new System.Collections.Generic.List<object>();
				var wrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)obj.Text;
				// Each format argument becomes one entry, in the same order as wrapper.Values.
				foreach(var val in wrapper.Values)
				{
					// Missing values turn into empty strings rather than nulls; for values "A" and
					// one without a value the list serializes as
					// [{data:"",value:"A"},{data:"",value:""}].
					l.Add(new { data = String.Empty, value = val.HasValue ? val.Value : String.Empty });
				}
				// The list is serialized with the helper meant for HTML attributes, so the JSON
				// can sit inside the attribute value.
				obj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			// The label has no child elements; the parent is expected to add the returned span to
			// its own collection.
			return element;
		}

		/// <MetaDataID>{9de44c99-8bed-4c4f-8461-60eb60e73e9a}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1RightParenthesisElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
			element.Controller = this;
			// Same Id layout as the state label, ending in spnRightParenthesis, so the two spans
			// in the same cell never share an Id.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_spnRightParenthesis", rowIdxWidgets, rowIdxRequestList);
			element.CssClass = @"Bold";
			element.ParentElement = parent;
			var obj = element;
			// The text is a fixed ")" wrapped in a StringValueWrapper; the block below only writes
			// data-sentencevalues if that wrapper is a StringFormatValueWrapper.
			obj.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@")");
			if (obj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var l = new System.Collections.Generic.List<object>();
				var wrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)obj.Text;
				foreach(var val in wrapper.Values)
				{
					l.Add(new { data = String.Empty, value = val.HasValue ? val.Value : String.Empty });
				}
				obj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			return element;
		}

		/// <MetaDataID>{7c442baa-7b66-403b-aa84-d0950cf1a881}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
			element.Controller = this;
			// A line break carries no text, CSS class or attributes, only an Id built in the same
			// layout as its siblings and the link to its parent.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_brkbr0", rowIdxWidgets, rowIdxRequestList);
			element.ParentElement = parent;
			var obj = element;
			return element;
		}

		/// <MetaDataID>{475b35a0-aa96-4bbd-b591-30b63f82e326}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell1ViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
			element.Controller = this;
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxRequestList);
			element.ParentElement = parent;
			var obj = element;
			// The link text is the request's Name, read from requestListItem.Value.
			obj.Text = requestListItem.Value.Name;
			// OpenInNewWindow is a delegate that is evaluated when read and always yields false,
			// so the link opens in the current window.
			obj.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
			{
				return false;
			});
			if (obj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				var l = new System.Collections.Generic.List<object>();
				var wrapper = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)obj.Text;
				foreach(var val in wrapper.Values)
				{
					l.Add(new { data = String.Empty, value = val.HasValue ? val.Value : String.Empty });
				}
				obj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(l);
			}
			// Clicking the link redirects to ProcedureRequestEdit.Update in this controller's
			// area, with the arguments listed below built when this element is initialized.
			obj.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = @"ProcedureRequestEdit",
				ActionName = @"Update",
				Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] 
				{
					new MVCViewArgument()
					{
						// docUniqueIdentifier carries the request's UniqueIdentifier, while
						// prevCtxLbl and prevCtxUrl carry the current page name and URL taken from
						// Model.
						Name = @"docUniqueIdentifier",
						Value = requestListItem.Value.UniqueIdentifier
					}
					,new MVCViewArgument()
					{
						Name = @"prevCtxLbl",
						Value = Model.CurrentPageName
					}
					,new MVCViewArgument()
					{
						Name = @"prevCtxUrl",
						Value = Model.CurrentUrl
					}
				})
			});
			// The key "ProcedureRequestEdit.Update" matches the Controller and Action of the
			// trigger above and is passed together with the element; this call comes after the
			// trigger is added.
			GetServiceActionConfiguration(new string[]{ @"ProcedureRequestEdit.Update" }, element);
			return element;
		}

		/// <MetaDataID>{bac4918d-0e7f-4845-8e19-c25c1aa6a2f1}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			// The Id ends in tdCell2 and also serves as the prefix of the content zone Id below.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell2", rowIdxWidgets, rowIdxRequestList);
			// Both CSS classes are set as one space-separated string.
			element.CssClass = @"SummaryWidgetOptionsContainer NoBreakLine";
			element.ParentElement = parent;
			var obj = element;
			// The collection has to exist before the child is added; the child gets obj as its
			// parent, so parent links and the collection agree.
			obj.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The cell's only child is the content zone built from the same request node and
			// indexes.
			var contentItem = InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell2ContentItemElement(obj, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
			element.ChildElements.Add(contentItem);

			return element;
		}

		/// <MetaDataID>{a2b2c5ff-d230-4c16-a359-660103170d14}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeRequestListRequestListElementsRow1Cell1TableRequestRow1Cell2ContentItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone();
			element.Controller = this;
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell2_ctzContentItem", rowIdxWidgets, rowIdxRequestList);
			// ValueNode is a delegate that captures requestListItem, so the zone reads the node
			// when the delegate is called, not when it is assigned.
			element.ValueNode = () =>
			{
				return requestListItem;
			};
			element.ParentElement = parent;
			// The zone's mode is fixed to ChildGetOrCreateParentExists for every request row.
			element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ChildGetOrCreateParentExists;
			var obj = element;
			// Request options are added to the zone before any NodeId is assigned to the node.
			AddRequestOptions(obj);
			// Only a non-null, enabled node gets a NodeId; a disabled or null node keeps whatever
			// NodeId it already had.
			if (!ReferenceEquals(requestListItem, null) && requestListItem.IsEnabled)
			{
				var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(requestListItem);
				// The node name is the same string as the zone's Id, so for indexes 2 and 5 both
				// are
				// "tblRequestList_2_rptRequestList_rpteElements_trRow1_5_tdCell1_tblTableRequest_trRow1_tdCell2_ctzContentItem",
				// tying the tree node to this zone.
				nodeIdentifier.Name = String.Format("tblRequestList_{0}_rptRequestList_rpteElements_trRow1_{1}_tdCell1_tblTableRequest_trRow1_tdCell2_ctzContentItem", rowIdxWidgets, rowIdxRequestList);
				requestListItem.NodeId = nodeIdentifier;
			}
			return element;
		}

		/// <MetaDataID>{d08c6fb2-8ceb-4d79-abd0-5a69698456d1}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRequestListRequestListCloningElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
			element.Controller = this;
			// Cloning rows use rpteCloningElements instead of rpteElements in the Id, so a cloning
			// row and a normal row for the same indexes get different Ids.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteCloningElements_trRow1_{1}", rowIdxWidgets, rowIdxRequestList);
			element.ParentElement = parent;
			var obj = element;
			// A fresh cell collection is created for each row before its one cell is added.
			obj.Cells = new MVCViewTableCellCollection();
			var cell = default(MVCViewTableCell);
			// The row passes itself as parent and forwards the same node and both indexes
			// unchanged to the cell.
			cell = InitializeRequestListRequestListCloningElementsRow1Cell1Element(obj, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
			obj.Cells.Add(cell);

			return element;
		}

		/// <MetaDataID>{df8f31cd-cfa7-421f-92f0-cc7043164a94}</MetaDataID>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRequestListRequestListCloningElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
			element.Controller = this;
			// Same Id as the cloning row with _tdCell1 appended.
			element.Id = String.Format("tblRequestList_{0}_rptRequestList_rpteCloningElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxRequestList);
			element.ParentElement = parent;
			var obj = element;
			// The child collection is created before the auto-refresh element is added.
			obj.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The auto-refresh element is built from the same request node and indexes, with this
			// cell as its parent, and is the cell's only child.
			var asyncRefresh = InitializeRequestCloningAutoRefreshElement(obj, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
			element.ChildElements.Add(asyncRefresh);

			return element;
		}
	}
}
