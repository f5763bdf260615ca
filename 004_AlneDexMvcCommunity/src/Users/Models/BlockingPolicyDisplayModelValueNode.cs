/*
 * Declares the display model's value node, collection and collection value node, each adding only
 * constructors to its generated base. The value node's second constructor hands a
 * BlockingPolicyDisplayModel to the base; the others take nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPolicyDisplayModelValueNode : Generated.BlockingPolicyDisplayModelValueNodeGenerated
    {
        public BlockingPolicyDisplayModelValueNode()
        {
        }

        /// <summary>
        /// Hands the display model to the generated base constructor, which passes it on to
        /// MVCModelValueNodeBase.
        /// </summary>
        public BlockingPolicyDisplayModelValueNode(BlockingPolicyDisplayModel value) : base(value)
        {
        }

    }

    [Serializable]
    public class BlockingPolicyDisplayModelCollection : Generated.BlockingPolicyDisplayModelCollectionGenerated
    {
        public BlockingPolicyDisplayModelCollection()
        {
        }
        
    }

    [Serializable]
    public class BlockingPolicyDisplayModelValueNodeCollectionValueNode : Generated.BlockingPolicyDisplayModelValueNodeCollectionValueNodeGenerated
    {
        public BlockingPolicyDisplayModelValueNodeCollectionValueNode()
        {}
    }
}
