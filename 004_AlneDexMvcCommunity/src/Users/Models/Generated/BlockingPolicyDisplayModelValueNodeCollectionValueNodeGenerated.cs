/*
 * Abstract base for a collection value node of display model value nodes, built on
 * MVCModelValueNodeCollectionBase and adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
      [Serializable]
      public abstract class BlockingPolicyDisplayModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BlockingPolicyDisplayModelValueNode, BlockingPolicyDisplayModel>
      {
      }
}
