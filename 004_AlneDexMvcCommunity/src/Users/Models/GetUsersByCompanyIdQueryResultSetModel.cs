/*
 * Concrete partial classes that finish the Generated company-id user row types: the row model, its
 * value node, both collection forms and the validator. The row model's constructor is empty, so
 * the four child nodes and the validator all come from the Generated base. Each class stays
 * partial so members can be added in another declaration.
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
    public partial class GetUsersByCompanyIdQueryResultSetModel : GetUsersByCompanyIdQueryResultSetModelGenerated
    {
        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModel()
        {
        }

        #endregion
    }
    
    
    [Serializable]
    public partial class GetUsersByCompanyIdQueryResultSetModelValueNode : GetUsersByCompanyIdQueryResultSetModelValueNodeGenerated
    {
        #region constructors

        /// <summary>
        /// Relies on the base default for the wrapped row.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// The row passes through the Generated base to MVCModelValueNodeBase.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelValueNode(GetUsersByCompanyIdQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryResultSetModelCollection : GetUsersByCompanyIdQueryResultSetModelCollectionGenerated
    {
    	#region constructors

        /// <summary>
        /// Behaviour comes entirely from NodeBase of the row model.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelCollection()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNode : GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    	#region constructors

        /// <summary>
        /// Inherits all members from MVCModelValueNodeCollectionBase through the Generated base.
        /// </summary>
        public GetUsersByCompanyIdQueryResultSetModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersByCompanyIdQueryResultSetModelValidator : GetUsersByCompanyIdQueryResultSetModelValidatorGenerated
    {
    }
}
