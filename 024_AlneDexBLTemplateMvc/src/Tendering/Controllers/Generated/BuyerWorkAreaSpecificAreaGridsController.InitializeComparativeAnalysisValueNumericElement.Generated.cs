/*
 * Builds view elements for a buyer work area screen: a read-only currency box for each
 * comparative-analysis grid row, the comparative-maps header bar with its context menu and create
 * button, and the negotiation-requests summary widget. A parent initializer calls its child
 * initializers first and then adds the resulting fields to its own child collections. Most
 * initializers return early when their backing field is already set, so repeated calls reuse one
 * element, and each registers its element by name through AddViewElementInstance. The per-row
 * currency box is not cached; every call builds a new one keyed by the row index.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller BuyerWorkAreaSpecificAreaGridsController
    /// </summary>
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region InitializeComparativeAnalysis

        #region InitializeComparativeAnalysisValueColColumn

        #region InitializeComparativeAnalysisValueNumericElement
        /// <summary>
        /// Initialize the Element ComparativeAnalysisValueNumeric
        /// </summary>
        /// <param name="comparativeAnalysisValueColColumn">Column parent of the element</param>
        /// <param name="item">Line of the parent grid element</param>
        /// <param name="rowIdxComparativeAnalysisGrid">Line/Row index of the line</param>
        public virtual MvcViewCurrencyBox InitializeComparativeAnalysisValueNumericElement(MVCViewElement comparativeAnalysisValueColColumn, GetComparativeAnalysisByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxComparativeAnalysisGrid)
        {
            // One empty wrapper serves as both help text and title, so the two always show the
            // same text.
            StringValueWrapper helpTextAndTitle = new StringValueWrapper(string.Empty);

            // Id and Name carry the row index, so each row gets its own control (row 3 gives
            // cbxComparativeAnalysisValueNumeric_3). IsVisible is a delegate, so it is checked
            // when read and hides the box while AwardValue holds no value. IsEnabled false makes
            // the box display-only.
            var comparativeAnalysisValueNumeric = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.cbxComparativeAnalysisValueNumeric@")
			{
				Controller = this,
				Id = string.Format("cbxComparativeAnalysisValueNumeric_{0}", rowIdxComparativeAnalysisGrid),
				Name = string.Format("cbxComparativeAnalysisValueNumeric_{0}", rowIdxComparativeAnalysisGrid),
				ValueNode = () => item.Value.AwardValue,
				CssClass = "TextAlignRight NoWrapText",
				IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.AwardValue.HasValue),
				IsEnabled = false,
                ParentElement = comparativeAnalysisValueColColumn,
				HelpText = helpTextAndTitle,
				Title = helpTextAndTitle,
			};
			
			// The value is set directly as well as through the ValueNode delegate.
			comparativeAnalysisValueNumeric.Value = item.Value.AwardValue;
			// The lower bound is copied only when AwardValue exists and its MinValue carries a
			// value; otherwise the box keeps its own default.
			if(item.Value.AwardValue != null && item.Value.AwardValue.MinValue != null && item.Value.AwardValue.MinValue.HasValue)
			{
				comparativeAnalysisValueNumeric.MinValue = item.Value.AwardValue.MinValue;
			}
			// The upper bound follows the same rule as the lower bound.
			if(item.Value.AwardValue != null && item.Value.AwardValue.MaxValue != null && item.Value.AwardValue.MaxValue.HasValue)
			{
				comparativeAnalysisValueNumeric.MaxValue = item.Value.AwardValue.MaxValue;
			}
			// Every row uses two decimals and the procedure currency from the model, so all rows
			// show the same currency.
			comparativeAnalysisValueNumeric.DecimalDigits = new ShortValueWrapper(2);
			comparativeAnalysisValueNumeric.CurrencyCode = this.Model.ProcedureCurrency;
			// A node identifier is attached only when the row has a value and its AwardValue is
			// enabled. The identifier's Name matches the box's Name, which ties the data node to
			// this row's control.
			if(item.HasValue && item.Value.AwardValue != null && item.Value.AwardValue.IsEnabled)
			{
				MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.AwardValue);
				newNodeIdentifier.Name = string.Format("cbxComparativeAnalysisValueNumeric_{0}", rowIdxComparativeAnalysisGrid);
				item.Value.AwardValue.NodeId = newNodeIdentifier;
			}
			return comparativeAnalysisValueNumeric;
		}

        #endregion
        
        #endregion

        #endregion
          
                  
        #region InitializeComparativeMaps

        #region InitializeComparativeMapsHeaderActionsElement
                                               
        /// <summary>
        /// Initialize the Element _comparativeMapsHeaderActions
        /// </summary>
        public virtual void InitializeComparativeMapsHeaderActionsElement()
        {
			// The guard keeps the header bar and its children from being built twice.
			if (_divComparativeMapsHeaderActions == null)
			{
			
				// ParentElement takes whatever _sumComparativeMaps holds at this moment, so that
				// summary should exist before this runs.
				_divComparativeMapsHeaderActions = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divComparativeMapsHeaderActions",
					ParentElement = _sumComparativeMaps,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
				
				#region ComparativeMapsActionsContextMenuElement

				// The menu is built after the div exists, so the menu's ParentElement points at
				// the div. If the menu initializer ran first on its own, its parent would stay
				// null, because its guard stops it from being rebuilt.
				InitializeComparativeMapsActionsContextMenuElement();
				_divComparativeMapsHeaderActions.ChildElements.Add(_cmComparativeMapsActionsContextMenu);

				#endregion
				
				#region New3Gen

				// The order of the Add calls sets the child order: the context menu first, then
				// the create button.
				InitializeNew3GenElement();
				_divComparativeMapsHeaderActions.ChildElements.Add(_btnNew3Gen);

				#endregion
				
				// Registering under "ComparativeMapsHeaderActions" makes the bar available by that
				// name.
				AddViewElementInstance("ComparativeMapsHeaderActions", _divComparativeMapsHeaderActions);
			}	
        }

        #endregion
    
                    
        #region InitializeComparativeMapsActionsContextMenuElement
        /// <summary>
        /// Initialize the Element cmComparativeMapsActionsContextMenu
        /// </summary>
        public virtual void InitializeComparativeMapsActionsContextMenuElement()
        {
			if(_cmComparativeMapsActionsContextMenu == null)
			{

				_cmComparativeMapsActionsContextMenu = new MVCViewContextMenu(null)
				{
					Controller = this,
					Id = "cmComparativeMapsActionsContextMenu",
					ParentElement = _divComparativeMapsHeaderActions
				};
				
				AddViewElementInstance("ComparativeMapsActionsContextMenu", _cmComparativeMapsActionsContextMenu);

			}			
			
        }
        #endregion

        #region InitializeNew3GenElement
        /// <summary>
        /// Initialize the Element _btnNew3Gen
        /// </summary>
        public virtual void InitializeNew3GenElement()
        {
			if(_btnNew3Gen == null)
			{
				// "New" is shared by the button's help text, title and visible text.
				StringValueWrapper helpTextAndTitle = new StringValueWrapper("New");

				// Visibility is a delegate that reads the model when it is evaluated, while
				// IsEnabled is computed once here. In both cases only a value equal to true passes
				// the object.Equals test.
				_btnNew3Gen = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnNew3Gen")
				{
					Controller = this,
					Id = "btnNew3Gen",
					CssClass = "WidgetCreateButton pull-right",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => object.Equals(this.Model.IsCreateComparativeMapActionAvailable.Value.Value, true)),
					IsEnabled = object.Equals(this.Model.IsGridActionsAvailable.Value.Value, true),
					Alt = new StringValueWrapper("Create Comparative Map"),
					ParentElement = _divComparativeMapsHeaderActions,
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle,
					Text = helpTextAndTitle,
				};

				// When the text is a format wrapper, each format value becomes a pair with an
				// empty Key, and missing values become empty strings. The list is then serialized
				// into the data-sentencevalues attribute.
				if (_btnNew3Gen.Text is StringFormatValueWrapper)
				{
					var sentence = new List<object>();
					var stringFormat = _btnNew3Gen.Text as StringFormatValueWrapper;

					foreach (var each in stringFormat.Values)
					{
						sentence.Add(new { Key = String.Empty, Value = each.HasValue ? each.Value : String.Empty });
					}

					_btnNew3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentence);
				}

				// A click sends an AJAX GET to CreateComparativeAnalysis on this controller and
				// blocks the form while the call runs.
				_btnNew3Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "CreateComparativeAnalysis",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				
				// The service action configuration is looked up by the action's qualified name and
				// applied to the button.
				this.GetServiceActionConfiguration(new string[]{"BuyerWorkAreaSpecificAreaGrids.CreateComparativeAnalysis"}, _btnNew3Gen);
				AddViewElementInstance("New3Gen", _btnNew3Gen);
			}			
			
        }
        #endregion
                    
                    
                            
        #endregion
    
            
        #region InitializeNegotiationRequests

        #region InitializeNegotiationRequestsElement
        /// <summary>
        /// Initialize the Element sumNegotiationRequests
        /// </summary>
        public virtual void InitializeNegotiationRequestsElement()
        {
			// The guard makes repeated calls reuse the existing widget together with its header
			// and grid.
			if (_sumNegotiationRequests == null)
			{
				var helpTextAndTitle = new StringValueWrapper("Negotiation Requests");

				_sumNegotiationRequests = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.sumNegotiationRequests")
				{
					Controller = this,
					Id = "sumNegotiationRequests",
					CssClass = "FormContainer",
					HelpText = helpTextAndTitle,
					Title = helpTextAndTitle,
					HeaderChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					WidgetTitle = new StringValueWrapper("Negotiation Requests"),
					UseElevator = BooleanValueWrapper.FALSE,
					ShowTitle = BooleanValueWrapper.TRUE,
					OpenContentPosition = SummaryWidgetOpenContentPosition.Center
				};
				// The widget's "see more" element gets its own AJAX GET trigger to
				// SeeMoreNegotiations.
				_sumNegotiationRequests.SeeMore.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerWorkAreaSpecificAreaGrids",
					ActionName = "SeeMoreNegotiations",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// This applies the service action configuration for SeeMoreNegotiations to the
				// SeeMore element, not to the widget itself.
				this.GetServiceActionConfiguration(new[] { "BuyerWorkAreaSpecificAreaGrids.SeeMoreNegotiations" }, _sumNegotiationRequests.SeeMore);


				#region NegotiationsHeaderActions
				// The header actions go into HeaderChildElements, while the grid goes into the
				// separate ChildElements collection.
				InitializeNegotiationsHeaderActionsElement();
				_sumNegotiationRequests.HeaderChildElements.Add(_divNegotiationsHeaderActions);

				#endregion


				#region NegotiationRequestsGrid
				InitializeNegotiationRequestsGridElement();
				_sumNegotiationRequests.ChildElements.Add(_grdNegotiationRequestsGrid);

				#endregion


				// The widget is stored in ViewData under its id and also registered by name, so it
				// can be reached either way.
				ViewData["sumNegotiationRequests"] = _sumNegotiationRequests;
				AddViewElementInstance("NegotiationRequests", _sumNegotiationRequests);
			}
		}

        #endregion

        #endregion  
                                   
    }
}
