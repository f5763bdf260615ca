/*
 * Abstract value node over BlockingPolicyEditModel with an empty constructor and one that passes
 * the model to MVCModelValueNodeBase; nothing else.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
        [Serializable]
        public abstract class BlockingPolicyEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BlockingPolicyEditModel>
        {
            public BlockingPolicyEditModelValueNodeGenerated(){}
            public BlockingPolicyEditModelValueNodeGenerated(BlockingPolicyEditModel value) : base(value){}
        }
}
