using System;
using AlneDex.Mvc.Community.Catalogs.Models.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Models
{
  /// <summary>
  /// Validator for node MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  public partial class MarkShoppingCartAsPaidModelValidator : MarkShoppingCartAsPaidModelValidatorGenerated
  {
    #region constructor / destructor

    #endregion // (CONSTRUCTOR / DESTRUCTOR)
    #region Proeprteis

    #endregion // (PROPERTIES)
    #region public methods
    #endregion // (PUBLIC METHODS)
    #region Private mehotds

    #endregion // (PRIVATE METHODS)

  }
}
