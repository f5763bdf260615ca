/*
 * Holds one row of the blocking-policy-by-code-in-marketplace result as a tree node with three
 * string child nodes: code, name and the email address for unblocking a user. The constructor
 * creates each node, registers it with AddChildNode and then attaches the row validator. IsDirty
 * is true when the base node or any of the three children has changes.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelGenerated.
    /// </summary>
    [Serializable]
    public abstract partial class GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the three properties; each is non-null after the constructor, and
        /// IsDirty reads them all without a null check.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailToUnblockUser;
        
        /// <summary>
        /// GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelGenerated default constructor.
        /// </summary>
        public GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelGenerated()
            : base()
        {
            // Each node is stored through the protected setter and then registered with
            // AddChildNode; replacing a node later through the setter alone leaves the new node
            // unregistered as a child.
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.EmailToUnblockUser = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmailToUnblockUser);
            // Set last, once all three children exist; the instance is the non-generated subclass
            // of the validator base below.
            base.Validator = new GetBlockingPolicyByCodeInMarketplaceQueryResultSetModelValidator();
        }
        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailToUnblockUser
        {
            get
            {
                return _emailToUnblockUser;
            }
            protected set
            {
                _emailToUnblockUser = value;
            }
        }
        
        /// <summary>
        /// Gets whether a node has unsaved changes or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR in constructor order; for example a changed Name returns true
                // without reading EmailToUnblockUser.
                return 	base.IsDirty
                || _code.IsDirty
                || _name.IsDirty
                || _emailToUnblockUser.IsDirty;
            }
        }
    }
}
