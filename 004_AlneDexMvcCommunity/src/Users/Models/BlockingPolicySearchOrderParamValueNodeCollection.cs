/*
 * Pairs the node type BlockingPolicySearchOrderParamValueNode with the nullable enum
 * BlockingPolicySearchOrderParamDataContract? as item type, so all list behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// ValueNodeCollection for Enum BlockingPolicySearchOrderParam
    /// </summary>
    [Serializable]
    public class BlockingPolicySearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<BlockingPolicySearchOrderParamValueNode, BlockingPolicySearchOrderParamDataContract?>
    {
        /// <summary>
        /// Adds no setup of its own and only runs the base parameterless constructor.
        /// </summary>
        public BlockingPolicySearchOrderParamValueNodeCollection()
            : base()
        {

        }
    }
}
