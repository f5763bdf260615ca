/*
 * Builds the view-element tree for the comparative analysis list inside one widget row of the
 * buyer dossier work area. A repeater bound to Model.ComparativeAnalysisList gets an element
 * creator that, for each list row, makes a repeater element with one item holding a table row.
 * That row has a single cell whose children are, in order, a bold link to the analysis edit page,
 * a warning image, a line break, a state span and one more element. Each builder is virtual and
 * passes its parent, the current list item, the list row index, the widget item and the widget row
 * index down unchanged.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Facades;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Configuration;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Subscription;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
	{
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The repeater id carries only rowIdxWidgets, so each widget row gets its own repeater
			// id. ValueNode is a lambda, so the list node is read from the model when the repeater
			// uses it, not when it is built.
			MVCViewRepeater comparativeAnalysisListRepeater = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList", rowIdxWidgets),
				ValueNode = () => base.Model.ComparativeAnalysisList,
				ParentElement = parent,
			}

			.With(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisList => trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisList.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModel>(base.Model.ComparativeAnalysisList, new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode>((int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem) =>
			{
				// The element creator calls this lambda once per list row, passing the row index
				// and that row's value node; everything below is built against that single item.
				return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisList, rowIdxComparativeAnalysisList, null)
				{
					Controller = this,
				}

				.With
				(
					repeaterElementRow0 => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElementRow0, null)
					{
						ParentElement = repeaterElementRow0,
					}

					.With
					(
						repeaterElementItemRow0 =>
						{
							// The item is registered in its row element's Items before its content
							// is built, so the row already knows the item when the table row is
							// attached to it.
							repeaterElementRow0.Items.Add(repeaterElementItemRow0);

							// Both index pairs and both items are forwarded so the nested builders
							// can form ids unique per widget row and per list row.
							repeaterElementItemRow0.Elements.Add(InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Element(repeaterElementItemRow0, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets));
						}
					)
				);
			})));

			// The node identifier is attached only when the list node exists and is enabled. A
			// null or disabled list keeps the repeater but gives the model node no name.
			if (!ReferenceEquals(base.Model.ComparativeAnalysisList, null) && base.Model.ComparativeAnalysisList.IsEnabled)
			{
				MVCViewElementNodeIdentifier comparativeAnalysisListNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.ComparativeAnalysisList);
				// The name is formatted exactly like the repeater's Id, which ties the model node
				// to the rendered repeater; for rowIdxWidgets 2 both read
				// "trWidgetComparativeMaps_2_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList".
				comparativeAnalysisListNodeIdentifier.Name = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList", rowIdxWidgets);
				base.Model.ComparativeAnalysisList.NodeId = comparativeAnalysisListNodeIdentifier;
			}
			// The repeater is returned without its rows; rows come later from the element creator
			// set above.
			return comparativeAnalysisListRepeater;
		}

		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// Row ids append the list row index after the widget index; widget row 2 and list row
			// 0 give an id ending in "rpteElements_trRow1_0", keeping rows of different widgets
			// apart.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxComparativeAnalysisList),
				ParentElement = parent,
			}

			.With(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1 => trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() 
			{ 
				InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1Element(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets),
			});
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The child collection order below is the order in which the link, warning image,
			// break, state span and last element are placed in the cell.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxComparativeAnalysisList),
				ParentElement = parent,
			}

			.With(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1 => trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() 
			{ 
				InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1ViewLinkElement(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets) ,
				InitializeWaningInvalidatedByAmendmentMapElement(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets) ,
				InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1br0Element(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets) ,
				InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1ComparativeAnalysisListItemStateElement(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets) ,
				InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1br1Element(trWidgetComparativeMapsTdCell1SumComparativeMapsDivPaddingTblComparativeAnalysisListRptComparativeAnalysisListRpteElementsTrRow1Cell1, comparativeAnalysisListItem, rowIdxComparativeAnalysisList, item, rowIdxWidgets) ,
			});
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1ViewLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The link is styled bold through its CSS class and gets the same two-index id suffix,
			// ending in "_tdCell1_lnkViewLink".
			MVCViewLink link = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxComparativeAnalysisList),
				CssClass = "Bold",
				ParentElement = parent,
			}

			.With
			(
				viewLink =>
				{
					// The link text is the item's Reference. The cast to the generated result-set
					// model throws InvalidCastException if the node holds a value of another type.
					viewLink.Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).Reference;
					// OpenInNewWindow is a delegate that returns false on each evaluation, so the
					// edit page opens in the same window.
					viewLink.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
					{
						return false;
					})
					;

					// Only a format-string text gets the data-sentencevalues attribute; any other
					// text wrapper leaves the link without it.
					if(viewLink.Text is StringFormatValueWrapper)
					{
						List<object> sentenceValues = new List<object>();
						StringFormatValueWrapper viewLinkTextStringFormatValueWrapper = viewLink.Text as StringFormatValueWrapper;
						foreach(IValueWrapper<System.String> sentenceValue in viewLinkTextStringFormatValueWrapper.Values)
						{
							// One entry per format value, each with an empty key; a value without
							// HasValue is written as an empty string, so two values with one
							// missing serialize as two entries, the second with value "".
							sentenceValues.Add(new
							{ 
								key = "", 
								value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
							});
						}
						// The list is serialized with the library helper meant for HTML attributes
						// before being stored on the link.
						viewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}
			);
			// Clicking redirects to the Update action of the ComparativeAnalysisEdit controller in
			// this controller's AREA_NAME area, so the edit page is reached through this trigger
			// rather than a static href.
			link.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = AREA_NAME,
				ControllerName = "ComparativeAnalysisEdit",
				ActionName = "Update",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{ 
					new MVCViewArgument()
					{ 
						// The argument name is what the Update action receives; its value is the
						// UniqueIdentifier of this row's analysis, so each link targets its own
						// document.
						Name = "docUniqueIdentifier", 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).UniqueIdentifier,
					} ,
				}),
			}
			);
			// The link is passed with the same "ComparativeAnalysisEdit.Update" key the trigger
			// targets, so any settings the base controller holds for that action are applied to
			// this link before it is returned.
			GetServiceActionConfiguration(new string[] { "ComparativeAnalysisEdit.Update" }, link);
			return link;
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeWaningInvalidatedByAmendmentMapElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance serves as both HelpText and Title below; Alt gets a separate
			// wrapper carrying the same text.
			StringValueWrapper altValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"This map is invalid due to an amendment applied after its creation");
			// The image id breaks from the long path pattern used elsewhere and is only
			// "imgWaningInvalidatedByAmendmentMap_{widget}_{row}", e.g.
			// "imgWaningInvalidatedByAmendmentMap_2_0", still unique per widget row and list row.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(@"BusinessLine.Tendering.BuyerDossierWorkArea.imgWaningInvalidatedByAmendmentMap@@Alt")
			{
				Controller = this,
				Id = String.Format("imgWaningInvalidatedByAmendmentMap_{0}_{1}", rowIdxWidgets, rowIdxComparativeAnalysisList),
				IsVisible = new DelegateValueWrapper<System.Boolean?>(() =>
				{
					// Object.Equals against true makes the image visible only when
					// InvalidatedByAmendment holds true; false or no value hides it, so unflagged
					// maps show no warning.
					return Object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).InvalidatedByAmendment.Value, true);
				})
				,
				Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"This map is invalid due to an amendment applied after its creation"),
				ParentElement = parent,
				HelpText = altValue,
				Title = altValue,
			}
			.With(imgWaningInvalidatedByAmendmentMap => imgWaningInvalidatedByAmendmentMap.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"images/warning_small.png")));
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The break only separates the link and warning from the state span below; it has no
			// content, and its id ends in "_tdCell1_brkbr0".
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxComparativeAnalysisList),
				ParentElement = parent,
			}

			;
		}
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetComparativeMapsCell1ComparativeMapsPaddingComparativeAnalysisListComparativeAnalysisListElementsRow1Cell1ComparativeAnalysisListItemStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetComparativeAnalysisByPPIQueryResultSetModelValueNode comparativeAnalysisListItem, int rowIdxComparativeAnalysisList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The span shows the analysis state beside the link; its id ends in
			// "_tdCell1_spnComparativeAnalysisListItemState" after both row indexes.
			MVCViewSpan stateSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("trWidgetComparativeMaps_{0}_tdCell1_sumComparativeMaps_divPadding_tblComparativeAnalysisList_rptComparativeAnalysisList_rpteElements_trRow1_{1}_tdCell1_spnComparativeAnalysisListItemState", rowIdxWidgets, rowIdxComparativeAnalysisList),
				ParentElement = parent,
			}

			.With(span =>
			{
				// The text wraps the state label in parentheses through the "({0})" format, so a
				// StateLabel of "Draft" shows as "(Draft)".
				span.Text = new StringFormatValueWrapper()
				{ 
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("({0})"), 
					Values = new CustomList<IValueWrapper<string>>()
					{
						((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).StateLabel,
					}
					,
				}
				;

				// The attribute here is built from StateLabel directly rather than by looping over
				// the wrapper's Values as the link does; it holds a single entry for the one
				// format value.
				if(span.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>()
					{
						new
						{ 
							// The key is empty, as for the link; the value is the label's text, or
							// an empty string when StateLabel has no value, so a missing state
							// serializes as "".
							key = "", 
							value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).StateLabel.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetComparativeAnalysisByPPIQueryResultSetModelGenerated)comparativeAnalysisListItem.Value).StateLabel.Value.ToString() : string.Empty 
						},
					}
					;

					// The JSON goes into the same data-sentencevalues attribute name used on the
					// link, so both elements carry their format values in one shape.
					span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}

			)
			;
			// stateSpan holds the element returned by With after the text and attribute were set,
			// and that element is what the cell receives.
			return stateSpan;
		}
	}
}
