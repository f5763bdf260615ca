namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;


    using AlneDex.BLTemplate.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.STS;


    /// <summary> 
    /// Simple container for validation of the <see cref=" OpportunityDossierWorkspaceModel"/> instances.
    /// </summary> 
    [Serializable]
    public abstract class OpportunityDossierWorkspaceModelValidatorGenerated : NodeValidator<OpportunityDossierWorkspaceModel>
    {
        /// <summary>
        /// No rules are checked here, so every instance passes validation.
        /// </summary>
        protected override Boolean OnValidate(OpportunityDossierWorkspaceModel node)
        {
            Boolean isValid = true;
            return isValid;
        }
    }

    /// <summary> 
    /// Container with value for <see cref=" OpportunityDossierWorkspaceModel"/> instances.
    /// </summary> 
    [Serializable]
    public abstract class OpportunityDossierWorkspaceModelValueNodeGenerated : MVCModelValueNodeBase<OpportunityDossierWorkspaceModel>
    {
        #region Constructors

        /// <summary>
        /// Needed for serialization, which builds the node before the value is set.
        /// </summary>
        public OpportunityDossierWorkspaceModelValueNodeGenerated()
            : base()
        {
        }

        public OpportunityDossierWorkspaceModelValueNodeGenerated(OpportunityDossierWorkspaceModel value) 
            : base(value)
        {
        }

        #endregion
    }
	

    /// <summary> 
    /// Use this as container or field inside other <see cref=" NodeBase" /> in order to add multiple <see cref=" OpportunityDossierWorkspaceModel"/> instances as children nodes
    /// </summary> 
    [Serializable]
    public abstract class OpportunityDossierWorkspaceModelCollectionGenerated : NodeBase<OpportunityDossierWorkspaceModel>
    {
    }

    /// <summary>
    /// Holds a list of value nodes, each wrapping one workspace model, rather than the models
    /// themselves.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierWorkspaceModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<OpportunityDossierWorkspaceModelValueNode, OpportunityDossierWorkspaceModel>
    {
    }
}
