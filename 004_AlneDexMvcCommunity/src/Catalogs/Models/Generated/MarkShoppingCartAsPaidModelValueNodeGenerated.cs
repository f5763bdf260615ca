using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 

namespace AlneDex.Mvc.Community.Catalogs.Models.Generated
{
  /// <summary>
  /// ValueNode for node MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  abstract public partial class MarkShoppingCartAsPaidModelValueNodeGenerated : MVCModelValueNodeBase<MarkShoppingCartAsPaidModel>
  {
    /// <summary>
    /// Initialization of ModelValueNode
    /// </summary>
    public MarkShoppingCartAsPaidModelValueNodeGenerated() 
      :base()
    {

    }

    /// <summary>
    /// Initialization of MarkShoppingCartAsPaidModelValueNode with MarkShoppingCartAsPaidModel
    /// </summary>
    /// <param name="value"></param>
    public MarkShoppingCartAsPaidModelValueNodeGenerated(MarkShoppingCartAsPaidModel value)
      : base(value)
    {

    }
  }
}
