/*
 * Defines the abstract base for a query parameter model holding a single string node, PPI,
 * declared by attribute as 0 to 50 characters long. The constructor creates that node, adds it as
 * a child, and then installs the concrete validator, so an instance is complete once constructed.
 * IsDirty reports a change in either the base model or the PPI node. The remaining generated types
 * give the validator base, a value-node wrapper and collection bases for the concrete classes.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable CS0108

using Fenlalio.CommonLibrary.Common;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The only backing field. IsDirty reads it directly and relies on the constructor having
        /// set it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _pPI;

        /// <summary>
        /// With a range of 0 to 50, an empty string fits the declared bounds, while a 51-character
        /// value falls outside them.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        [StringLength(MinLength = 0, MaxLength = 50)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get
            {
                return _pPI;
            }
            // Stores the node only. Unlike the constructor, it does not call AddChildNode, so a
            // replacement is not registered as a child.
            protected set
            {
                _pPI = value;
            }
        }

        /// <summary>
        /// With a single child, this is base.IsDirty OR the PPI node's flag, and the node is
        /// consulted only when the base is clean.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty 
                    
                    || _pPI.IsDirty;
            }
        }
        
             /// <summary>
             /// The virtual PPI setter and getter run during construction, so a subclass override
             /// takes effect before the subclass's constructor body.
             /// </summary>
             public GetContractNoticeAttachmentsSizebyPPIQueryParametersModelGenerated()
        {
            PPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(PPI);

            // Assigned after the child node exists. The validator class it creates inherits an
            // OnValidate that returns true.
            base.Validator = new GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValidator();
        }

    }

    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractNoticeAttachmentsSizebyPPIQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, with no check of the PPI value or its length.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeAttachmentsSizebyPPIQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }   
    }
    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractNoticeAttachmentsSizebyPPIQueryParametersModel>
    {
        public GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to MVCModelValueNodeBase, which decides how it is held.
        /// </summary>
        public GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValueNodeGenerated(GetContractNoticeAttachmentsSizebyPPIQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeAttachmentsSizebyPPIQueryParametersModel>
    {
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeAttachmentsSizebyPPIQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractNoticeAttachmentsSizebyPPIQueryParametersModelValueNode, GetContractNoticeAttachmentsSizebyPPIQueryParametersModel>
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
#pragma warning restore CS0108
