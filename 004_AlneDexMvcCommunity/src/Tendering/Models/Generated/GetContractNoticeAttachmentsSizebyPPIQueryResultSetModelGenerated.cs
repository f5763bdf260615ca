/*
 * Defines the abstract base for a query result model holding a single Int64 node, TotalSize. The
 * constructor creates that node, adds it as a child, and then installs the concrete validator, so
 * an instance is complete once constructed. IsDirty reports a change in either the base model or
 * the TotalSize node. The remaining generated types give the validator base, a value-node wrapper
 * and collection bases for the concrete classes.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable CS0108

using Fenlalio.CommonLibrary.Common;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The only backing field. IsDirty reads it directly and relies on the constructor having
        /// set it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _totalSize;

        /// <summary>
        /// No range attribute is declared, so nothing in this class restricts the Int64 value; for
        /// example, a negative total is not rejected here.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TotalSize
        {
            get
            {
                return _totalSize;
            }
            // Stores the node only. Unlike the constructor, it does not call AddChildNode, so a
            // replacement is not registered as a child.
            protected set
            {
                _totalSize = value;
            }
        }

        /// <summary>
        /// With a single child, this is base.IsDirty OR the TotalSize node's flag, and the node is
        /// consulted only when the base is clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    
                    || _totalSize.IsDirty;
            }
        }
        
             /// <summary>
             /// The virtual TotalSize setter and getter run during construction, so a subclass
             /// override takes effect before the subclass's constructor body.
             /// </summary>
             public GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelGenerated()
        {
            TotalSize = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(TotalSize);

            // Assigned after the child node exists. The validator class it creates inherits an
            // OnValidate that returns true.
            base.Validator = new GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValidator();
        }

    }

    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, with no check of the TotalSize value.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }   
    }
    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel>
    {
        public GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to MVCModelValueNodeBase, which decides how it is held.
        /// </summary>
        public GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNodeGenerated(GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel>
    {
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractNoticeAttachmentsSizebyPPIQueryResultSetModelValueNode, GetContractNoticeAttachmentsSizebyPPIQueryResultSetModel>
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
#pragma warning restore CS0108
