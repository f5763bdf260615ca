/*
 * Defines the abstract base for a query parameter model holding a collection of string nodes,
 * Codes, so one instance can carry several codes. The constructor creates that collection node,
 * adds it as a child, and then installs the concrete validator, so an instance is complete once
 * constructed. IsDirty reports a change in either the base model or the collection node. The
 * remaining generated types give the validator base, a value-node wrapper and collection bases for
 * the concrete classes.
 */
#pragma warning disable CS1591
#pragma warning disable CS1998
#pragma warning disable CS0108

using Fenlalio.CommonLibrary.Common;
using System;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    [System.Serializable]
    public abstract class GetContractNoticeByCodeInMarketplaceQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// The only backing field, a collection node rather than a single value. IsDirty reads it
        /// directly and relies on the constructor having set it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection _codes;

        /// <summary>
        /// No length attribute is declared here, so this class states no bound on the number of
        /// codes or on the length of each code.
        /// </summary>
        [NodeBehaviour(IsRequired = false)]
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection Codes
        {
            get
            {
                return _codes;
            }
            // Stores the node only. Unlike the constructor, it does not call AddChildNode, so a
            // replacement collection is not registered as a child.
            protected set
            {
                _codes = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Dirty when the base or the collection node reports a change. How adding or
                // removing items affects that flag is decided by StringValueNodeCollection.
                return base.IsDirty 
                    
                    || _codes.IsDirty;
            }
        }
        
             public GetContractNoticeByCodeInMarketplaceQueryParametersModelGenerated()
        {
            // The collection is created and registered as a child before the validator is set.
            // Because Codes is virtual, a subclass override runs here, before the subclass's
            // constructor body.
            Codes = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();
            this.AddChildNode(Codes);

            base.Validator = new GetContractNoticeByCodeInMarketplaceQueryParametersModelValidator();
        }

    }

    [System.Serializable]
    public abstract class GetContractNoticeByCodeInMarketplaceQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<GetContractNoticeByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, with no check of how many codes there are or what they
        /// contain.
        /// </summary>
        protected override bool OnValidate(GetContractNoticeByCodeInMarketplaceQueryParametersModel node)
        {
            bool valid = true;
            return valid;
        }   
    }
    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeByCodeInMarketplaceQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetContractNoticeByCodeInMarketplaceQueryParametersModel>
    {
        public GetContractNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to MVCModelValueNodeBase, which decides how it is held.
        /// </summary>
        public GetContractNoticeByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetContractNoticeByCodeInMarketplaceQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeByCodeInMarketplaceQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeByCodeInMarketplaceQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeByCodeInMarketplaceQueryParametersModel>
    {
    }

    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractNoticeByCodeInMarketplaceQueryParametersModel in node structure tree
    /// </summary>
    [System.Serializable]
    public abstract class GetContractNoticeByCodeInMarketplaceQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<GetContractNoticeByCodeInMarketplaceQueryParametersModelValueNode, GetContractNoticeByCodeInMarketplaceQueryParametersModel>
    {
    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
#pragma warning restore CS0108
