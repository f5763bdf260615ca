/*
 * Concrete partial classes for the company-id query parameters: the model that callers create,
 * plus its value node, collections and validator. The model's parameterless constructor relies on
 * the Generated base to create the id, index and ordering nodes. That base also attaches
 * GetUsersByCompanyIdQueryParametersModelValidator, which adds no checks of its own.
 */
using System;
using AlneDex.Mvc.Community.Users.Models.Generated;


namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    /// <summary>
    /// Contract is used as Model and as ValueNode.
    /// </summary>
    [Serializable]
    public partial class GetUsersByCompanyIdQueryParametersModel : GetUsersByCompanyIdQueryParametersModelGenerated
    {
        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModel()
        {
        }

        #endregion
    }
    
    
    [Serializable]
    public partial class GetUsersByCompanyIdQueryParametersModelValueNode : GetUsersByCompanyIdQueryParametersModelValueNodeGenerated
    {
        #region constructors

        /// <summary>
        /// No parameter set is supplied; the base default applies.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes a parameter set to the Generated value-node base.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModelValueNode(GetUsersByCompanyIdQueryParametersModel value)
            : base(value)
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryParametersModelCollection : GetUsersByCompanyIdQueryParametersModelCollectionGenerated
    {
    	#region constructors

        /// <summary>
        /// Inherits everything from NodeBase of the parameters model.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModelCollection()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryParametersModelValueNodeCollectionValueNode : GetUsersByCompanyIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    	#region constructors

        /// <summary>
        /// Has only a parameterless constructor; everything else comes from the Generated base.
        /// </summary>
        public GetUsersByCompanyIdQueryParametersModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryParametersModelValidator : GetUsersByCompanyIdQueryParametersModelValidatorGenerated
    {
    }
}
