using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
   /// <summary>
   ///  A collection of static term data model nodes.
   ///  See <see cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModelValueNodeCollectionValueNode"/>.
   /// </summary>
   [System.Serializable]
   public abstract class StaticTermModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tendering.Models.StaticTermModelValueNode, AlneDex.Mvc.Community.Tendering.Models.StaticTermModel> {
   }
}
