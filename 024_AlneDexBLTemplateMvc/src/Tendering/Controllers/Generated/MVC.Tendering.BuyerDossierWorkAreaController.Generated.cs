/*
 * Builds, for one widget row, a tree of view elements for a replies list: a table holds a
 * repeater, each repeated entry holds a table row, and the row's single cell holds links, breaks
 * and other child elements. Each Initialize method creates one element, sets its Controller to
 * this controller and its ParentElement to the caller's element, then calls the next Initialize
 * method down and adds the result to its own collection. Element ids are built from rowIdxWidgets
 * and, below the repeater, rowIdxReplyAnalysisList, so the same template gives distinct ids in
 * every widget row and reply row. The repeater reads Model.ReplyAnalysisList, and a per-item
 * callback decides which templates to render for each reply. All methods are virtual, so a derived
 * controller can replace any level of the tree.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Actions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Models;

using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.FormFields;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc.Marketplace.Tendering.Enums;using AlneDex.Mvc.Marketplace.Tendering.Models;using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller BuyerDossierWorkArea
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
				/// <summary>
				/// Creates the outer table for the replies list and gives it the reply repeater as
				/// its only child; item is passed down unchanged so deeper levels can still reach
				/// the widget row's value node.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
				{
						// The id carries only the widget row index, e.g. rowIdxWidgets = 2 gives
						// "trWidgetRequestReplies_2_tdCell1_sumRequestReplies_divPadding_tblRepliesList".
						var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
						{
							Controller = this,
							Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList", rowIdxWidgets),
							ParentElement = parent
						};
						// The collection has to exist before the Add below, because the element is
						// created with no children.
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesList.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();  
						// The new table is passed as the parent, so the repeater's ParentElement
						// points back at this table.
						var childElementReplyAnalysisList = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesList.ChildElements.Add(childElementReplyAnalysisList);
						return trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesList;
				}

				/// <summary>
				/// Creates the repeater over Model.ReplyAnalysisList and installs the callback that
				/// builds one repeater element per reply; it also tags the list node with an
				/// identifier named like the repeater's id.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
				{
						var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
						{
							Controller = this,
							Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList", rowIdxWidgets),
							ValueNode = () => { return this.Model.ReplyAnalysisList; },
							ParentElement = parent
						};
						// Called with a reply's row index and value node; it returns one repeater
						// element holding zero, one or two items, depending on the two independent
						// checks below.
						var replyAnalysisListElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode>((rowIdxReplyAnalysisList, replyAnalysisListItem) =>
						{
							// The repeater element takes the repeater and the row index, which
							// ties it to one position in the list.
							var repeaterElementReplyAnalysisList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisList, rowIdxReplyAnalysisList, null)
							{
								Controller = this
							};
							// The normal row is added only when StateIsCreating is present and its
							// Value compares equal to false; a missing StateIsCreating node, or a
							// Value that is not false, skips it.
							if ((((replyAnalysisListItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated).StateIsCreating)?.Value == false))
							{
								// Each item is added to Items before its row is built, and the row
								// gets this item as its parent.
								var repeaterElementReplyAnalysisListItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElementReplyAnalysisList, null) { ParentElement = repeaterElementReplyAnalysisList }; repeaterElementReplyAnalysisList.Items.Add(repeaterElementReplyAnalysisListItem);
								var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Element(repeaterElementReplyAnalysisListItem, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
								repeaterElementReplyAnalysisListItem.Elements.Add(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1);
							}
							// A second template is added for the reply whose UniqueIdentifier
							// equals Model.ReplyUIdBeingCreated. Because this check does not
							// depend on the one above, a reply can get both items, only one, or
							// neither. With neither, the repeater element stays empty.
							if (((replyAnalysisListItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated).UniqueIdentifier.Value == this.Model.ReplyUIdBeingCreated.Value))
							{
								// This item holds the row built for the reply that is being
								// created, in place of, or next to, the normal row.
								var repeaterElementReplyAnalysisListCreatingReplyAnalisys = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElementReplyAnalysisList, null) { ParentElement = repeaterElementReplyAnalysisList }; repeaterElementReplyAnalysisList.Items.Add(repeaterElementReplyAnalysisListCreatingReplyAnalisys);
								var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListCreatingReplyAnalisysElementsRow1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListCreatingReplyAnalisysElementsRow1Element(repeaterElementReplyAnalysisListCreatingReplyAnalisys, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
								repeaterElementReplyAnalysisListCreatingReplyAnalisys.Elements.Add(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListCreatingReplyAnalisysElementsRow1);
							}
							// The element goes back to the repeater even when it has no items.
							return repeaterElementReplyAnalysisList; 
						});
						// Ties the per-item callback to the list node, typed by both the value
						// node type and the model type of a reply.
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModel>(this.Model.ReplyAnalysisList, replyAnalysisListElementCreator);
						// The identifier is set only when the list exists and is enabled;
						// otherwise the list node keeps whatever NodeId it had.
						if ((this.Model.ReplyAnalysisList != null && this.Model.ReplyAnalysisList.IsEnabled))
						{
							var replyAnalysisListIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ReplyAnalysisList);
							// The name matches the repeater's Id exactly, e.g.
							// "trWidgetRequestReplies_2_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList"
							// for widget row 2, so the model node and the element can be paired by
							// name.
							replyAnalysisListIdentifier.Name = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList", rowIdxWidgets);
							this.Model.ReplyAnalysisList.NodeId = replyAnalysisListIdentifier;
						}
						return trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisList;
				}

				/// <summary>
				/// Creates the table row for one reply in the normal template and fills it with its
				/// single cell.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
				{
						// Both indexes appear in the id, widget row first and reply row last, e.g.
						// widget row 2 and reply row 0 end in "_rpteElements_trRow1_0".
						var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
						{
							Controller = this,
							Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxReplyAnalysisList),
							ParentElement = parent
						};
						// Rows keep their children in a Cells collection rather than
						// ChildElements, and it has to be created before the cell is added.
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();  
						// The cell is given this row as its parent along with the reply node and
						// both indexes, which it passes on to every child.
						var childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1Element(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1.Cells.Add(childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1);
						return trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListElementsRow1;
				}

				/// <summary>
				/// Creates the reply's cell and fills it with nine children in a fixed order: the
				/// edit/view link, the procedure-reply link, the edit-procedure-reply element, the
				/// amendment warning, a break, the originator party name, a break, the item state
				/// and a last break. The order of the Add calls is the order the children have in
				/// ChildElements.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
				{
						var trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this,
							Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding_tblRepliesList_rptReplyAnalysisList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxReplyAnalysisList),
							ParentElement = parent
						};
						// Created empty before any Add; each child below is built with this cell
						// as its parent and then appended.
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();  
						// First child: the bold link that shows the reply's name, built by the
						// method at the end of this class.
						var childElementSumReplyAnalysisEditViewLink = InitializeReplyAnalysisEditViewLinkElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementSumReplyAnalysisEditViewLink);
						var childElementLinkProcedureReply = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1ViewLinkProcedureReplyElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementLinkProcedureReply);
						var childElementEditProcedureReply = InitializeEditProcedureReplyElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementEditProcedureReply);
						var childElementSumWaningInvalidatedByAmendment = InitializeWaningInvalidatedByAmendmentElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementSumWaningInvalidatedByAmendment);
						// The br0, br1 and br2 elements come from their own Initialize methods and
						// sit between the content elements, so moving an Add call changes where a
						// break falls.
						var childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br0 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br0Element(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br0);
						var childElementSumReplyOriginatorPartyName = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1ReplyOriginatorPartyNameElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementSumReplyOriginatorPartyName);
						var childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br1 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br1Element(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br1);
						// The reply's state element comes after the second break and before the
						// last one.
						var childElementReplyAnalysisListItemState = InitializeReplyAnalysisListItemStateElement(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementReplyAnalysisListItemState);
						var childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br2 = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListReplyAnalysisListElementsRow1Cell1br2Element(trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1, replyAnalysisListItem, rowIdxReplyAnalysisList, item, rowIdxWidgets);
						trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1.ChildElements.Add(childElementTrWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1br2);
						return trWidgetRequestRepliesTdCell1SumRequestRepliesDivPaddingTblRepliesListRptReplyAnalysisListRpteElementsTrRow1Cell1;
				}

				/// <summary>
				/// Creates the bold link that shows the reply's Name. If that name is a formatted
				/// string wrapper, its values are also written to a data attribute.
				/// </summary>
				public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeReplyAnalysisEditViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisWidgetSearchQueryResultSetModelValueNode replyAnalysisListItem, int rowIdxReplyAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
				{
						var sumReplyAnalysisEditViewLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
						{
							Controller = this,
							Id = string.Format("lnkReplyAnalysisEditViewLink_{0}_{1}", rowIdxWidgets, rowIdxReplyAnalysisList),
							CssClass = @"Bold",
							IsVisible = new DelegateValueWrapper<bool?>(() => { return (replyAnalysisListItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated).IsProcedureReply.Value != true; }),
							ParentElement = parent
							, Text = (replyAnalysisListItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyAnalysisWidgetSearchQueryResultSetModelGenerated).Name
							, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
						};
						// Runs only when Name, now the link text, is a StringFormatValueWrapper;
						// plain text adds no attribute.
						if (sumReplyAnalysisEditViewLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
						{
							var contextItems = new System.Collections.Generic.List<object>();
							var stringFormatValueWrapper = sumReplyAnalysisEditViewLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
							// One entry is added per wrapped value, in the wrapper's own order, so
							// the count and order of entries follow the wrapper's Values.
							foreach (var valueWrapper in stringFormatValueWrapper.Values)
							{
								// Token is always an empty string, and a value with no content
								// becomes an empty string, so every entry has both fields.
								contextItems.Add(new { Token = String.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty });
							}
							// The list is written as JSON in a form fit for an HTML attribute,
							// e.g. two values "A" and "B" give an array of two objects with Token
							// "" and Value "A" and "B".
							sumReplyAnalysisEditViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(contextItems);
						}
						// The link goes back to the cell builder, which adds it as the cell's
						// first child.
						return sumReplyAnalysisEditViewLink;
				}
    }
}
