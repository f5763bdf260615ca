/*
 * Declares the edit model's value node, collection and collection value node, each adding only
 * constructors to its generated base. The value node's second constructor hands a
 * BlockingPolicyEditModel to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class BlockingPolicyEditModelValueNode : Generated.BlockingPolicyEditModelValueNodeGenerated
    {
        public BlockingPolicyEditModelValueNode()
        {
        }

        /// <summary>
        /// Passes the edit model through the generated base constructor to MVCModelValueNodeBase.
        /// </summary>
        public BlockingPolicyEditModelValueNode(BlockingPolicyEditModel value) : base(value)
        {
        }

    }

    [Serializable]
    public class BlockingPolicyEditModelCollection : Generated.BlockingPolicyEditModelCollectionGenerated
    {
        public BlockingPolicyEditModelCollection()
        {
        }
        
    }

    [Serializable]
    public class BlockingPolicyEditModelValueNodeCollectionValueNode : Generated.BlockingPolicyEditModelValueNodeCollectionValueNodeGenerated
    {
        public BlockingPolicyEditModelValueNodeCollectionValueNode()
        {}
    }
}
