/*
 * Builds the view elements for the first row of a request table inside a buyer dossier work area,
 * with one request row per call. The spans show a request's unique identifier and state label
 * between bold parentheses, followed by a line break and a link that redirects to the request's
 * update action. A further cell holds a vertical content zone for request options. Every factory
 * receives the parent element, the current request node with its index, and the widget item with
 * its index. Text-bearing elements then share one step: when their text is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute.
 * InitializeTableRequestRow1Cell22Element builds its content zone by calling
 * InitializeTableRequestRow1Cell22ContentItem2Element and adds it as the cell's only child.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Resources;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Helpers = Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated: BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Produces the bold span holding the request's unique identifier; the text is left null
        /// when the row or the identifier is missing.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTableRequestRow1Cell1UniqueIdentifier2Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The id puts the widget index before the request index, so rowIdxWidgets = 3 and
            // rowIdxRequestList = 0 give
            // "tblTableRequest_trRow1_tdCell1_spnUniqueIdentifier2_3_0".
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell1_spnUniqueIdentifier2_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				CssClass = "Bold",
    				ParentElement = parent,
    			};
    			
    			// The && short-circuits, so the cast to the generated result-set model runs only
    			// after requestListItem.HasValue is true, and a missing UniqueIdentifier yields
    			// null text instead of an empty value.
    			element.Text = requestListItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).UniqueIdentifier.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).UniqueIdentifier : null;
    			
    			// Attributes are added only when the text is a StringFormatValueWrapper; any other
    			// text object or null skips the block and leaves the span without
    			// data-sentencevalues.
    			if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            	{
                	  var list = new List<object>();
                	  
                	  var textValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            		  foreach(var value in textValue.Values)
            		  {
            		     // Each format value becomes an object with an empty TestsList; a value
            		     // without HasValue becomes an empty string, so values (x, none) produce
            		     // [{TestsList:"", Value:x}, {TestsList:"", Value:""}] in the same order.
            		     list.Add(new { TestsList = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            		  }
            		  
            		  // The list is encoded by JsonHelper.SerializeToHtmlAttribute so it can sit
            		  // inside an HTML attribute value.
            		  element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            	  }

                	return element;
        }
        
        /// <summary>
        /// Produces the bold " (" span shown before the state label; it ignores the request node
        /// except for its index in the id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLeftParenthesis2GenElement(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // A single wrapper instance is shared by HelpText, Title and Text, so all three show
            // the same " (" string.
            var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" (");
            
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnLeftParenthesis2Gen@@") 
            	{
    				Controller = this,
    				Id = string.Format("spnLeftParenthesis2Gen_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				CssClass = "Bold",
    				ParentElement = parent,
    				HelpText = textWrapper,
    				Title = textWrapper,
    				Text = textWrapper,
    			};
    			
    			
    			// Same serialization step as the other spans, keyed only on the runtime type of
    			// Text.
    			if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            	{
                	  var list = new List<object>();
                	  
                	  var textValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            		  foreach(var value in textValue.Values)
            		  {
            		     list.Add(new { TestsList = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            		  }
            		  
            		  element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            	  }

                	return element;
        }
        
        /// <summary>
        /// Produces the bold state label span with the same null handling as the unique identifier:
        /// null text when the row has no value or StateLabel has no value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTableRequestRow1Cell1StateLabel2Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell1_spnStateLabel2_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				CssClass = "Bold",
    				ParentElement = parent,
    			};
    			
    			// Both conditions must hold before StateLabel is read; either failing makes Text
    			// null.
    			element.Text = requestListItem.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).StateLabel.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).StateLabel : null;
    			
    			if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            	{
                	  var list = new List<object>();
                	  
                	  var textValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            		  foreach(var value in textValue.Values)
            		  {
            		     list.Add(new { TestsList = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            		  }
            		  
            		  element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            	  }

                	return element;
        }
        
        /// <summary>
        /// Produces the closing bold ")" span that pairs with the " (" span around the state label.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTableRequestRow1Cell1RightParenthesis2Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell1_spnRightParenthesis2_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				CssClass = "Bold",
    				ParentElement = parent,
    			};
    			
    			// The text is a fixed wrapper that does not depend on the request row.
    			element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(")");
    			
    			if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            	{
                	  var list = new List<object>();
                	  
                	  var textValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            		  foreach(var value in textValue.Values)
            		  {
            		     list.Add(new { TestsList = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            		  }
            		  
            		  element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            	  }

                	return element;
        }
        
        
        /// <summary>
        /// Produces a line break that separates the identifier line from the view link; it has no
        /// text, so no attribute step is needed.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeTableRequestRow1Cell1br02Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell1_brkbr02_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				ParentElement = parent,
    			};
    			
    			return element;
        }
        
        
        
        /// <summary>
        /// Produces the link showing the request's Name. Name is read through requestListItem.Value
        /// with no HasValue check, so this method expects a row that holds a value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeTableRequestRow1Cell1ViewLink2Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell1_lnkViewLink2_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				ParentElement = parent,
    				Text = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).Name,
    				OpenInNewWindow = new DelegateValueWrapper<bool>(
	                                           () =>
	                                           {
		                                           // The link is configured never to open a new window.
		                                           return false;
	                                           }
                                           ),
    			};
    			
    			
    			// Same data-sentencevalues step as the spans, applied to the link's Name text.
    			if(element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            	{
                	  var list = new List<object>();
                	  
                	  var textValue = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            		  foreach(var value in textValue.Values)
            		  {
            		     list.Add(new { TestsList = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            		  }
            		  
            		  element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            	  }
    			
    			((CustomList<MVCViewElementTrigger>)element.OnClick).Add(
                new MVCViewElementRedirectToActionTrigger() 
                {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureRequestEdit",
                        ActionName = "Update",
                        Arguments = 
	          	        new MVCViewArgumentCollection(new[]
				        {
				            new MVCViewArgument()
				            {
				                // The redirect passes the row's UniqueIdentifier as
				                // docUniqueIdentifier, and passes Model.CurrentPageName and
				                // Model.CurrentUrl as prevCtxLbl and prevCtxUrl, so the update
				                // action receives both the document and the calling page.
				                Name = "docUniqueIdentifier",
				                Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelGenerated)(requestListItem.Value)).UniqueIdentifier
				            },
				            
				            new MVCViewArgument()
				            {
				                Name = "prevCtxLbl",
				                Value = Model.CurrentPageName
				            },
				            
				            new MVCViewArgument()
				            {
				                Name = "prevCtxUrl",
				                Value = Model.CurrentUrl
				            }
				     
				        })
	                }
                   );
                   // Runs after the OnClick trigger has been added; the key
                   // "ProcedureRequestEdit.Update" is built from the same controller and action
                   // names the trigger uses.
                   GetServiceActionConfiguration(new []{ "ProcedureRequestEdit.Update" }, element);
                	return element;
        }
        
        /// <summary>
        /// Produces the options cell for the row; its CSS classes come as one space-separated
        /// string.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeTableRequestRow1Cell22Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell22_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				CssClass = "SummaryWidgetOptionsContainer NoBreakLine",
    				ParentElement = parent,
    			};
    			
    			
    			
    			
    			// The collection must exist before the Add below, and the cast to CustomList is
    			// what exposes Add.
    			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

        		
                // Initialize child element and add to element's collection
                var childElement = InitializeTableRequestRow1Cell22ContentItem2Element(element, requestListItem, rowIdxRequestList, item, rowIdxWidgets);
                ((CustomList<MVCViewElement>)element.ChildElements).Add(childElement);

				// The cell returns with exactly one child, the content zone built for the same row
				// and widget indexes.
				return element;
        }
        
        
        /// <summary>
        /// Produces the vertical content zone that holds the request's options and binds it to the
        /// request node.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeTableRequestRow1Cell22ContentItem2Element(MVCViewElement parent, GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode requestListItem, int rowIdxRequestList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda that captures requestListItem, so the zone reads the node when
            // the delegate is invoked instead of storing a copy at construction.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone()
                {
    				Controller = this,
    				Id = string.Format("tblTableRequest_trRow1_tdCell22_ctzContentItem2_{0}_{1}", rowIdxWidgets, rowIdxRequestList),
    				Mode = ContentZoneModeEnum.Vertical,
    				ValueNode = ()=>requestListItem,
    				ParentElement = parent,
    			};
    			
    			// Options are added before the node identifier is set, so AddRequestOptions sees
    			// the zone without a NodeId assigned in this method.
    			AddRequestOptions(element);
    			
    			// ReferenceEquals tests for null without calling any overloaded equality operator;
    			// null or disabled nodes skip the block and keep whatever NodeId they already had.
    			if(!ReferenceEquals(requestListItem, null) && requestListItem.IsEnabled)
                	{
                    	var nodeIdentifier = new MVCViewElementNodeIdentifier(requestListItem);
                        	
                    	// The identifier name repeats the zone's id format, so indexes 3 and 0
                    	// name it "tblTableRequest_trRow1_tdCell22_ctzContentItem2_3_0", the same
                    	// as the zone's Id.
                    	nodeIdentifier.Name = string.Format("tblTableRequest_trRow1_tdCell22_ctzContentItem2_{0}_{1}", rowIdxWidgets, rowIdxRequestList);
                        	
                    	// Assigning NodeId changes the shared request node itself, not a copy
                    	// local to the zone.
                    	requestListItem.NodeId = nodeIdentifier;
                  }

				return element;
        }
        
        
        
    }
}
