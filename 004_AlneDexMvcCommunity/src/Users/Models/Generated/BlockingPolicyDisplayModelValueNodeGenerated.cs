/*
 * Abstract value node over BlockingPolicyDisplayModel with two constructors, one empty and one
 * that passes the model to MVCModelValueNodeBase; it adds nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
        [Serializable]
        public abstract class BlockingPolicyDisplayModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BlockingPolicyDisplayModel>
        {
            public BlockingPolicyDisplayModelValueNodeGenerated(){}
            public BlockingPolicyDisplayModelValueNodeGenerated(BlockingPolicyDisplayModel value) : base(value){}
        }
}
