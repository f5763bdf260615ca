/*
 * Builds part of the clarifications widget's view tree for the buyer dossier work area. It makes a
 * filter row with two cells, a dropdown of requests and a "Filter" button, and a padding div that
 * holds a "No messages" span and the clarifications list table. Each container method creates its
 * element, passes that element as the parent to the child initializer, adds the returned child and
 * returns the container. Every Id is suffixed with rowIdxWidgets so each repeated widget row gets
 * distinct element ids. Both controls send the Clarification message type to their Ajax actions,
 * and the dropdown's selection is read from Model.FilterClarificationsUniqueIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Endpoints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Scripting;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.BI.MvcLib.Controls;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.DataSheetManager.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using AlneDex.BLTemplate.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the BuyerDossier document supporting management of General (WorkArea) structure documents
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes the witget clarifications cell1 clarifications clarifications filter table row1 cell1 element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        /// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The cell Id embeds the full path of the widget row, cell, summary, filter table, row
            // and cell. For rowIdxWidgets = 2 it becomes
            // "trWidgetClarifications_2_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell1".
            MVCViewTableCell trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell1", rowIdxWidgets),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            
            // Nodes
            MVCViewSelect selClarificationsFilterSelect = InitializeClarificationsFilterSelectElement(trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell1, item, rowIdxWidgets); 
            // The select was created with this cell as its ParentElement, and adding it here also
            // places it in the cell's ChildElements, so parent and child links agree.
            trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell1.ChildElements.Add(selClarificationsFilterSelect);
            
            // The returned cell holds exactly one child, the clarifications filter select.
            return trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell1;
        }
        /// <summary>
        /// Initializes the clarifications filter select element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        public virtual MVCViewSelect InitializeClarificationsFilterSelectElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The help text is an empty wrapper, so the select shows no help text or tooltip
            // content.
            var ClarificationsFilterSelectHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("")
            ;
            // Id and Name use the same string, for example "selClarificationsFilterSelect_2" when
            // rowIdxWidgets = 2, so the form field name matches the element id. Options come from
            // Model.RequestList, with each request's Name as the text and its UniqueIdentifier as
            // the value. An option is marked selected only when the filter identifier has a value
            // equal to that request's identifier. With no filter value, no option is selected.
            var ClarificationsFilterSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkArea.selClarificationsFilterSelect@")
            {
                Controller = this,
                Id = string.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets),
                // Name
                Name = string.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets),  
                // Value
                ValueNode = () => Model.FilterClarificationsUniqueIdentifier , 
                ParentElement = parent
                , LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.BottomRight, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(
                    Model.RequestList,
                    new MVCViewOptionValueNodeCreator<GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(
                        clarificationsFilterSelectItem => new MVCViewOption(null)
                    {
                        Text = (clarificationsFilterSelectItem.Value).Name,
                        Value = (clarificationsFilterSelectItem.Value).UniqueIdentifier,
                        Selected = Model.FilterClarificationsUniqueIdentifier.HasValue && (Model.FilterClarificationsUniqueIdentifier.Value.Equals((clarificationsFilterSelectItem.Value).UniqueIdentifier.Value))
                    }
                    ))
            };
            
          
            // HelpText and Title receive the same wrapper instance, so both show identical text.
            ClarificationsFilterSelect.HelpText = ClarificationsFilterSelectHelpText;
            // After this, the OnChange trigger calls FilterMessageSelectChange through a blocking
            // Ajax GET. It passes messageType Clarification and requestUniqueIdentifier, read
            // URI-encoded from this select's current value. The Element lambda captures the
            // variable, so it resolves to the select itself when the trigger runs.
            ClarificationsFilterSelect.Title = ClarificationsFilterSelectHelpText;
            //Creation of Actions
            ClarificationsFilterSelect.OnChange.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME, ControllerName = "BuyerDossierWorkArea", ActionName = "FilterMessageSelectChange", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "messageType", 
                        Value = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Clarification)
                    }
                    ,
                    new MVCViewArgument()
                    {
                        Name = "requestUniqueIdentifier",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => ClarificationsFilterSelect,
                            AddEncodeUri = true
                        }
                    })
                });
            // The ReferenceEquals check comes first so IsEnabled is never read on a null node.
            // When the node is null or disabled, no NodeId is assigned.
            if(!object.ReferenceEquals(Model.FilterClarificationsUniqueIdentifier, null) && Model.FilterClarificationsUniqueIdentifier.IsEnabled)
            {
                // The identifier wraps the model node the select is bound to, linking the view
                // element to that node.
                MVCViewElementNodeIdentifier mvcViewFilterClarificationsUniqueIdentifierModelNodeIdentifier = new MVCViewElementNodeIdentifier(Model.FilterClarificationsUniqueIdentifier);
                // The identifier's Name repeats the select's Name format, so the model node and
                // the form field share the same name for this row.
                mvcViewFilterClarificationsUniqueIdentifierModelNodeIdentifier.Name = string.Format("selClarificationsFilterSelect_{0}", rowIdxWidgets);
                // Storing the identifier on the model node gives the node a reference back to the
                // field name it is rendered under.
                Model.FilterClarificationsUniqueIdentifier.NodeId = mvcViewFilterClarificationsUniqueIdentifierModelNodeIdentifier;
            }
        
            // Register callbacks for linking services and actions  (e.g. Controller.Action or Service.Method)
            GetServiceActionConfiguration(new string[] 
            {
                // List Action dependencies here
                "BuyerDossierWorkArea.FilterMessageSelectChange"
                // (e.g. Controller.Action)  
                // List Service dependencies here
                // (e.g. Service.Method)
            }
            , ClarificationsFilterSelect);
    
            // Before returning, the select is registered with GetServiceActionConfiguration under
            // the "BuyerDossierWorkArea.FilterMessageSelectChange" dependency, which is the same
            // action its change trigger calls.
            return ClarificationsFilterSelect;
        }
        
        /// <summary>
        /// Initializes the witget clarifications cell1 clarifications clarifications filter table row1 cell2 element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        /// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsClarificationsFilterTableRow1Cell2Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // This is the second cell of the same filter row. Its Id differs from the first cell's
            // only in the final "tdCell2" segment.
            MVCViewTableCell trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell2 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_tblClarificationsFilterTable_trRow1_tdCell2", rowIdxWidgets),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            
            // Nodes
            MVCViewButton btnFilterClarificationsGen = InitializeFilterClarificationsGenElement(trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell2, item, rowIdxWidgets); 
            // The cell holds only the filter button, built with this cell as its parent.
            trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell2.ChildElements.Add(btnFilterClarificationsGen);
            
            return trWidgetClarificationsCell1SumClarificationsTblClarificationsFilterTableTrRow1Cell2;
        }
        /// <summary>
        /// Initializes the filter clarifications gen element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        public virtual MVCViewButton InitializeFilterClarificationsGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The button caption is the literal "Filter", and the same wrapper is later reused for
            // HelpText and Title.
            var FilterClarificationsGenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Filter")
            ;
            // The button has no Name or ValueNode, so unlike the select it carries no bound model
            // value. Its Id, for example "btnFilterClarificationsGen_2", is unique per widget row.
            var FilterClarificationsGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnFilterClarificationsGen@")
            {
                Controller = this,
                Id = string.Format("btnFilterClarificationsGen_{0}", rowIdxWidgets),
                ParentElement = parent,
                // Value
                Text = FilterClarificationsGenText
            };
            
          
            // Sharing the caption wrapper makes the help text and tooltip read "Filter" as well.
            FilterClarificationsGen.HelpText = FilterClarificationsGenText;
            FilterClarificationsGen.Title = FilterClarificationsGenText;
            // Check if the automatic text injection need is to inject a formatted string
            if (FilterClarificationsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // This block runs only when Text holds a StringFormatValueWrapper. It collects one
                // entry per format value for the client-side sentence attribute.
                var values = new List<object>();
                var formatValueWrapper = FilterClarificationsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in formatValueWrapper.Values)
                {
                    // Each entry has an empty Name, and its Value falls back to an empty string
                    // when the format value has none. For example, values ["A", missing] become
                    // [{Name:"",Value:"A"}, {Name:"",Value:""}].
                    values.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                // The list is serialized for safe use in an HTML attribute and stored as
                // data-sentencevalues on the button.
                FilterClarificationsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            //Creation of Actions
            FilterClarificationsGen.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName =  AREA_NAME, ControllerName = "BuyerDossierWorkArea", ActionName = "FilterMessageChange", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument()
                    {
                        Name = "messageType", 
                        Value = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Clarification)
                    }
                    )
                });
        
            // Register callbacks for linking services and actions  (e.g. Controller.Action or Service.Method)
            GetServiceActionConfiguration(new string[] 
            {
                // List Action dependencies here
                "BuyerDossierWorkArea.FilterMessageChange"
                // (e.g. Controller.Action)  
                // List Service dependencies here
                // (e.g. Service.Method)
            }
            , FilterClarificationsGen);
    
            // The click trigger calls FilterMessageChange by blocking Ajax GET with only
            // messageType Clarification. It does not pass a request identifier, unlike the
            // select's change trigger. The button is registered under that same action name before
            // being returned.
            return FilterClarificationsGen;
        }
        
        /// <summary>
        /// Initializes the witget clarifications cell1 clarifications padding element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        /// <returns>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv</returns>
        public virtual MVCViewDiv InitializeWidgetClarificationsCell1ClarificationsPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The div gets the "PaddingTable" CSS class and a row-specific Id, and it wraps both
            // the empty-state span and the list.
            MVCViewDiv trWidgetClarificationsCell1SumClarificationsDivPadding = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            
            // Nodes
            MVCViewSpan spnNoMessages1Gen = InitializeNoMessages1GenElement(trWidgetClarificationsCell1SumClarificationsDivPadding, item, rowIdxWidgets); 
            // The span is added before the list table, so in child order the "No messages" text
            // comes first.
            trWidgetClarificationsCell1SumClarificationsDivPadding.ChildElements.Add(spnNoMessages1Gen);
            // The list table's initializer is called with this div as parent, and the table is
            // added as the div's second child.
            MVCViewTable trWidgetClarificationsCell1ClarificationsList = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListElement(trWidgetClarificationsCell1SumClarificationsDivPadding, item, rowIdxWidgets); 
            trWidgetClarificationsCell1SumClarificationsDivPadding.ChildElements.Add(trWidgetClarificationsCell1ClarificationsList);
            
            // The returned div always contains both children. Which of them shows is decided by
            // their own visibility rules, such as the span's IsVisible below.
            return trWidgetClarificationsCell1SumClarificationsDivPadding;
        }
        /// <summary>
        /// Initializes the no messages1 gen element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index widgets.</param>
        public virtual MVCViewSpan InitializeNoMessages1GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The span's text is the literal "No messages", reused for HelpText and Title.
            var NoMessages1GenText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No messages")
            ;
            // IsVisible is a delegate, so it is evaluated against the model whenever visibility is
            // read rather than fixed at build time. The span shows when Model.Clarifications has
            // no value or has zero child nodes. For example, with three child nodes it is hidden,
            // and with none it is shown.
            var NoMessages1Gen = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoMessages1Gen@")
            {
                Controller = this,
                Id = string.Format("spnNoMessages1Gen_{0}", rowIdxWidgets),
                //Show and hide condition for this item
                IsVisible = new DelegateValueWrapper<bool?>(() => ((Model.Clarifications).HasValue == false || Object.Equals((Model.Clarifications).Value.ChildNodesCount, 0))),
                ParentElement = parent,
                // Value
                Text = NoMessages1GenText
            };
            
          
            // Help text and title share the span's text wrapper, so the tooltip also reads "No
            // messages".
            NoMessages1Gen.HelpText = NoMessages1GenText;
            NoMessages1Gen.Title = NoMessages1GenText;
            // Check if the automatic text injection need is to inject a formatted string
            if (NoMessages1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // As with the button, this runs only for a StringFormatValueWrapper text,
                // gathering one entry per format value.
                var values = new List<object>();
                var formatValueWrapper = NoMessages1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var formatValue in formatValueWrapper.Values)
                {
                    // A missing format value becomes an empty string, so every entry has a
                    // non-null Value.
                    values.Add(new { Name = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }
                // The entries are written as the data-sentencevalues attribute in
                // HTML-attribute-safe JSON.
                NoMessages1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            // The span is returned without an action trigger or a service registration, because it
            // only displays the empty-state message.
            return NoMessages1Gen;
        }
    }
}
