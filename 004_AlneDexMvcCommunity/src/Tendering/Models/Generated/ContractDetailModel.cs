/*
 * Abstract bases that the concrete contract detail types in the Models namespace derive from. The
 * validator base accepts every node. The value node base wraps a single ContractDetailModel, while
 * the two collection bases tie models and their value nodes to the tree-model collection classes.
 * The collection constructors are protected, so only the public subclasses can create instances.
 */
#region using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Data.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class ContractDetailModelValidatorGenerated: NodeValidator<ContractDetailModel>
    {    
        /// <summary>
        /// Always returns true, so validation fails only if a subclass overrides this method.
        /// </summary>
        protected override bool OnValidate(ContractDetailModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [Serializable()]
    public abstract class ContractDetailModelValueNodeGenerated: MVCEntityModelValueNodeBase<ContractDetailModel>
    {
        public ContractDetailModelValueNodeGenerated() 
        {
        }

        public ContractDetailModelValueNodeGenerated(ContractDetailModel value) : base(value)
        {
        }
    }
    
    [Serializable()]
    public abstract class ContractDetailModelCollectionGenerated: NodeBase<ContractDetailModel>
    {
        /// <summary>
        /// Protected so that only a derived type, such as ContractDetailModelCollection, can be
        /// instantiated.
        /// </summary>
        protected ContractDetailModelCollectionGenerated()
        {
        }
    }
    
    [Serializable()]
    public abstract class ContractDetailModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<ContractDetailModelValueNode, ContractDetailModel>
    {
        protected ContractDetailModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
