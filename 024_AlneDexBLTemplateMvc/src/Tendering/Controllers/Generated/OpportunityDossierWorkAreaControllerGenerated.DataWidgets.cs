/*
 * Builds the "Bidders List" summary widget for one widget row as a tree of view elements. Each
 * Initialize method creates one element, sets its parent, calls the next builder for its children
 * and appends them, so the tree is built top-down. The summary's "see more" link redirects to the
 * bidders replies list, and its content is a filter table followed by a bidders list. The filter
 * table holds a contract-notice select bound to Model.BiddersFilterContractNoticeUniqueIdentifier
 * and a Filter button, each wired to an ajax action. rowIdxWidgets is passed down the whole chain
 * and formatted into every id so several rows never share ids.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel> 
	{ 
		

		#region Data widgets
		
		/// <summary>
		/// Root of the chain; with rowIdxWidgets = 2 the id becomes
		/// "trWidgetRepliersList_2_tdCell1_sumRepliersList", and item is handed unchanged to each
		/// child builder.
		/// </summary>
		public virtual MVCViewSummaryWidget InitializeWidgetRepliersListCell1RepliersListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// One wrapper instance serves as both help text and title.
			StringValueWrapper summaryWidgetHelpTitle = new StringValueWrapper("Bidders List");

			MVCViewSummaryWidget sumRepliersList = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetRepliersList@_tdCell1_sumRepliersList")
			{
				Controller = this,
				Id = String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList", rowIdxWidgets),
				Width = new System.Web.UI.WebControls.Unit("300px"),
				ParentElement = parent,
				HelpText = summaryWidgetHelpTitle,
				Title = summaryWidgetHelpTitle,
				ChildElements = new MVCViewElementCollection<MVCViewElement>
				{
				
				},
				WidgetTitle = new StringValueWrapper("Bidders List"),
				UseElevator = BooleanValueWrapper.FALSE,
				ShowTitle = BooleanValueWrapper.TRUE,
				ContentStartsClosed = new BooleanValueWrapper(false),
				OpenContentPosition = SummaryWidgetOpenContentPosition.AfterTextOnRight
			};
			
			// Clicking "see more" redirects to BiddersRepliesListItems/Index in this area instead
			// of calling an ajax action.
			sumRepliersList.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger
			{
				Controller = this,
				
				AreaName = AREA_NAME,
				ControllerName = "BiddersRepliesListItems",
				ActionName = "Index",
				
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						// The list id is read when the trigger is built, not on click, so
						// Model.CurrentBiddersRepliesList must already hold a Value here or this
						// line throws.
						Name = "listId",
						Value = Model.CurrentBiddersRepliesList.Value.Id
					}
				}
			});
			
			// Registers the service action key for the redirect target against the SeeMore
			// element.
			this.GetServiceActionConfiguration(new List<string> { "BiddersRepliesListItems.Index" }, sumRepliersList.SeeMore);


			// Children are appended in this order, filter table first, then the bidders list.
			var biddersFilterTableElement = InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableElement(sumRepliersList, item, rowIdxWidgets);
			sumRepliersList.ChildElements.Add(biddersFilterTableElement);
			var bidderstableElement = InitializeWidgetRepliersListCell1RepliersListBiddersListElement(sumRepliersList, item, rowIdxWidgets);
			sumRepliersList.ChildElements.Add(bidderstableElement);
			
			return sumRepliersList;
		}
		/// <summary>
		/// The table is built for every row; whether it shows is decided later by the visibility
		/// delegate.
		/// </summary>
		public virtual MVCViewTable InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var biddersFilterTableElement = new MVCViewTable 
			{
				Controller = this,
				Id = String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersFilterTable", rowIdxWidgets),
				CssClass = @"FullWidth",
				
				IsVisible = new DelegateValueWrapper<bool?>(delegate {
					// Evaluated each time visibility is read, so it follows the current model;
					// with zero or one contract notice there is nothing to choose between and the
					// filter stays hidden.
					return Model.ContractNotices.Value.ChildNodesCount > 1;
				}),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>
				{
					
				}
			};

			var trRow1Element = InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Element(biddersFilterTableElement, item, rowIdxWidgets); 
			biddersFilterTableElement.ChildElements.Add(trRow1Element);
			
			return biddersFilterTableElement;
		}
		/// <summary>
		/// A single row with two cells: the select in the first, the Filter button in the second.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var trRow1Element = new MVCViewTableRow 
			{
				Controller = this,
				Id = String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersFilterTable_trRow1", rowIdxWidgets),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection
				{
					
				}
			};

			// The select cell is added before the button cell, which fixes their left-to-right
			// order.
			var tdCell1Element = InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Cell1Element(trRow1Element, item, rowIdxWidgets); 
			trRow1Element.Cells.Add(tdCell1Element);
			var tdCell2Element = InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Cell2Element(trRow1Element, item, rowIdxWidgets); 
			trRow1Element.Cells.Add(tdCell2Element);
			
			return trRow1Element;
		}
		public virtual MVCViewTableCell InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tdCell1Element = new MVCViewTableCell 
			{
				Controller = this,
				Id = String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersFilterTable_trRow1_tdCell1", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>
				{
					
				}
			};
			
			var biddersFilterSelect = InitializeBiddersFilterSelectElement(tdCell1Element, item, rowIdxWidgets);
			tdCell1Element.ChildElements.Add(biddersFilterSelect);
			
			return tdCell1Element;
		}
		/// <summary>
		/// The select lists contract notices and reflects the currently chosen filter value.
		/// </summary>
		public virtual MVCViewSelect InitializeBiddersFilterSelectElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// The empty wrapper gives the select no help text or title.
			var factoryHelpTitle = new StringValueWrapper("");
			
			// With AddDefaultOption false the options are exactly the entries of
			// Model.ContractNotices, with no blank choice.
			var biddersFilterSelect = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkArea.selBiddersFilterSelect@") 
			{
				Controller = this,
				Id = String.Format("selBiddersFilterSelect_{0}", rowIdxWidgets),
				Name = String.Format("selBiddersFilterSelect_{0}", rowIdxWidgets),
				ValueNode = delegate (){ return this.Model.BiddersFilterContractNoticeUniqueIdentifier; }, 
				ParentElement = parent,
				HelpText = factoryHelpTitle,
				Title = factoryHelpTitle,
				LoadMSDropdownScript = false,
				DropDownOrientation = MVCViewEnumDropDownOrientation.RightToLeft,
				AddDefaultOption = false,
				ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>( 
					Model.ContractNotices,
					new MVCViewOptionValueNodeCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>(
						(biddersFilterSelectItem) =>
						{
							// One option per contract notice: its request name as text and its
							// unique identifier as value. It is selected only when the filter has
							// a value equal to that identifier, e.g. filter X marks only the
							// notice whose identifier is X, and an empty filter selects none.
							return new MVCViewOption 
							{
								Text = biddersFilterSelectItem.Value.RequestName,
								Value = biddersFilterSelectItem.Value.UniqueIdentifier,
								Selected = Model.BiddersFilterContractNoticeUniqueIdentifier.HasValue && Model.BiddersFilterContractNoticeUniqueIdentifier.Value.Equals(biddersFilterSelectItem.Value.UniqueIdentifier.Value)
							};
						}
					)
				)
			};
			
			// A change sends an ajax GET to FilterBiddersSelectChange and blocks the form while it
			// runs.
			biddersFilterSelect.OnChange.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "OpportunityDossierWorkArea",
				ActionName = "FilterBiddersSelectChange",
			
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						// The argument is read from the select itself at change time, so the newly
						// picked identifier is sent, URI-encoded.
						Name = "contractNoticeUID",
						Value = new MVCViewFormElementArgumentValue{ Element = () => biddersFilterSelect, AddEncodeUri = true}
					}
				}
			});
			
			// Only an existing, enabled filter node is linked to the element; a disabled or null
			// node keeps its previous NodeId.
			if(!ReferenceEquals(Model.BiddersFilterContractNoticeUniqueIdentifier, null) && Model.BiddersFilterContractNoticeUniqueIdentifier.IsEnabled)
			{
				var biddersFilterSelectId = new MVCViewElementNodeIdentifier(Model.BiddersFilterContractNoticeUniqueIdentifier);
				// The node name must match the select's Name format above; changing one without
				// the other breaks the link between the model node and the form field.
				biddersFilterSelectId.Name = String.Format("selBiddersFilterSelect_{0}", rowIdxWidgets);
				Model.BiddersFilterContractNoticeUniqueIdentifier.NodeId = biddersFilterSelectId;
			}
			
			// Registers the change action's service configuration on the select.
			this.GetServiceActionConfiguration(new List<string> { "OpportunityDossierWorkArea.FilterBiddersSelectChange" }, biddersFilterSelect);
			
			return biddersFilterSelect;
		}
		public virtual MVCViewTableCell InitializeWidgetRepliersListCell1RepliersListBiddersFilterTableRow1Cell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var tdCell2Element = new MVCViewTableCell 
			{
				Controller = this,
				Id = String.Format("trWidgetRepliersList_{0}_tdCell1_sumRepliersList_tblBiddersFilterTable_trRow1_tdCell2", rowIdxWidgets),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>
				{
					
				}
			};
			
			var genBtnFilterBidders = InitializeFilterBiddersGenElement(tdCell2Element, item, rowIdxWidgets);
			tdCell2Element.ChildElements.Add(genBtnFilterBidders);
			
			return tdCell2Element;
		}
		/// <summary>
		/// Builds the Filter button; the same caption wrapper supplies its text, title and help
		/// text.
		/// </summary>
		public virtual MVCViewButton InitializeFilterBiddersGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			var caption = new StringValueWrapper("Filter");
			
			var genBtnFilterBidders = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnFilterBiddersGen@") 
			{
				Controller = this,
				Id = String.Format("btnFilterBiddersGen_{0}", rowIdxWidgets),
				ParentElement = parent,
				HelpText = caption,
				Title = caption,
				Text = caption
			};
			
			// With the plain "Filter" caption this branch does not run; it applies only when Text
			// is a StringFormatValueWrapper.
			if (genBtnFilterBidders.Text is StringFormatValueWrapper) {
				var sentenceValues = new List<object>();
				var stringFormatWrapper = genBtnFilterBidders.Text as StringFormatValueWrapper;

				// Each format argument becomes an entry with an empty key, and arguments without a
				// value contribute an empty string, so the entry count always equals the argument
				// count.
				foreach (var argValue in stringFormatWrapper.Values) {
					sentenceValues.Add(new {
						key = string.Empty,
						value = argValue.HasValue ? argValue.Value : string.Empty
					});
				}
				
	            // The list is serialized into the data-sentencevalues HTML attribute on the
	            // button.
	            genBtnFilterBidders.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	        }
		
			// A click sends an ajax GET to FilterBiddersChange with no arguments, so this trigger
			// passes along no value from the select.
			genBtnFilterBidders.OnClick.Add(new MVCViewElementCallActionTrigger
			{
			
				AreaName = AREA_NAME,
				ControllerName = "OpportunityDossierWorkArea",
				ActionName = "FilterBiddersChange",
				
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				
				
			});
			
			// Registers the button's action key with its service configuration.
			this.GetServiceActionConfiguration(new List<string> { "OpportunityDossierWorkArea.FilterBiddersChange" }, genBtnFilterBidders);
			
			return genBtnFilterBidders;
		}
		#endregion
    }
}
