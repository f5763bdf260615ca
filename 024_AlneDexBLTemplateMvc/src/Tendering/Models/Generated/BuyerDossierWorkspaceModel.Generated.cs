#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    
    
    /// <summary>
    /// There are no comments for BuyerDossierWorkspaceModelValidatorGenerated in the schema.
    /// </summary>
    [System.Serializable]
    public abstract class BuyerDossierWorkspaceModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<BuyerDossierWorkspaceModel> {
        /// <summary>
        /// There are no comments for OnValidate in the schema.
        /// </summary>
        protected override bool OnValidate(BuyerDossierWorkspaceModel node) {
            // No model-specific rule is checked here, so every node passes this validator unless a
            // subclass overrides OnValidate.
            bool result = true;
            // Returning true reports the node as valid; a false here would mark the whole
            // BuyerDossierWorkspaceModel as failing validation.
            return result;
        }
        /// <summary>
        /// There are no comments for BuyerDossierWorkspaceModelValidatorGenerated in the schema.
        /// </summary>
        protected BuyerDossierWorkspaceModelValidatorGenerated() {
        }
    }
    
    /// <summary>
    /// There are no comments for BuyerDossierWorkspaceModelValueNodeGenerated in the schema.
    /// </summary>
    [System.Serializable]
    public abstract class BuyerDossierWorkspaceModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BuyerDossierWorkspaceModel> {
        /// <summary>
        /// There are no comments for BuyerDossierWorkspaceModelValueNode in the schema.
        /// </summary>
        public BuyerDossierWorkspaceModelValueNodeGenerated() {
        }
        /// <summary>
        /// There are no comments for BuyerDossierWorkspaceModelValueNode in the schema.
        /// </summary>
        public BuyerDossierWorkspaceModelValueNodeGenerated(BuyerDossierWorkspaceModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// There are no comments for BuyerDossierWorkspaceModelCollectionGenerated in the schema.
    /// </summary>
    [System.Serializable]
    public abstract class BuyerDossierWorkspaceModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerDossierWorkspaceModel> {
        /// <summary>
        /// There are no comments for BuyerDossierWorkspaceModelCollectionGenerated in the schema.
        /// </summary>
        protected BuyerDossierWorkspaceModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// There are no comments for BuyerDossierWorkspaceModelValueNodeCollectionValueNodeGenerated in the schema.
    /// </summary>
    [System.Serializable]
    public abstract class BuyerDossierWorkspaceModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BuyerDossierWorkspaceModelValueNode, BuyerDossierWorkspaceModel> {
        /// <summary>
        /// There are no comments for BuyerDossierWorkspaceModelValueNodeCollectionValueNodeGenerated in the schema.
        /// </summary>
        protected BuyerDossierWorkspaceModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
#pragma warning restore 1591
