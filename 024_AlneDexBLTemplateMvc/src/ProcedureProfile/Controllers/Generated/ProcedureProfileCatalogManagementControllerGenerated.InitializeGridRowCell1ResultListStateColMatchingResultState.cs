/*
 * Builds the per-row controls for four cells of the result-list grid on the procedure profile
 * catalog management screen: a state label, a start button, and edit and detail links. Every
 * method takes the column element, the row's value node and the row index, then creates the
 * element, parents it to that column and returns it. The Id of every element ends with the row
 * index, so row 3's start button gets an Id ending in "_btnStart_3" and rows do not collide.
 * Labels held in a StringFormatValueWrapper get their values serialized into a data-sentencevalues
 * attribute. The button and links are tied to a controller action, and
 * GetServiceActionConfiguration is called with that action's name.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
    
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    
    public abstract partial class ProcedureProfileCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementModel>
    {
        /// <summary>
        /// Creates the span that shows the row's catalog state. Its resource key is built from the
        /// state value, and a node identifier is attached to the state when it is enabled.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the state screen code once, because this runs for every row and AddIfNew
            // skips repeats.
            IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureProfileCatalogState");
            // The key is the state screen code followed by the string form of the row's state.
            // This reads item.Value.State before any HasValue check further down.
            MVCViewSpan viewElement = new MVCViewSpan( "Marketplace.ProcedureProfile.ProcedureProfileCatalogState." + item.Value.State);
            viewElement.Controller = this;
            viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + rowIdxResultList;
            // A delegate rather than a copied value, so the state is read again whenever the node
            // is evaluated.
            viewElement.ValueNode = () =>
            {
                return item.Value.State;
            };
            viewElement.ParentElement = stateColColumn;
            {    
                // Text becomes null when the row has no value or its state has no value; otherwise
                // it holds the state itself.
                viewElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;	    
               // Only format wrappers carry a Values list. Plain text needs no sentence attribute.
               if (viewElement.Text is StringFormatValueWrapper) 
               {
                    var sentenceValues = new List<object>();
                    var originalStringWrapper = viewElement.Text as StringFormatValueWrapper;
                    foreach (var strValueWrapper in originalStringWrapper.Values) 
                    {
					    // Every entry has an empty Key. A missing value is sent as an empty
					    // string, so the list keeps one entry per format value.
					    sentenceValues.Add(new { Key = string.Empty, Value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty });  
                    }
				    viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			   }
            }           
            // The identifier is attached only when the row and its state exist and the state is
            // enabled. Disabled or missing states are left untouched.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                // The node name is the same string as the span's Id, so the state node and the
                // rendered span share one identifier per row.
                nodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_" + rowIdxResultList;
                item.Value.State.NodeId = nodeId;
            }
            
            return viewElement;
        }
        /// <summary>
        /// Creates the per-row button that starts a new procedure profile from this catalog. It is
        /// shown only for catalogs in Draft or Published state.
        /// </summary>
        public virtual MVCViewButton InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStartStartElement(MVCViewElement startColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper serves as help text, title and label, so changing it changes all
            // three.
            var tooltipWrapper = new StringValueWrapper("Start New");
            MVCViewButton viewElement = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStart_btnStart@");
            viewElement.Controller = this;
            viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStart_btnStart_" + rowIdxResultList;
            // The delegate is evaluated when visibility is queried. It dereferences
            // item.Value.State.Value and compares it against the two allowed states.
            viewElement.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.State.Value == ProcedureProfileCatalogStateDataContract.Draft || item.Value.State.Value == ProcedureProfileCatalogStateDataContract.Published);
            viewElement.ParentElement = startColumn;
            viewElement.HelpText = tooltipWrapper;
            viewElement.Title = tooltipWrapper;
            viewElement.Text = tooltipWrapper;            
            // The label here is a StringValueWrapper, so this block runs only if Text is later
            // replaced by a format wrapper.
            if (viewElement.Text is StringFormatValueWrapper) 
            {
                var sentenceValues = new List<object>();
                var originalStringWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var strValueWrapper in originalStringWrapper.Values) 
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty });  
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click sends an ajax GET to StartNewProcedureProfile with the form blocked while
            // the call runs. It passes the row's UniqueName as uniqueName and its CatalogVersion
            // as catalogVersion.
            viewElement.OnClick.Add(new MVCViewElementCallActionTrigger
              {
                  AreaName = AREA_NAME,
                  ControllerName = "ProcedureProfileCatalogManagement",
                  ActionName = "StartNewProcedureProfile",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Get,
                  Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument(){ Name = "uniqueName", Value = item.Value.UniqueName}, new MVCViewArgument(){ Name = "catalogVersion", Value = item.Value.CatalogVersion} })                  

             });

            // Applies the configuration stored for this service action to the button.
            GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogManagement.StartNewProcedureProfile" }, viewElement);
		    	                    

            return viewElement;
        }
        /// <summary>
        /// Creates the per-row link that opens this catalog version in the edit screen's Update
        /// action.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var tooltipWrapper = new StringValueWrapper("Edit");
            MVCViewLink viewElement = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            viewElement.Controller = this;
            viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_" + rowIdxResultList;
            viewElement.ParentElement = editColColumn;
            viewElement.HelpText = tooltipWrapper;
            viewElement.Title = tooltipWrapper;
            viewElement.Text = tooltipWrapper;            
            // The delegate returns false, so the link opens in the current window.
            viewElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);             
            if (viewElement.Text is StringFormatValueWrapper) 
            {
                var sentenceValues = new List<object>();
                var originalStringWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var strValueWrapper in originalStringWrapper.Values) 
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty });  
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {    
	// The URL carries the current page name and URL as prevCtxLbl and prevCtxUrl. The row's unique
	// name is sent as catalogName, not as uniqueName as the start button does, together with its
	// catalogVersion.
	viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogEdit", "Update", new MVCViewArgumentCollection(new[] { new MVCViewArgument(){ Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument(){ Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument(){ Name = "catalogName", Value = item.Value.UniqueName}, new MVCViewArgument(){ Name = "catalogVersion", Value = item.Value.CatalogVersion} })));
	// Applies the Update action's service configuration to the link after its Href is set.
	GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEdit.Update" }, viewElement);

		    	                    

            return viewElement;
            }
        }
        /// <summary>
        /// Creates the per-row link to the read-only view of this catalog version. Apart from the
        /// label, it differs from the edit link only in the target action, View instead of Update.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var tooltipWrapper = new StringValueWrapper("Detail");
            MVCViewLink viewElement = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@");
            viewElement.Controller = this;
            viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_" + rowIdxResultList;
            viewElement.ParentElement = detailColColumn;
            viewElement.HelpText = tooltipWrapper;
            viewElement.Title = tooltipWrapper;
            viewElement.Text = tooltipWrapper;            
            viewElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);             
            if (viewElement.Text is StringFormatValueWrapper) 
            {
                var sentenceValues = new List<object>();
                var originalStringWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (var strValueWrapper in originalStringWrapper.Values) 
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = strValueWrapper.HasValue ? strValueWrapper.Value : string.Empty });  
                }
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        {    
        	// Builds the same arguments as the edit link: the current page name and URL, then
        	// catalogName and catalogVersion from the row.
        	viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureProfileCatalogEdit", "View", new MVCViewArgumentCollection(new[] { new MVCViewArgument(){ Name = "prevCtxLbl", Value = this.Model.CurrentPageName}, new MVCViewArgument(){ Name = "prevCtxUrl", Value = this.Model.CurrentUrl}, new MVCViewArgument(){ Name = "catalogName", Value = item.Value.UniqueName}, new MVCViewArgument(){ Name = "catalogVersion", Value = item.Value.CatalogVersion} })));
        	// Applies the View action's service configuration to this link.
        	GetServiceActionConfiguration(new[] { "ProcedureProfileCatalogEdit.View" }, viewElement);
		    	                    

            return viewElement;
        }
        }
    }
}
