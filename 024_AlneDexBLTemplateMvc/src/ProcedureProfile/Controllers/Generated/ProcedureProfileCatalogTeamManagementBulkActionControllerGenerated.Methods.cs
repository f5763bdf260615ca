/*
 * Builds the two display spans for each row of a bulk-action result grid: one shows the row's
 * origin side, the other a translated Yes or No for its default flag. Each method creates a span
 * whose id ends in the row index, sets its text from the row's value node, and turns any format
 * arguments into a data attribute. When the field node is enabled, each method also stamps it with
 * an identifier named like the span. Both are called per row, so the row index is what keeps ids
 * unique across the grid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.Common;



namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
    
    {
         #region Methods
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListOriginColMatchingResultOriginSideElement(MVCViewElement originColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        		// Adds the origin-side screen code to the controller's included codes only if it
        		// is absent, so calling this for every row registers it once.
        		base.IncludedScreenCodes.AddIfNew("Marketplace.ProcedureProfile.ProcedureOriginSide");
        		MVCViewSpan viewElement;
        		{
	       			// The span's constructor argument joins the origin-side screen-code prefix
	       			// with the row's origin side value, which gives each row its own code.
	       			viewElement = new MVCViewSpan (string.Concat("Marketplace.ProcedureProfile.ProcedureOriginSide.", item.Value.OriginSide))
	       			{
	       			     Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide_{0}", rowIdxResultList),
	       			     ValueNode = () => {return item.Value.OriginSide;}, ParentElement = originColColumn
	       			};
        		}
        		
        		// Text stays null when the row has no value or its origin side is empty; otherwise
        		// the node itself is used as the text.
        		viewElement.Text = item.HasValue && item.Value.OriginSide.HasValue ? item.Value.OriginSide : null;
        		// For format wrappers, every argument becomes an object with an empty sentence id
        		// and its value, or an empty string when it has none. Two arguments "a" and an
        		// empty one serialize as
        		// [{sentenceId:"",defaultValue:"a"},{sentenceId:"",defaultValue:""}].
        		if(viewElement.Text is StringFormatValueWrapper)
        		{
        			var values = new List<object>();
        			var stringFormat = viewElement.Text as StringFormatValueWrapper;
        			foreach(var val in stringFormat.Values)
        			{
        				values.Add(new
        				{
        					sentenceId = string.Empty,
        					defaultValue = val.HasValue ? val.Value : string.Empty
        				});
        			}
        			viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        		}       		
        	    
        		// Only enabled nodes get an identifier. Its name equals the span id, so for row 3
        		// both end in "_3", which ties the node back to this row's element.
        		if(item.HasValue && item.Value.OriginSide != null && item.Value.OriginSide.IsEnabled)
                {
                	var spnOriginColIdentifier  = new MVCViewElementNodeIdentifier(item.Value.OriginSide);
                	spnOriginColIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdOriginCol_spnMatchingResultOriginSide_{0}", rowIdxResultList);
                	item.Value.OriginSide.NodeId = spnOriginColIdentifier;
    			}
            	
            	return viewElement;
        }
        
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDefaultColMatchingResultDefaultElement(MVCViewElement defaultColColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        		// Unlike the origin column, this span is built with a null argument and registers
        		// no screen code.
        		MVCViewSpan viewElement = new MVCViewSpan (null)
			       			{
			       			     Controller = this, Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList),
			       			     ValueNode = () => {return item.Value.Default;}, ParentElement = defaultColColumn
			       			};
        		
        		// A true flag picks the "Global.Actions.Yes" translation and false picks
        		// "Global.Actions.No", with literal "Yes" or "No" as defaults. A missing row or
        		// flag leaves the text null.
        		viewElement.Text = item.HasValue && item.Value.Default.HasValue ? item.Value.Default.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ProcessWorkflowTask, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ProcessWorkflowTask, DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No") } : null;
        		if(viewElement.Text is StringFormatValueWrapper)
        		{
        			var values = new List<object>();
        			var stringFormat = viewElement.Text as StringFormatValueWrapper;
        			foreach(var val in stringFormat.Values)
        			{
        				values.Add(new
        				{
        					sentenceId = string.Empty,
        					defaultValue = val.HasValue ? val.Value : string.Empty
        				});
        			}
        			viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        		}       		
        	    
        		// Same rule as the origin column: an enabled default node gets an identifier named
        		// after this row's span id.
        		if(item.HasValue && item.Value.Default != null && item.Value.Default.IsEnabled)
                {
                	var spnDefaultColIdentifier  = new MVCViewElementNodeIdentifier(item.Value.Default);
                	spnDefaultColIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDefaultCol_spnMatchingResultDefault_{0}", rowIdxResultList);
                	item.Value.Default.NodeId = spnDefaultColIdentifier;
    			}
            	
            	return viewElement;
        }
        #endregion
    }
}
