using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a value node that holds a CompanySearchViewFullModel.
	/// This specification makes it easy to use this model in other models.
  /// </summary>
  [Serializable()]
  public class CompanySearchViewFullModelValueNode : Generated.CompanySearchViewFullModelValueNodeGenerated
  {
    #region Constructor

    /// <summary>
    /// Empty holder for a CompanySearchViewFullModel, to be filled with a model later.
    /// </summary>
    public CompanySearchViewFullModelValueNode()
      : base() { }

    /// <summary>
    /// Wraps an existing model so it can sit as a child value in another model tree.
    /// </summary>
    public CompanySearchViewFullModelValueNode(CompanySearchViewFullModel value)
      : base(value) { }
    #endregion
  }
}
