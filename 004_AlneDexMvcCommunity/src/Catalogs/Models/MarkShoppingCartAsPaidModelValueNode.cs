using System;
using AlneDex.Mvc.Community.Catalogs.Models.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Models
{
  /// <summary>
  /// ValueNode for node MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  public partial class MarkShoppingCartAsPaidModelValueNode : MarkShoppingCartAsPaidModelValueNodeGenerated
  {
    /// <summary>
    /// Initialization of MarkShoppingCartAsPaidModelValueNode
    /// </summary>
    public MarkShoppingCartAsPaidModelValueNode()
      : base()
    {

    }

    /// <summary>
    /// Initialization of MarkShoppingCartAsPaidModelValueNode with MarkShoppingCartAsPaidModel
    /// </summary>
    /// <param name="value"></param>
    public MarkShoppingCartAsPaidModelValueNode(MarkShoppingCartAsPaidModel value)
      : base(value)
    {

    }
  }
}
