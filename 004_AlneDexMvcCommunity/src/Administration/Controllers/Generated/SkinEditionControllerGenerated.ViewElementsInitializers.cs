/*
 * Builds the view elements for a skin editing page: a market lookup and a repeated list of the
 * skin's markets. The lookup has a text box bound to the selected market's name and a button that
 * opens a market search page in a modal dialog, whose callback URL targets this controller's
 * SelectMarket action. The repeater turns each entry of Model.SkinMarkets into a row holding a
 * label div and a row div with a market name span and a delete element. Singleton elements are
 * built once and kept in fields, and each reads its parent from a field, so the lookup and
 * container fields must already be set for the link to exist. Enabled model nodes get a node
 * identifier named after their element, which ties model data to the rendered element.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Primitives;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinder;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models.Generated;


/* Warning: This code was auto-generated.
            Do not add code to this file as the functions are highly coupled and
            any changes made to this file will most likely be lost if the
             SkinEditionControllerGenerated class has to be updated for any reason. */


//
//  SkinEdition Controller Generated Partial Class
//
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region ControllerGenerated

    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {

        #region View Elements Initializers

        /// <summary>
        /// Creates the lookup's text box on the first call and sets up the market name node's
        /// identifier.
        /// </summary>
        public virtual void InitializeSkinMarket_FieldTextElement()
        {
            // The null check makes repeated calls keep the first text box, including the values it
            // captured then.
            if (_txtSkinMarket_FieldText == null)
            {           
                // One wrapper instance is shared by HelpText and Title.
                var emptyString = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model each time it runs, while Value is a
                // snapshot of the market name taken here.
                _txtSkinMarket_FieldText = new MVCViewTextBox("Community.Administration.SkinEdition.txtSkinMarket_FieldText")
                {
                    Controller = this,
                    Id = "txtSkinMarket_FieldText",
                    Name = "txtSkinMarket_FieldText",
                    ValueNode = () => Model.Market.Value.Name,
                    ParentElement = _lkpSkinMarket_Field,
                    HelpText = emptyString,
                    Title = emptyString,
                    Value = (Model.Market).Value.Name,
                    MaxLength = 100,
                };
                
                // The identifier is set only when the market has a value and its name node exists
                // and is enabled; otherwise the name node is left unchanged.
                if (Model.Market.HasValue && Model.Market.Value.Name != null && Model.Market.Value.Name.IsEnabled)
                {                    
                    // The identifier's Name equals the text box Id, so the model name node points
                    // back to this element.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Market.Value.Name);
                    nodeId.Name = "txtSkinMarket_FieldText";
                    Model.Market.Value.Name.NodeId = nodeId;
                    
                }
            }
        }

        /// <summary>
        /// Creates the lookup button on the first call and wires its click to the market search
        /// dialog.
        /// </summary>
        public virtual void InitializeSkinMarket_FieldButtonElement()
        {
            if (_btnSkinMarket_FieldButton == null)
            {                
                _btnSkinMarket_FieldButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnSkinMarket_FieldButton",
                    ParentElement = _lkpSkinMarket_Field
                };
                
                // When the button text is a format wrapper, each format value becomes an entry
                // with an empty Id, and values without HasValue become string.Empty. For example,
                // values "A" and one with no value give [{Id:"",Value:"A"},{Id:"",Value:""}],
                // serialized into the data-sentencevalues attribute.
                if (_btnSkinMarket_FieldButton.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueAsSentence = _btnSkinMarket_FieldButton.Text as StringFormatValueWrapper;
                    foreach (var value in valueAsSentence.Values)
                    {                         
                        sentenceValues.Add(new { Id = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });                    
                    }
                    _btnSkinMarket_FieldButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }  
                
                // The dialog opens the MarketSearchView controller's Single action in this area at
                // 800 by 600 and passes the model key as parentModelKey. Esc and modal closing are
                // turned off. The callback URL is built from the same model key and points at
                // SkinEdition/SelectMarket.
                _btnSkinMarket_FieldButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "MarketsLookUp",
                    DialogHeight = 600,
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "MarketSearchView",
                    ActionName = "Single",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "parentModelKey", Value = Model.ModelKey}),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SkinEdition", "SelectMarket", false),
                });
                // The key "MarketSearchView.Single" is the dialog's controller and action joined
                // by a dot.
                GetServiceActionConfiguration(new string[] { "MarketSearchView.Single" },_btnSkinMarket_FieldButton);
            }
        }

        /// <summary>
        /// Builds a new span on every call with nothing cached. Its Id ends with the row index, so
        /// row 3 gives "spnMarketName_3". Text is null unless both the item and its Name have
        /// values, and no node identifier is set here.
        /// </summary>
        public virtual MVCViewSpan InitializeMarketNameElement(MVCViewElement parent, MarketModelValueNode item, Int32 rowIdxMarketLookupId)
        {                                            
            var spnMarketName = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnMarketName_{0}", rowIdxMarketLookupId),
                ParentElement = parent,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null
            };            
            
            
            // This follows the same sentence-values rule as the button: one empty-Id entry per
            // format value, serialized to data-sentencevalues.
            if (spnMarketName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var valueAsSentence = spnMarketName.Text as StringFormatValueWrapper;
                foreach (var value in valueAsSentence.Values)
                {                         
                    sentenceValues.Add(new { Id = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });                    
                }
                spnMarketName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }     
            
            return spnMarketName;
        }
        /// <summary>
        /// Creates the markets repeater on the first call, with a per-row element factory bound to
        /// Model.SkinMarkets.
        /// </summary>
        public virtual void InitializeSkinMarketsRepeaterElement()
        {                                               
            if (_rptSkinMarketsRepeater == null)
            {
                
                _rptSkinMarketsRepeater = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = "rptSkinMarketsRepeater",
                    ValueNode = () => Model.SkinMarkets,
                    ParentElement = _divSkinMarket_Container,
                };
                
                // The factory gets a row index and an item. It builds a repeater element with a
                // single item, then adds the label div and then the conditional row div, both
                // under that item.
                var repeaterElementCreator = new MVCViewRepeaterElementCreator<KeyValuePairModelValueNode>((rowIdxSkinMarketsRepeater, item) =>
                {
                    var repeaterElement = new MVCViewRepeaterElement(_rptSkinMarketsRepeater, rowIdxSkinMarketsRepeater)
                    {
                        Controller = this
                    };
                    var repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement);
                    repeaterElementItem.ParentElement = repeaterElement;
                    repeaterElement.Items.Add(repeaterElementItem);
                    
                    // Div
                    
                    // Div Element
                    /* HTML
                    <div id="divSkinMarketsRepeater_Div_{count}" class="Bold Label Width30 AlignRight MarginLeft5 FloatLeft"></div>
                    */

                    
                    var divSkinMarketsRepeater_Div = InitializeSkinMarketsRepeater_DivElement(repeaterElementItem, item, rowIdxSkinMarketsRepeater);                    
                    repeaterElementItem.Elements.Add(divSkinMarketsRepeater_Div);
                        
                    var divSkinMarketsRepeaterConditionalElementsRow = InitializeSkinMarketsRepeaterConditionalElementsRowElement(repeaterElementItem, item, rowIdxSkinMarketsRepeater);                    
                    repeaterElementItem.Elements.Add(divSkinMarketsRepeaterConditionalElementsRow);
                    return repeaterElement;                    
                });
                var rowsElementCreator = repeaterElementCreator;
                // The rows creator receives the Model.SkinMarkets instance present at this call
                // together with the per-row factory.
                _rptSkinMarketsRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.SkinMarkets, rowsElementCreator);
                
                // This registers the collection's node identifier under the repeater Id, but only
                // when the collection exists and is enabled.
                if (Model.SkinMarkets != null && Model.SkinMarkets.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SkinMarkets);
                    nodeId.Name = "rptSkinMarketsRepeater";
                    Model.SkinMarkets.NodeId = nodeId;                           
                }                
            }            
        }

        /// <summary>
        /// Only the row index varies between rows: row 0 gets Id "divSkinMarketsRepeater_Div_0",
        /// and every row uses the same CSS classes.
        /// </summary>
        public virtual MVCViewDiv InitializeSkinMarketsRepeater_DivElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxSkinMarketsRepeater)
        {
            var divSkinMarketsRepeater_Div = new MVCViewDiv()
            {
                Controller = this,
                Id = String.Format("divSkinMarketsRepeater_Div_{0}", rowIdxSkinMarketsRepeater),
                CssClass = "Bold Label Width30 AlignRight MarginLeft5 FloatLeft",
                ParentElement = parent
            };             
            
            return divSkinMarketsRepeater_Div;
        }

        /// <summary>
        /// Creates the row div with a new child collection, then adds the market name span followed
        /// by the delete element. Rendering follows that order.
        /// </summary>
        public virtual MVCViewDiv InitializeSkinMarketsRepeaterConditionalElementsRowElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxSkinMarketsRepeater)
        {
            var divSkinMarketsRepeaterConditionalElementsRow = new MVCViewDiv()
            {
                Controller = this,
                Id = String.Format("divSkinMarketsRepeaterConditionalElementsRow_{0}", rowIdxSkinMarketsRepeater),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            }; 
            var skinMarketsRepeaterConditionalElements_MarketName = InitializeSkinMarketsRepeaterConditionalElementsMarketNameElement(divSkinMarketsRepeaterConditionalElementsRow, item, rowIdxSkinMarketsRepeater);          
            
            divSkinMarketsRepeaterConditionalElementsRow.ChildElements.Add(skinMarketsRepeaterConditionalElements_MarketName);
            var SkinMarketsRepeaterConditionalElements_MarketName_DeleteImgButton = InitializeSkinMarketsRepeaterConditionalElementsMarketNameDeleteElement(divSkinMarketsRepeaterConditionalElementsRow, item, rowIdxSkinMarketsRepeater);          
            
            divSkinMarketsRepeaterConditionalElementsRow.ChildElements.Add(SkinMarketsRepeaterConditionalElements_MarketName_DeleteImgButton);
            
            return divSkinMarketsRepeaterConditionalElementsRow;
        }

        /// <summary>
        /// The ValueNode lambda captures this row's item, so it reads that item's value whenever it
        /// runs. Text is null unless both the item and its inner value have values.
        /// </summary>
        public virtual MVCViewSpan InitializeSkinMarketsRepeaterConditionalElementsMarketNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxSkinMarketsRepeater)
        {              
            var spnSkinMarketsRepeaterConditionalElementsMarketName = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnSkinMarketsRepeaterConditionalElementsMarketName_{0}", rowIdxSkinMarketsRepeater),
                ValueNode = () => item.Value.Value,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null,
                ParentElement = parent
            };
            
            if (spnSkinMarketsRepeaterConditionalElementsMarketName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var valueAsSentence = spnSkinMarketsRepeaterConditionalElementsMarketName.Text as StringFormatValueWrapper;
                foreach (var value in valueAsSentence.Values)
                {                         
                    sentenceValues.Add(new { Id = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });                    
                }
                spnSkinMarketsRepeaterConditionalElementsMarketName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }              
            
            // The node identifier name includes the row index, so each row's value node maps to
            // its own span. For example, row 2 is named
            // "spnSkinMarketsRepeaterConditionalElementsMarketName_2".
            if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Value);
                nodeId.Name = String.Format("spnSkinMarketsRepeaterConditionalElementsMarketName_{0}", rowIdxSkinMarketsRepeater);
                item.Value.Value.NodeId = nodeId;                           
            }
            
            return spnSkinMarketsRepeaterConditionalElementsMarketName;
        }
    
        #endregion
     }
     #endregion
}
