using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
   /// <summary>
   ///  A collection of static term data models.
   ///  See <see cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModelCollection"/>.
   /// </summary>
   [System.Serializable]
   public abstract class StaticTermModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Tendering.Models.StaticTermModel> {}
}
