/*
 * Builds part of the clarifications section of a view element tree: a dropdown for filtering by
 * contract notice, a filter button, and a padded div holding a "no messages" span and a table that
 * wraps a repeater. Each Initialize method creates one element, sets its controller, its parent
 * and an id that ends with rowIdxWidgets, and returns it. Container methods first create their
 * ChildElements collection, then call the child initializers with themselves as parent and append
 * the results in order. The dropdown and the button attach AJAX POST triggers that send the
 * Clarification message type, and then pass the matching action name to
 * GetServiceActionConfiguration. Model state is read through FilterClarificationsUniqueIdentifier,
 * ContractNotices and Clarifications, and the dropdown also writes a NodeId onto the filter node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller with the view
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region Constant Fields


        #endregion Constant Fields

        #region Properties



        #endregion Properties

        #region Methods

        #region FilterClarificationsSelect

        
        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewSelect InitializeClarificationsFilterSelectElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
        {
            // The same empty wrapper serves as both help text and title, so the select shows no
            // tooltip text.
            StringValueWrapper helpText = new StringValueWrapper("");

            // Id and Name both take the row index, so rowIdxWidgets 3 gives
            // "selClarificationsFilterSelect_3"; the NodeId name set further down uses the same
            // format and must stay in step with Name. ValueNode is a lambda, so the filter value
            // is read when it is needed rather than here. With AddDefaultOption false there is no
            // empty option. One option is made per entry in Model.ContractNotices, with
            // RequestName as text and RequestUniqueIdentifier as value. An option is marked
            // selected only when the filter has a value equal to that request's identifier, so an
            // unset filter selects none.
            MVCViewSelect selClarificationsFilterSelect = new MVCViewSelect(
                     "BusinessLine.Tendering.OpportunityDossierWorkArea.selClarificationsFilterSelect@")
                                                               {
						Controller = this,
						Id = String.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets),
						Name = String.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets),
						
						ValueNode = () => Model.FilterClarificationsUniqueIdentifier,
						ParentElement = parent,
						HelpText = helpText,
					 Title = helpText,LoadMSDropdownScript = false,
DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
AddDefaultOption = false,
ItemCreator = new MVCViewOptionValueNodeCollectionCreator<
                                        ContractNoticeRefModelValueNode, ContractNoticeRefModel >(Model.ContractNotices,
                        new MVCViewOptionValueNodeCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>(
                            clarificationsFilterSelectItem => new MVCViewOption(null)
                                                          {
                                                              Text = clarificationsFilterSelectItem.Value.RequestName,
                                                              Value = clarificationsFilterSelectItem.Value.RequestUniqueIdentifier,
                                                              Selected = Model.FilterClarificationsUniqueIdentifier.HasValue && Model.FilterClarificationsUniqueIdentifier.Value.Equals(clarificationsFilterSelectItem.Value.RequestUniqueIdentifier.Value)
                            })),
                                                    
						
					 };  

            
            // A change posts by AJAX to FilterMessageSelectChange and blocks the form while the
            // call runs. The request identifier is read from this same select through a lambda
            // over the local variable, which is already assigned when the trigger fires, and it is
            // URI-encoded before sending.
            selClarificationsFilterSelect.OnChange.Add(new MVCViewElementCallActionTrigger
                                          {
                                          AreaName = AREA_NAME,
ControllerName = "OpportunityDossierWorkArea",
ActionName = "FilterMessageSelectChange",
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Post,
Arguments = new MVCViewArgumentCollection(
                                            new MVCViewArgument { Name = "messageType", Value = new MessageTypeValueNode(MessageTypeDataContract.Clarification)}, 
                                            
                                            new MVCViewArgument { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue{Element = () => selClarificationsFilterSelect, AddEncodeUri = true}}        
                                            )
                                          });
            // The null test comes first so IsEnabled is never read on a missing node; a disabled
            // or absent filter keeps its existing NodeId.
            if (Model.FilterClarificationsUniqueIdentifier != null && Model.FilterClarificationsUniqueIdentifier.IsEnabled)
            {
              // Ties the model's filter node to the select by giving its identifier the same name
              // as the select's Name, e.g. "selClarificationsFilterSelect_3" for row 3.
              var selectedIdPart = new MVCViewElementNodeIdentifier(Model.FilterClarificationsUniqueIdentifier);
              selectedIdPart.Name = string.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets);
              Model.FilterClarificationsUniqueIdentifier.NodeId = selectedIdPart;
            }
            // The action key is the controller name joined to the ActionName used by the change
            // trigger above, so the two must be renamed together.
            GetServiceActionConfiguration(new List<string>() {
                "OpportunityDossierWorkArea.FilterMessageSelectChange"
                }, selClarificationsFilterSelect);
   
            // The caller is expected to add the returned select to the parent's ChildElements;
            // setting ParentElement does not do that here.
            return selClarificationsFilterSelect;
        }



        #endregion FilterClarificationsSelect
   
        #region FilterClarificationsGen

        
            
        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
         {
                

            // The id spells out the element's path in the widget layout, so row 0 gives
            // "trWidgetClarifications_0_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell2".
            // The cell's only child is the filter button.
            MVCViewTableCell widgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2 = new MVCViewTableCell(null)
                              {
						Controller = this,
						Id = String.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell2", rowIdxWidgets),
						
						ParentElement = parent
											
				    };

            // The collection has to exist before the Add below; without it the append would have
            // nowhere to go.
            widgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                             

                        
            // The button is built with this cell as its parent, then appended, so its
            // ParentElement and the cell's ChildElements agree.
            MVCViewButton filterClarificationsGen = InitializeFilterClarificationsGenElement(widgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2, item, rowIdxWidgets);
            widgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2.ChildElements.Add(filterClarificationsGen);            

                        

            return widgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2;
         }

            
        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewButton InitializeFilterClarificationsGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
        {
            // "Filter" is used for help text, title and visible text alike.
            var helpText = new StringValueWrapper("Filter");

            var filterClarificationsGen = new MVCViewButton(
                     "BusinessLine.Tendering.OpportunityDossierWorkArea.btnFilterClarificationsGen@")
                                                          {
						Controller = this,
						Id = String.Format("btnFilterClarificationsGen_{0}", rowIdxWidgets),
						
						ParentElement = parent,
						HelpText = helpText,
					 Title = helpText,Text = helpText,
					 
						
					 };  

            
            // This branch runs only when Text holds a StringFormatValueWrapper, and then exposes
            // its format values to the client as the data-sentencevalues attribute.
            if (filterClarificationsGen.Text is StringFormatValueWrapper)
            {
                List<object> metadataSentenceValues = new List<object>();
                var stringValueWrapper = filterClarificationsGen.Text as StringFormatValueWrapper;
                // The as-cast repeats the type test above, so this null check cannot fail after it
                // and only guards the loop.
                if (stringValueWrapper != null)
                    foreach (var value in stringValueWrapper.Values)
                    {
                        // A value that has no content becomes an empty string, so the list keeps
                        // exactly one Name/Value entry per format value, in the same order.
                        metadataSentenceValues.Add(
                            new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }

                filterClarificationsGen.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(metadataSentenceValues);
            }

            // A click posts by AJAX to FilterMessageChange with only the message type; unlike the
            // dropdown, no request identifier is sent.
            filterClarificationsGen.OnClick.Add(new MVCViewElementCallActionTrigger
                                          {
                                          AreaName = AREA_NAME,
ControllerName = "OpportunityDossierWorkArea",
ActionName = "FilterMessageChange",
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Post,
Arguments = new MVCViewArgumentCollection(
                                            new MVCViewArgument { Name = "messageType", Value = new MessageTypeValueNode(MessageTypeDataContract.Clarification)})
                                          });
            // Registers the FilterMessageChange key, which matches the click trigger's action.
            GetServiceActionConfiguration(new List<string>() {
                "OpportunityDossierWorkArea.FilterMessageChange"
                }, filterClarificationsGen);
   
            return filterClarificationsGen;
        }



        #endregion FilterClarificationsGen

        #region ClarificationsPaddingDiv

        
            
        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewDiv InitializeWidgetClarificationsCell1ClarificationsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
         {
                

            // The div carries the PaddingTable CSS class and holds the span first and the table
            // second, in the order they are added below.
            MVCViewDiv widgetClarificationsCell1ClarificationsPadding = new MVCViewDiv(null)
                              {
						Controller = this,
						Id = String.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding", rowIdxWidgets),
						CssClass = "PaddingTable",
						
						ParentElement = parent
											
				    };

            // Created before either child is appended.
            widgetClarificationsCell1ClarificationsPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                             

                        
            // The "no messages" span decides on its own visibility, so it is always added here and
            // hides itself when messages exist.
            MVCViewSpan noMessages2Gen = InitializeNoMessages2GenElement(widgetClarificationsCell1ClarificationsPadding, item, rowIdxWidgets);
            widgetClarificationsCell1ClarificationsPadding.ChildElements.Add(noMessages2Gen);            

                        
            // The list table is added after the span, which places it second in the div's
            // ChildElements.
            MVCViewTable widgetClarificationsCell1ClarificationsPaddingClarificationsList = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListElement(widgetClarificationsCell1ClarificationsPadding, item, rowIdxWidgets);
            widgetClarificationsCell1ClarificationsPadding.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsList);            

                        

            return widgetClarificationsCell1ClarificationsPadding;
         }

            
        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewSpan InitializeNoMessages2GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
        {
            // "No messages" is used for help text, title and visible text.
            var helpText = new StringValueWrapper("No messages");

            // IsVisible is a delegate, so it is worked out when read, not when built. The span
            // shows when Clarifications has no value or has zero child nodes; with two
            // clarifications it is hidden.
            var noMessages2Gen = new MVCViewSpan(
                     "BusinessLine.Tendering.OpportunityDossierWorkArea.spnNoMessages2Gen@")
                                                           {
						Controller = this,
						Id = String.Format("spnNoMessages2Gen_{0}", rowIdxWidgets),
						IsVisible = new DelegateValueWrapper<bool?>(() => (!Model.Clarifications.HasValue || Model.Clarifications.Value.ChildNodesCount == 0)),
						ParentElement = parent,
						HelpText = helpText,
					 Title = helpText,Text = helpText,
					 
						
					 };  

            
            // Same handling as on the button: only a StringFormatValueWrapper text gets its values
            // serialized into data-sentencevalues.
            if (noMessages2Gen.Text is StringFormatValueWrapper)
            {
                List<object> metadataSentenceValues = new List<object>();
                var stringValueWrapper = noMessages2Gen.Text as StringFormatValueWrapper;
                if (stringValueWrapper != null)
                    foreach (var value in stringValueWrapper.Values)
                    {
                        // Empty values again keep their slot as empty strings so positions match
                        // the format.
                        metadataSentenceValues.Add(
                            new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }

                // JsonHelper prepares the list for use as an HTML attribute value.
                noMessages2Gen.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute(metadataSentenceValues);
            }
            return noMessages2Gen;
        }



        /// <summary>
        /// Creates the MVC View element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>The created element</returns>        
        virtual public MVCViewTable InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, 
                                                                                 Int32 rowIdxWidgets)
         {
                

            // The table only wraps the clarifications repeater and has no rows of its own built
            // here.
            MVCViewTable widgetClarificationsCell1ClarificationsPaddingClarificationsList = new MVCViewTable(null)
                              {
						Controller = this,
						Id = String.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList", rowIdxWidgets),
						
						ParentElement = parent
											
				    };

            // Must be set before the repeater is appended.
            widgetClarificationsCell1ClarificationsPaddingClarificationsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                                                             

                        
            // The repeater is built with the table as its parent and receives the same item and
            // row index, then becomes the table's only child.
            MVCViewRepeater widgetClarificationsCell1ClarificationsPaddingClarificationsListClarifications = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElement(widgetClarificationsCell1ClarificationsPaddingClarificationsList, item, rowIdxWidgets);
            widgetClarificationsCell1ClarificationsPaddingClarificationsList.ChildElements.Add(widgetClarificationsCell1ClarificationsPaddingClarificationsListClarifications);            

                        

            return widgetClarificationsCell1ClarificationsPaddingClarificationsList;
         }



        #endregion ClarificationsPaddingDiv


        #endregion Methods
    }
}
