/*
 * Builds the part of a buyer dossier work area view that holds a "New" task button and an "Awards"
 * summary widget. Each Initialize method creates one element, links it to its parent, gives it an
 * id ending in rowIdxWidgets, and calls the method for the next level down to fill its children.
 * The awards tree runs row, cell, summary widget, then a header button and a padding div, which
 * holds a "No awards" span and an award list table. The button and the widget's "see more" link
 * both cast Model.CurrentDossier.Value to BuyerDossierModelGenerated, so the dossier must be
 * loaded with that type before any of these methods run.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// Creates a small secondary button labelled "New" whose click redirects to
		/// UserTaskEdit.CreateForDossier for the current dossier.
		/// </summary>
		public virtual MVCViewButton InitializeNew1GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// A single wrapper is shared by HelpText, Title and Text, so changing this literal
			// changes all three.
			StringValueWrapper lblGenNew = new StringValueWrapper("New");
		
			MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnNew1Gen@")
			{
				Controller = this, 
				
				
				
				Id = string.Format("btnNew1Gen_{0}", rowIdxWidgets),
				
				
				CssClass = "btn btn-sm btn-secondary",
				
				
				
				
				
				
				Alt = new StringValueWrapper("Create Task"),
				
										ParentElement = parent,
				
				




HelpText = lblGenNew, 
			   
				Title = lblGenNew, 
				Text = lblGenNew,
				
			};
		
			// This step only matters when Text is a format wrapper. Its placeholder values are
			// then written as JSON into the data-sentencevalues attribute.
			if(element.Text is StringFormatValueWrapper) 
			{
					var sentence_values = new List<object>();
					var isw = element.Text as StringFormatValueWrapper;
				
					foreach(var nextItem in isw.Values) 
					{
						// type is always empty, and a value that has none becomes an empty string,
						// so the list keeps one entry per placeholder. For example, values ("A",
						// none) give [{type:"",value:"A"},{type:"",value:""}].
						sentence_values.Add(new { type = string.Empty, value = nextItem.HasValue ? nextItem.Value : string.Empty});
					}
				
					element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence_values);
			}

			// The arguments are fixed when the element is built. The dossier identifier is read
			// from the model here, not when the user clicks.
			element.OnClick.Add(new MVCViewElementRedirectToActionTrigger 
			{
				Arguments = new MVCViewArgumentCollection
				
				{ 
					
					
					new MVCViewArgument 
					{ 
						// The cast throws if CurrentDossier holds a value of another type. If the
						// property is reached without a value, the build fails.
						Name = "dossierUniqueIdentifier", 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
					},
					new MVCViewArgument 
					{ 
						Name = "dossierSide", 
						Value = new StringValueWrapper("BUYER")
					},
					new MVCViewArgument 
					{ 
						Name = "prevCtxLbl", 
						Value = new StringValueWrapper("Opportunity Dossier WorkArea")
					},
				},
				Controller = this,
				
				AreaName = AREA_NAME, 
				ControllerName = "UserTaskEdit", 
				ActionName = "CreateForDossier", 
				ReleaseName = "Marketplace"
			});
		
			// This call names the same Controller.Action pair as the trigger above, so both must
			// change together if the target changes.
			GetServiceActionConfiguration(new[] { @"UserTaskEdit.CreateForDossier" }, element);
		
			return element;
		}
	
		/// <summary>
		/// Builds a table row that holds exactly one cell, and that cell carries the awards widget.
		/// </summary>
		public virtual MVCViewTableRow InitializeWidgetAwardsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		
			MVCViewTableRow element = new MVCViewTableRow(null)
			{
				Controller = this, 
				
				
				
				Id = string.Format("trWidgetAwards_{0}", rowIdxWidgets),
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




			};
		
			// The collection must exist before the cell is added, because a new row starts with no
			// Cells collection set here.
			element.Cells = new MVCViewTableCellCollection();
		
		
			
			var widgetAwards_InitializeCell1Element = InitializeWidgetAwardsCell1Element(element, item, rowIdxWidgets);
			
			element.Cells.Add(widgetAwards_InitializeCell1Element);
		
			
		
			return element; 
		}
	
		/// <summary>
		/// Ids nest by adding a suffix to the parent's id. For example, rowIdxWidgets 2 gives
		/// "trWidgetAwards_2_tdCell1", so each row index gets its own set of ids.
		/// </summary>
		public virtual MVCViewTableCell InitializeWidgetAwardsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		
			MVCViewTableCell element = new MVCViewTableCell(null)
			{
				Controller = this, 
				
				
				
				Id = string.Format("trWidgetAwards_{0}_tdCell1", rowIdxWidgets),
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




			};
		
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			var widgetAwards_InitializeCell1AwardsElement = InitializeWidgetAwardsCell1AwardsElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(widgetAwards_InitializeCell1AwardsElement);
			
			return element; 
		}
	
		/// <summary>
		/// Builds a 300px summary widget titled "Awards". Its header gets a button and its body
		/// gets a padding div. Its "see more" link opens award management for the current dossier.
		/// </summary>
		public virtual MVCViewSummaryWidget InitializeWidgetAwardsCell1AwardsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			// This label feeds only HelpText and Title. The visible widget title is set separately
			// below.
			StringValueWrapper lblSummaryAmendments = new StringValueWrapper("Awards");
		
	 		MVCViewSummaryWidget element = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetAwards@_tdCell1_sumAwards")
			{
				Controller = this, 
				
				
				
				Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards", rowIdxWidgets),
				
				
				
				
				Width = new System.Web.UI.WebControls.Unit("300px"),
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




HelpText = lblSummaryAmendments,Title = lblSummaryAmendments
			};
		
			// Both collections are created empty here so the header button and body div can be
			// added further down.
			element.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			element.WidgetTitle = new StringValueWrapper("Awards");
			
				// Turns off the elevator and shows the title.
				element.UseElevator = BooleanValueWrapper.FALSE;
				element.ShowTitle = BooleanValueWrapper.TRUE;
				
			// The content starts open, with the open content placed at the header position.
			element.ContentStartsClosed = new BooleanValueWrapper(false);
			element.OpenContentPosition = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition)(SummaryWidgetOpenContentPosition.HEADER);
		
			// The "see more" link passes the dossier identifier with displayAdvancedParams and
			// searchExecuted both set to true.
			element.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger 
			{
				Arguments = new MVCViewArgumentCollection
				
				{ 
					
					
					new MVCViewArgument 
					{ 
						Name = "buyerDossierUniqueIdentifier", 
						Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)Model.CurrentDossier.Value).UniqueIdentifier
					},
					new MVCViewArgument 
					{ 
						Name = "displayAdvancedParams", 
						Value = new BooleanValueWrapper(true)
					},
					new MVCViewArgument 
					{ 
						Name = "searchExecuted", 
						Value = new BooleanValueWrapper(true)
					},
				},
				Controller = this,
				
				AreaName = AREA_NAME, 
				ControllerName = "AwardManagement", 
				ActionName = "Index", 
			});
		
			// Keep this action key in step with the ControllerName and ActionName of the trigger
			// above.
			GetServiceActionConfiguration(new[] { @"AwardManagement.Index" }, element.SeeMore);
		
		
			
			// The header button is built with the widget as its parent, so it shares this row's
			// index.
			var widgetAwards_InitializeNew2GenElement = InitializeNew2GenElement(element, item, rowIdxWidgets);
			
			element.HeaderChildElements.Add(widgetAwards_InitializeNew2GenElement);
		
			
			// The body holds one padding div that wraps the empty message and the list.
			var widgetAwards_InitializePaddingElement = InitializeWidgetAwardsCell1AwardsPaddingElement(element, item, rowIdxWidgets);
			
			element.ChildElements.Add(widgetAwards_InitializePaddingElement);
		
			
		
			return element; 
		}
	
		/// <summary>
		/// Builds a div with the PaddingTable class and overflow hidden. It always holds both the
		/// "No awards" span and the award list table.
		/// </summary>
		public virtual MVCViewDiv InitializeWidgetAwardsCell1AwardsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		
			MVCViewDiv element = new MVCViewDiv(null)
			{
				Controller = this, 
				
				
				
				Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding", rowIdxWidgets),
				
				
				CssClass = "PaddingTable",
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




			};
		
			// The inline style goes in AddAttributes, and its key is also a StringValueWrapper.
			element.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");
		
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
			// Both children are always added. Which one is visible is decided later by the span's
			// IsVisible delegate, not here.
			var widgetAwards_InitializeNoAwardsGenElement = InitializeNoAwardsGenElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(widgetAwards_InitializeNoAwardsGenElement);
			
			var widgetAwards_InitializeAwardListElement = InitializeWidgetAwardsCell1AwardsPaddingAwardListElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(widgetAwards_InitializeAwardListElement);
			
			return element; 
		}

		/// <summary>
		/// Builds the "No awards" message span, which shows only when the model has no awards.
		/// </summary>
		public virtual MVCViewSpan InitializeNoAwardsGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
			StringValueWrapper lblSummaryNoAmendments = new StringValueWrapper("No awards");
		
			MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoAwardsGen@")
			{
				Controller = this, 
				
				
				
				Id = string.Format("spnNoAwardsGen_{0}", rowIdxWidgets),
				
				
				CssClass = "WidgetNoContent",
				
				
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// The delegate runs each time visibility is read, so it reflects the model at
					// that moment. For example, an AwardList with three child nodes gives false
					// and hides the span. A missing AwardList gives true.
					return !Model.AwardList.HasValue || object.Equals(Model.AwardList.Value.ChildNodesCount, 0);
				}),
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




HelpText = lblSummaryNoAmendments,Title = lblSummaryNoAmendments, 
			   Text = lblSummaryNoAmendments
			};
		
			// Uses the same sentence-value serialization as the New button, applied to this span's
			// text.
			if(element.Text is StringFormatValueWrapper) 
			{
					var sentence_values = new List<object>();
					var isw = element.Text as StringFormatValueWrapper;
				
					foreach(var nextItem in isw.Values) 
					{
						sentence_values.Add(new { type = string.Empty, value = nextItem.HasValue ? nextItem.Value : string.Empty});
					}
				
					element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence_values);
			}

			return element; 
		}
	
		/// <summary>
		/// Builds a full-width table that holds a single award list element.
		/// </summary>
		public virtual MVCViewTable InitializeWidgetAwardsCell1AwardsPaddingAwardListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
		{
		
			MVCViewTable element = new MVCViewTable(null)
			{
				Controller = this, 
				
				
				
				Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList", rowIdxWidgets),
				
				
				
				
				Width = new System.Web.UI.WebControls.Unit("100%"),
				
				
				
				
				
				
				
				
				
				
				
				
				
				ParentElement = parent,
				
				




			};
		
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		
			// The inner list gets this table as its parent and the same item and rowIdxWidgets
			// passed down.
			var widgetAwards_InitializeAwardListElement = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElement(element, item, rowIdxWidgets);
			element.ChildElements.Add(widgetAwards_InitializeAwardListElement);
			
			return element; 
		}
	
	
	}
}
