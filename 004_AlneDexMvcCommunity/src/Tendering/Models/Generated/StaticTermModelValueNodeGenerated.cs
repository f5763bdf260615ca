using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
   /// <summary>
   ///  A static term data model node.
   ///  See <see cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModelValueNode"/>.
   /// </summary>
   [System.Serializable]
   public abstract class StaticTermModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.StaticTermModel> {
      /// <summary>
      ///  Constructor - initializes a new instance of the <see cref="StaticTermModelValueNodeGenerated"/> class.
      /// </summary>
      public StaticTermModelValueNodeGenerated() : base() {}

      /// <summary>
      ///  Constructor - initializes a new instance of the <see cref="StaticTermModelValueNodeGenerated"/> class.
      /// </summary>
      public StaticTermModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.StaticTermModel value) : base(value) {}
   }
}
