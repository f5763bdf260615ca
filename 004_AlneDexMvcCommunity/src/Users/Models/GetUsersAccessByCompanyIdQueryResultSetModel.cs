/*
 * Concrete partial classes that complete the Generated access-query row types: the row model, its
 * value node, its collection, its value-node collection and its validator. They add no members.
 * Still, the Generated bases name these types in their generic arguments, and the row constructor
 * creates this validator, so each must exist under these names.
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
    public partial class GetUsersAccessByCompanyIdQueryResultSetModel : GetUsersAccessByCompanyIdQueryResultSetModelGenerated
    {
        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryResultSetModel()
        {
        }

        #endregion
    }
    
    
    [Serializable]
    public partial class GetUsersAccessByCompanyIdQueryResultSetModelValueNode : GetUsersAccessByCompanyIdQueryResultSetModelValueNodeGenerated
    {
        #region constructors

        /// <summary>
        /// Empty body; the Generated base constructor runs first and does all setup.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Passes the row on to the Generated base, which forwards it to MVCModelValueNodeBase.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryResultSetModelValueNode(GetUsersAccessByCompanyIdQueryResultSetModel value)
            : base(value)
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersAccessByCompanyIdQueryResultSetModelCollection : GetUsersAccessByCompanyIdQueryResultSetModelCollectionGenerated
    {
    	#region constructors

        /// <summary>
        /// Adds nothing beyond what NodeBase of the row model provides.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryResultSetModelCollection()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNode : GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    	#region constructors

        public GetUsersAccessByCompanyIdQueryResultSetModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
    
    [Serializable()]
    public partial class GetUsersAccessByCompanyIdQueryResultSetModelValidator : GetUsersAccessByCompanyIdQueryResultSetModelValidatorGenerated
    {
    }
}
