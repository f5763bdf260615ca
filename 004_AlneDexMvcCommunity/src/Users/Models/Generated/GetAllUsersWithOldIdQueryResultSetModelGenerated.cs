/*
 * Holds one row of the all-users-with-old-id result as a tree node with three child value nodes:
 * code and old id as strings and id as a 64-bit integer. The constructor creates each node,
 * registers it with AddChildNode and then attaches the row validator, so the fields are non-null
 * before IsDirty can read them. IsDirty reports a change when the base node or any of the three
 * children is dirty.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// GetAllUsersWithOldIdQueryResultSetModelGenerated.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersWithOldIdQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oldId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        /// <summary>
        /// GetAllUsersWithOldIdQueryResultSetModelGenerated default constructor.
        /// </summary>
        public GetAllUsersWithOldIdQueryResultSetModelGenerated()
            : base()
        {
            // Each assignment is paired with AddChildNode; the protected setter alone only stores
            // the reference, so a replacement node set later is not registered here.
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.OldId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.OldId);
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            base.Validator = new GetAllUsersWithOldIdQueryResultSetModelValidator();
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
        
        /// <summary>
        /// OldId is held as a string while Id is an Int64ValueNode, so the two identifiers are not
        /// compared or converted by this class.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OldId
        {
            get
            {
                return _oldId;
            }
            protected set
            {
                _oldId = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        
        /// <summary>
        /// Gets whether a node has unsaved changes or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right and stops at the first dirty node; for example a changed
                // OldId returns true without reading Id.
                return 	base.IsDirty
                || _code.IsDirty
                || _oldId.IsDirty
                || _id.IsDirty;
            }
        }
    }
}
