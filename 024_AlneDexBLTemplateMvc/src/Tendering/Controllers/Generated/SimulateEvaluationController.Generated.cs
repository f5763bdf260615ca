/*
 * Base controller logic for simulating a reply evaluation: it builds the init request from the
 * model's InitAction, copies the service's init response into the model, and supplies helpers for
 * the toolbar, the evaluation-item select and the basic-info tree partial. FillModel writes each
 * property's Value and OriginalValue together and then calls the OnAfterFillModel hook. The
 * request builder reads simulate-specific identifier fields held by the class.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configurators;

using Fenlalio.Translator.Services.Contracts.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts.Entities;



//**************************  CONTROLLER PARTIAL CLASS FILE GENERATED  ****************************//
//**************************  FILE NOT TO BE MODIFIED BY HAND. *************************************//
//**************************  FILE CAN BE REGENERATED AND OVERWRITTEN AT ANY TIME! *****************//

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region SimulateEvaluationController class
    /// <summary>
    /// Summary description for SimulateEvaluationControllerGenerated.
    /// </summary>
    public  abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel>
    {
        #region Methods



        /// <summary>
        /// Only properties the response actually carries are written; a null reference, a false
        /// HasValue or an empty collection leaves the model's current value in place.
        /// </summary>
        protected virtual void FillModel( AlneDex.BLTemplate.Services.Contracts.Tendering.InitSimulateEvaluationModelResponseMessage resp)
		{
		
			if(resp.ReplyEvaluation != null) 
			{
				// The adapter receives the model's existing value as well as the response item,
				// and its result replaces the model value.
				Model.ReplyEvaluation.Value = TenderingSupportModelsAdapter.Transform(Model.ReplyEvaluation.Value, resp.ReplyEvaluation);
				// OriginalValue is set to the value just assigned, so after filling, Value and
				// OriginalValue start out equal.
				Model.ReplyEvaluation.OriginalValue = Model.ReplyEvaluation.Value;

            
			}	
		
			// The Count check means an empty list from the service does not clear lots already in
			// the model.
			if(resp.AllLots != null && resp.AllLots.Count > 0) 
			{
				Model.AllLots.Value = TenderingModelsAdapter.Transform(Model.AllLots.Value, resp.AllLots);
				Model.AllLots.OriginalValue = Model.AllLots.Value;

            
			}	
		
			if(resp.ErrorMessage != null) 
			{
				// Plain text, so it is assigned directly with no adapter conversion.
				Model.ErrorMessage.Value = resp.ErrorMessage;
				Model.ErrorMessage.OriginalValue = Model.ErrorMessage.Value;

            
			}	
		
			if(resp.SelectedReplyEvaluation != null) 
			{
				Model.SelectedReplyEvaluation.Value = TenderingSupportModelsAdapter.Transform(Model.SelectedReplyEvaluation.Value, resp.SelectedReplyEvaluation);
				Model.SelectedReplyEvaluation.OriginalValue = Model.SelectedReplyEvaluation.Value;

            
			}	
		
			// HasValue rather than a truth test, so an explicit false from the service is still
			// applied; only a missing flag is skipped.
			if(resp.ShowGraphs.HasValue) 
			{
				Model.ShowGraphs.Value = resp.ShowGraphs;
				Model.ShowGraphs.OriginalValue = Model.ShowGraphs.Value;

            
			}	
		
			if(resp.ShowGraphsPopup.HasValue) 
			{
				Model.ShowGraphsPopup.Value = resp.ShowGraphsPopup;
				Model.ShowGraphsPopup.OriginalValue = Model.ShowGraphsPopup.Value;

            
			}	
		
			if(resp.ShowTieBreakingRules.HasValue) 
			{
				Model.ShowTieBreakingRules.Value = resp.ShowTieBreakingRules;
				Model.ShowTieBreakingRules.OriginalValue = Model.ShowTieBreakingRules.Value;

            
			}	
		
			if(resp.TieBreakingRules != null && resp.TieBreakingRules.Count > 0) 
			{
				Model.TieBreakingRules.Value = TenderingSupportModelsAdapter.Transform(Model.TieBreakingRules.Value, resp.TieBreakingRules);
				Model.TieBreakingRules.OriginalValue = Model.TieBreakingRules.Value;

            
			}	
		
			if(resp.EvaluationConfigItems != null && resp.EvaluationConfigItems.Count > 0) 
			{
				Model.EvaluationConfigItems.Value = TenderingModelsAdapter.Transform(Model.EvaluationConfigItems.Value, resp.EvaluationConfigItems);
				Model.EvaluationConfigItems.OriginalValue = Model.EvaluationConfigItems.Value;

            
			}
			// Runs after every assignment, even when the response filled nothing.
			OnAfterFillModel();

            
        }

		/// <summary>
		/// The two checks are independent; an InitAction other than Simulate or SimulateNegotiation
		/// leaves the request unchanged.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitSimulateEvaluationModelRequestMessage req)
		{
			if(Model.InitAction == SimulateEvaluationInitActionEnum.Simulate)
			{
				// Simulate sends a reply identifier, whereas SimulateNegotiation sends a
				// negotiation reply identifier instead; both send the evaluation config item id.
				req.ReplyUniqueIdentifier = _simulateReplyUniqueIdentifier;
				req.EvaluationConfigItemId = _simulateEvaluationConfigItemId;
				// The action name is the enum member's text, for example "Simulate".
				req.ControllerInitActionName = SimulateEvaluationInitActionEnum.Simulate.ToString();
            
			}
			if(Model.InitAction == SimulateEvaluationInitActionEnum.SimulateNegotiation)
			{
				req.NegotiationReplyUniqueIdentifier = _simulateNegotiationNegotiationReplyUniqueIdentifier;
				req.EvaluationConfigItemId = _simulateNegotiationEvaluationConfigItemId;
				req.ControllerInitActionName = SimulateEvaluationInitActionEnum.SimulateNegotiation.ToString();
            
			}
		}

	#endregion

    #region Other methods

		#region Webix support methods
		#region Toolbar support methods
		#region Toolbar Tendering
		/// <summary>
		/// Each member carries a literal string value and a resource lookup given as a resource
		/// group and a key, for example "Tendering" and "Recalculate".
		/// </summary>
		protected enum ToolbarEnum
		{
			[StringValue("Recalculate")]
			[StringValueRes("Tendering", "Recalculate")]
			Recalculate,
			[StringValue("ClosePopUp")]
			[StringValueRes("BLTemplate", "ClosePopUp")]
			ClosePopUp,
			
		}
		#endregion //Toolbar Tendering
		
		private ToolbarEnum? GetToolbarSelectedItemValue()
		{
			return GetToolbarSelectedItem();
		}
		 #endregion //Toolbar support methods
		
		#region MVCViewSelect support methods
		/// <summary>
		/// folderName is ignored; the display name is just the label wrapped as a string value.
		/// </summary>
		private static IValueWrapper<string> GetNameViewSelectEvaluationItem(string folderName, string folderLabel)
		{
		return new StringValueWrapper(folderLabel);
		}
		#region GetValueViewSelectEvaluationItem
		private INode GetValueViewSelectEvaluationItem()
		{
				// Returns the reply evaluation's config item id node itself as the select's
				// current value.
				return Model.ReplyEvaluation.Value.EvaluationConfigItemId;
		}
		#endregion //GetValueViewSelectEvaluationItem
		#region GetViewOptionViewSelectEvaluationItem
		private MVCViewOption GetViewOptionViewSelectEvaluationItem(EvaluationConfigItemModelValueNode item)
		{

			// Selected is true only when the reply evaluation has a config item id equal to this
			// item's id; for example, an id of 5 selects the item with id 5, and a null id selects
			// no option.
			return new MVCViewOption(null)
			{
				Text = item.Value.Name,
				Value = item.Value.Id,
				Selected = Model.ReplyEvaluation.Value.EvaluationConfigItemId.HasValue && Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value.Equals(item.Value.Id.Value),

			};
		}
		#endregion
		
		private MVCViewElement GetViewSelectEvaluationItem()
		{
			// Returns the select element stored in the field rather than building a new one on
			// each call.
			return _selSelectEvaluationItem;
		}
		#endregion //MVCViewSelect support methods
		#region MVCViewTreeNodePartial support methods
		/// <summary>
		/// Like the select helper, this ignores folderName and wraps folderLabel.
		/// </summary>
		private static IValueWrapper<string> GetNameViewTreeNodePartialBasicInfo(string folderName, string folderLabel)
		{
		return new StringValueWrapper(folderLabel);
		}
		#endregion //MVCViewTreeNodePartial support methods
		#endregion //Webix support methods
    #endregion //Other methods
    }
    #endregion
}
