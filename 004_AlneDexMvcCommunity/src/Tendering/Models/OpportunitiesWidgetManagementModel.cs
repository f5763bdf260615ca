/*
 * Concrete model, value-node, collection and validator types that the abstract bases name as their
 * type arguments, validator and wrapped value. The model constructor forwards both optional
 * arguments unchanged. The other classes add nothing of their own, so all behaviour comes from the
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class OpportunitiesWidgetManagementModel : OpportunitiesWidgetManagementModelGenerated
    {
        /// <summary>
        /// A null init action becomes Index on first read, and a null perspective reads as Default.
        /// </summary>
        public OpportunitiesWidgetManagementModel(OpportunitiesWidgetManagementInitActionEnum? initAction, System.Nullable<OpportunitiesWidgetManagementPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }

    }

    [Serializable]
    public class OpportunitiesWidgetManagementModelValueNode : OpportunitiesWidgetManagementModelValueNodeGenerated
    {
        public OpportunitiesWidgetManagementModelValueNode() : base() { }

        public OpportunitiesWidgetManagementModelValueNode(OpportunitiesWidgetManagementModel value) : base(value) { }       

    }


    [Serializable]
    public class OpportunitiesWidgetManagementModelCollection : OpportunitiesWidgetManagementModelCollectionGenerated
    {
        
        
    }

    [Serializable]
    public class OpportunitiesWidgetManagementModelValueNodeCollectionValueNode : OpportunitiesWidgetManagementModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// With no override, validation here always succeeds.
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetManagementModelValidator : OpportunitiesWidgetManagementModelValidatorGenerated
    {       
    }

}
