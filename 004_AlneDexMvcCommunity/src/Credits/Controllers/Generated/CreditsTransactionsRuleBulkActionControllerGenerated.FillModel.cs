	/*
	 * Copies the result of the init service call into the bulk-action model and writes the model's
	 * chosen init action into the outgoing init request. FillModel goes through the response field
	 * by field. It copies or transforms a field only when the response carries data for it: a
	 * non-empty list, a non-null object, or a nullable that has a value. After each copy it points
	 * that property's OriginalValue at the same Value. When all fields are done it calls the
	 * OnAfterFillModel hook. FillInitModelRequestMessage only sets ControllerInitActionName, and
	 * both methods are virtual so derived controllers can change them.
	 */
	using System;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using GlobalStoreLocal = Fenlalio.ReferenceData.MvcBase;
	using Fenlalio.ReferenceData.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	
	
	// Business Services
	using AlneDex.Services.Community.Contracts.Credits;
	
	
	// Mvc namespaces
	using AlneDex.Mvc.Community.Credits.Models;
	
	
	
	
	namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
	{
	    // This is definition of abstract CreditsTransactionsRuleBulkActionControllerGenerated.
	    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
	    {
	
			
	
	
	        /// <summary>
	        /// Any model field whose response field is absent or empty keeps whatever value the
	        /// model already held.
	        /// </summary>
	        protected virtual void FillModel(InitCreditsTransactionsRuleBulkActionModelResponseMessage resp)
	        {
	            if (resp.MatchingResults != null && resp.MatchingResults.Count > 0)
	            {
	                // The adapter receives the current model value along with the response list,
	                // and its result replaces Value.
	                this.Model.MatchingResults.Value = CreditsModelsAdapter.Transform(this.Model.MatchingResults.Value, resp.MatchingResults);
	                this.Model.MatchingResults.OriginalValue = this.Model.MatchingResults.Value;
	            }
			
			
				// An empty or null selection leaves the existing selection as it is rather than
				// clearing it; only a non-empty list replaces it with a fresh tree.
				if (resp.SelectedMatchingResults != null && resp.SelectedMatchingResults.Count > 0)
				{
					this.Model.SelectedMatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
					// OriginalValue is pointed at the new node before the loop adds the selected
					// ids to it.
					this.Model.SelectedMatchingResults.OriginalValue = this.Model.SelectedMatchingResults.Value;
	                // Each Int64 id becomes one child node, in response order, and repeated ids
	                // are added as separate nodes.
	                foreach (global::System.Int64 listItem in resp.SelectedMatchingResults.Items)
	                {
	                    this.Model.SelectedMatchingResults.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(listItem));
	                }
				}
	            
	            // Unlike the lists, SearchCriteria is only checked for null, so an empty criteria
	            // object still overwrites the model's criteria.
	            if (resp.SearchCriteria != null)
	            {
	                this.Model.SearchCriteria.Value = CreditsModelsAdapter.Transform(this.Model.SearchCriteria.Value, resp.SearchCriteria);                
	                this.Model.SearchCriteria.OriginalValue = this.Model.SearchCriteria.Value;
	            }
			
	            // Pack types and rule types go through CommonModelsAdapter instead of
	            // CreditsModelsAdapter.
	            if (resp.CreditPackTypes != null && resp.CreditPackTypes.Count > 0)
	            {
	                this.Model.CreditPackTypes.Value = CommonModelsAdapter.Transform(this.Model.CreditPackTypes.Value, resp.CreditPackTypes);
	                this.Model.CreditPackTypes.OriginalValue = this.Model.CreditPackTypes.Value;
	            }
			
	            if (resp.CreditTransactionsRuleTypes != null && resp.CreditTransactionsRuleTypes.Count > 0)
	            {
	                this.Model.CreditTransactionsRuleTypes.Value = CommonModelsAdapter.Transform(this.Model.CreditTransactionsRuleTypes.Value, resp.CreditTransactionsRuleTypes);
	                this.Model.CreditTransactionsRuleTypes.OriginalValue = this.Model.CreditTransactionsRuleTypes.Value;
	            }
			
	            // Each nullable field is handled on its own: if StartIndex is null but PageNumber
	            // is 2, only PageNumber changes.
	            if(resp.DisplayAdvancedParameters.HasValue)
	            {
	                this.Model.DisplayAdvancedParameters.Value = resp.DisplayAdvancedParameters;
	                this.Model.DisplayAdvancedParameters.OriginalValue = this.Model.DisplayAdvancedParameters.Value;
	            }
	            
	            if (resp.StartIndex.HasValue)
	            {
	                this.Model.StartIndex.Value = resp.StartIndex;
	                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
	            }
	
	            if (resp.EndIndex.HasValue)
	            {
	                this.Model.EndIndex.Value = resp.EndIndex;
	                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
	            }
	
	            if (resp.PageNumber.HasValue)
	            {
	                this.Model.PageNumber.Value = resp.PageNumber;
	                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
	            }
	            
	            // The hook runs after every field has been handled, whichever of them were
	            // actually filled.
	            this.OnAfterFillModel();
	        }
	
	
	        protected virtual void FillInitModelRequestMessage(InitCreditsTransactionsRuleBulkActionModelRequestMessage req)
	        {
	            // These are separate checks; an InitAction other than the three listed leaves
	            // ControllerInitActionName as the request already had it.
	            if (this.Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Activate)
	            {
	                // The value sent is the enum member's name from ToString, for example
	                // "Activate".
	                req.ControllerInitActionName = CreditsTransactionsRuleBulkActionInitActionEnum.Activate.ToString();
	            }
	
	            if (this.Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Deactivate)
	            {
	                req.ControllerInitActionName = CreditsTransactionsRuleBulkActionInitActionEnum.Deactivate.ToString();
	            }
	
	            if (this.Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Delete)
	            {
	                req.ControllerInitActionName = CreditsTransactionsRuleBulkActionInitActionEnum.Delete.ToString();
	            }
	        }
	    }
	}
