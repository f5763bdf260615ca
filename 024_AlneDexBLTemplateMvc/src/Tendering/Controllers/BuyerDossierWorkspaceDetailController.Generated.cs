using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateClarificationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            // This forwards to the public virtual method, which lets the rule be called outside
            // the filter pipeline and overridden in the derived attribute.
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        /// <summary>
        /// This is virtual so the empty derived attribute below can replace or extend the rule
        /// without touching this class. Any override must keep returning true only when the action
        /// is allowed.
        /// </summary>
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller cast throws InvalidCastException if this attribute is placed on any
            // controller other than BuyerDossierWorkspaceDetailController. The check also relies
            // on the controller's Model already being filled when authorization runs, because a
            // null Model throws here.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // The flag is read through two Value steps: the node's value, then the bool? inside
            // it. The second step throws InvalidOperationException when the flag is null, so an
            // unset flag raises an exception instead of returning false. Only an explicit true
            // grants access. The cast also throws if IsCreateClarificationAvailable is not a
            // ValueNodeBase<bool?, INode>.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateClarificationAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateClarificationAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateClarificationAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateAmendmentAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Same rule as for clarification. A null IsCreateAmendmentAvailable throws, and only
            // true allows the action.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateAmendmentAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateAmendmentAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateAmendmentAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateRequestAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Same rule as for clarification. A null IsCreateRequestAvailable throws, and only
            // true allows the action.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateRequestAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateRequestAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateRequestAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateComparativeAnalysisAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Comparative analysis is gated by IsCreateComparativeMapAvailable. Renaming or
            // splitting that model flag changes who can reach this action. The same null and cast
            // rules apply as for clarification.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateComparativeMapAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateComparativeAnalysisAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateComparativeAnalysisAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateComparativeEvaluationAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Same rule as for clarification. A null IsCreateComparativeEvaluationAvailable
            // throws, and only true allows the action.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateComparativeEvaluationAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateComparativeEvaluationAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateComparativeEvaluationAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateExternalProposalAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Same rule as for clarification. A null IsCreateExternalProposalAvailable throws, and
            // only true allows the action.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateExternalProposalAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateExternalProposalAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateExternalProposalAuthorizationAttributeGenerated {
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateAwardAuthorizationAttributeGenerated : AlneDexAuthorizationAttribute {
        
        /// <summary>
        /// Implementation of the standard filter function that the framework calls automatically in the given controller method.
        /// </summary>
        /// <param name="filterContext">Source context with information about the controller and the request.</param>
        protected override bool ValidateAuthorizationRules(AuthorizationContext filterContext) {
            return this.ValidateAuthorizationRulesInternal(filterContext);
        }
        
        public virtual bool ValidateAuthorizationRulesInternal(AuthorizationContext filterContext) {
            // The controller must be BuyerDossierWorkspaceDetailController and its Model must be
            // non-null, or this line throws.
            BuyerDossierWorkspaceDetailModel model = ((BuyerDossierWorkspaceDetailController)(filterContext.Controller)).Model;
            // Same rule as for clarification. A null IsCreateAwardAvailable throws, and only true
            // allows the action.
            return (((ValueNodeBase<bool?, INode>)(model.IsCreateAwardAvailable)).Value.Value == true);
        }
    }
    
    /// <summary>
    /// Buyer BuyerDossierWorkspaceDetailController.
    /// </summary>
    public class BuyerDossierWorkspaceDetailCreateAwardAuthorizationAttribute : BuyerDossierWorkspaceDetailCreateAwardAuthorizationAttributeGenerated {
    }
}
