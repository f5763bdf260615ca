/*
 * Builds the nested view-element tree for one contract row inside one buyer dossier widget, to be
 * rendered for the buyer dossier work area. Each method creates one element, points its Controller
 * at this controller, gives it an Id from the widget row index and the contract row index, and
 * links it to the parent it was handed. Container methods call the child methods in a fixed order
 * and add each result to their ChildElements. All methods take the same five parameters and pass
 * them down unchanged. Because every method is virtual, a derived controller can replace any one
 * node of the tree.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib.Controls;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVC Controller for BuyerDossierWorkAreaControllerGenerated
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated
         : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
                #region View Element Init Methods
        /// <summary>
        /// Root of the contract row. Its first child holds the contract link and state, and its
        /// second child holds the award details.
        /// </summary>
        public virtual MVCViewDiv InitializeContractItemElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv result = new MVCViewDiv();
            result.Controller = this;
            // Ids put the widget index first and the contract index second, so widget 2, contract
            // 5 gives "divContractItem_2_5". Both indices are needed to keep Ids distinct when
            // several widgets each list contracts.
            result.Id = string.Format("divContractItem_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.CssClass = "BuyerDossierWidgetItem";
            result.ParentElement = parent;
            // The collection must exist before the child methods run, because their results are
            // added to it just below.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The child gets this div as its parent, so the back-reference and the ChildElements
            // entry describe the same link.
            MVCViewDiv divContractItemInfoElement0 = InitializeContractItemInfoElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(divContractItemInfoElement0);

            // This is added after the info div, so within ChildElements the award details come
            // second.
            MVCViewDiv divContractItemAwardInfoElement0 = InitializeContractItemAwardInfoElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(divContractItemAwardInfoElement0);
            return result;
        }

        /// <summary>
        /// Holds four children in this order: the contract link, " (", the state span and ") ". The
        /// text pieces run together as the identifier followed by the state in brackets.
        /// </summary>
        public virtual MVCViewDiv InitializeContractItemInfoElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv result = new MVCViewDiv();
            result.Controller = this;
            result.Id = string.Format("divContractItemInfo_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            // The key and value are wrapped in StringValueWrapper, which is the form AddAttributes
            // takes here. This sets an inline font size on the div.
            result.AddAttributes[new StringValueWrapper("style")]=new StringValueWrapper("font-size:11px;");
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewLink goToContractElement0 = InitializeGoToContractElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(goToContractElement0);

            // The literal pieces only make sense in this order, so moving one of these Add calls
            // changes the visible text.
            MVCViewLiteral leftWrapperElement0 = InitializeLeftWrapperElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(leftWrapperElement0);

            MVCViewSpan contractStateElement0 = InitializeContractStateElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(contractStateElement0);

            MVCViewLiteral rightWrapperElement0 = InitializeRightWrapperElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(rightWrapperElement0);
            return result;
        }

        /// <summary>
        /// Creates the bold link whose text is the contract's UniqueIdentifier. Its click trigger
        /// redirects to the View action of ProcurementContractEdit in this area under the
        /// ContractsManagement release. The redirect passes the contract's identifier, award
        /// identifier and Id, the current dossier's identifier, and the current URL and page name
        /// as the previous context.
        /// </summary>
        public virtual MVCViewLink InitializeGoToContractElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLink result = new MVCViewLink();
            result.Controller = this;
            result.Id = string.Format("lnkGoToContract_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.CssClass = "Bold";
            result.ParentElement = parent;
            // The text is a StringBuilderValueWrapper with a single value, the identifier.
            // contractItemsItem.Value is cast to the generated result-set model to read it.
            result.Text = 
            
            new StringBuilderValueWrapper()
            {
                Values = new CustomList<IValueWrapper<string>>(
                             ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).UniqueIdentifier
                )
            };

            // A delegate wrapper is evaluated when it is read, not here. This one always yields
            // false, so the link opens in the same window.
            result.OpenInNewWindow = 
            new DelegateValueWrapper<bool>(() =>
            {
            	return false;
            }
            );
            // Only a StringFormatValueWrapper text gets the data-sentencevalues attribute. The
            // same block appears in every text-bearing method below.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
            	// Each entry is an anonymous object with an empty Name and the format value. A
            	// value with no content becomes an empty string, so the list has one entry per
            	// format value and no null entries.
            	var attributeValues = new List<dynamic>();
            	var formatWrapper = result.Text as StringFormatValueWrapper;
            	foreach(var expressionValue in formatWrapper.Values)
                {
                    attributeValues.Add(new { Name = String.Empty, Value = expressionValue.HasValue ? expressionValue.Value : String.Empty });
                }
                // The list is serialized with the helper meant for HTML attribute values, so the
                // JSON can sit inside the attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }            result.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "ProcurementContractEdit",
                ActionName = "View",
                ReleaseName = "ContractsManagement",
                Arguments = 
                new MVCViewArgumentCollection(
                      new MVCViewArgument() { Name="docUniqueIdentifier", Value= ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).UniqueIdentifier }
                    ,   new MVCViewArgument() { Name="awardUniqueIdentifier", Value= ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).AwardUniqueIdentifier }
                    ,   new MVCViewArgument() { Name="buyerDossierUniqueIdentifier", Value= ((BuyerDossierModelGenerated)base.Model.CurrentDossier.Value).UniqueIdentifier }
                    ,   new MVCViewArgument() { Name="id", Value= ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).Id }
                    ,   new MVCViewArgument() { Name="prevCtxUrl", Value= base.Model.CurrentUrl }
                    ,   new MVCViewArgument() { Name="prevCtxLbl", Value= base.Model.CurrentPageName }
                    )
            }
            );
            // Passes the "ProcurementContractEdit.View" action key and the link to the base
            // controller after the click trigger is attached, so that call sees the fully built
            // link.
            base.GetServiceActionConfiguration(new List<string>() { "ProcurementContractEdit.View" }, result);
            return result ;
        }

        /// <summary>
        /// A fixed literal that opens the bracket before the contract state.
        /// </summary>
        public virtual MVCViewLiteral InitializeLeftWrapperElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLiteral result = new MVCViewLiteral();
            result.Controller = this;
            result.Id = string.Format("litLeftWrapper_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            // A constant text that does not depend on the row. Only the Id varies with the
            // indices.
            result.Text = 
            
            new StringValueWrapper(" (");
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
            	var attributeValues = new List<dynamic>();
            	var formatWrapper = result.Text as StringFormatValueWrapper;
            	foreach(var expressionValue in formatWrapper.Values)
                {
                    attributeValues.Add(new { Name = String.Empty, Value = expressionValue.HasValue ? expressionValue.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }            return result ;
        }

        /// <summary>
        /// A span that shows the contract state next to the link.
        /// </summary>
        public virtual MVCViewSpan InitializeContractStateElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan result = new MVCViewSpan();
            result.Controller = this;
            result.Id = string.Format("spnContractState_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            // The state is used only when the node has a value and its State has a value.
            // Otherwise Text is null, so a missing state leaves the span without text instead of
            // failing on the cast.
            result.Text = 
            contractItemsItem.HasValue && ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).State.HasValue ? ((ProcurementContractBuyerDossierWidgetQueryResultSetModelGenerated)contractItemsItem.Value).State : null;
            // If Text is null, this type test is false, so no attribute is added for a row without
            // a state.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
            	var attributeValues = new List<dynamic>();
            	var formatWrapper = result.Text as StringFormatValueWrapper;
            	foreach(var expressionValue in formatWrapper.Values)
                {
                    attributeValues.Add(new { Name = String.Empty, Value = expressionValue.HasValue ? expressionValue.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }            return result ;
        }

        /// <summary>
        /// A fixed literal that closes the bracket opened by InitializeLeftWrapperElement. It
        /// carries a trailing space that separates the text from whatever follows.
        /// </summary>
        public virtual MVCViewLiteral InitializeRightWrapperElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLiteral result = new MVCViewLiteral();
            result.Controller = this;
            result.Id = string.Format("litRightWrapper_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            // The trailing space is part of the string itself, so trimming it would join this text
            // to the next element.
            result.Text = 
            
            new StringValueWrapper(") ");
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
            	var attributeValues = new List<dynamic>();
            	var formatWrapper = result.Text as StringFormatValueWrapper;
            	foreach(var expressionValue in formatWrapper.Values)
                {
                    attributeValues.Add(new { Name = String.Empty, Value = expressionValue.HasValue ? expressionValue.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }            return result ;
        }

        /// <summary>
        /// A second line of the contract row with two children: the " - " spacer first, then the
        /// element from InitializeContractItemAwardInfoSpacerCurrencyElement.
        /// </summary>
        public virtual MVCViewDiv InitializeContractItemAwardInfoElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv result = new MVCViewDiv();
            result.Controller = this;
            result.Id = string.Format("divContractItemAwardInfo_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The spacer comes first so that the dash appears before the second child's content.
            MVCViewLiteral spacerElement0 = InitializeSpacerElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(spacerElement0);

            // This element is built with the same five parameters and this div as its parent, like
            // every other child in the tree.
            MVCViewLiteral contractItemAwardInfoSpacerCurrencyElement0 = InitializeContractItemAwardInfoSpacerCurrencyElement(result, contractItemsItem, rowIdxContractItems, item, rowIdxWidgets);
            result.ChildElements.Add(contractItemAwardInfoSpacerCurrencyElement0);
            return result;
        }

        /// <summary>
        /// A literal " - " used as the separator inside the award info div.
        /// </summary>
        public virtual MVCViewLiteral InitializeSpacerElement(MVCViewElement parent, ProcurementContractBuyerDossierWidgetQueryResultSetModelValueNode contractItemsItem, int rowIdxContractItems, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLiteral result = new MVCViewLiteral();
            result.Controller = this;
            result.Id = string.Format("litSpacer_{0}_{1}"
                		, rowIdxWidgets, rowIdxContractItems);
            result.ParentElement = parent;
            // The dash has a space on each side, so no neighbouring element needs its own padding.
            result.Text = 
            
            new StringValueWrapper(" - ");
            // The same attribute step as above. It runs only when Text is a
            // StringFormatValueWrapper and otherwise leaves the attributes unchanged.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
            	var attributeValues = new List<dynamic>();
            	var formatWrapper = result.Text as StringFormatValueWrapper;
            	foreach(var expressionValue in formatWrapper.Values)
                {
                    attributeValues.Add(new { Name = String.Empty, Value = expressionValue.HasValue ? expressionValue.Value : String.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeValues);
            }            return result ;
        }
        #endregion
       
    }
}
