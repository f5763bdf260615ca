using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// This is a validation rules class. It specifies the validation rules that analyze the CompanyDataSearchBLViewModel and finds any input errors.
  /// </summary>
  [Serializable()]
  public class CompanyDataSearchBLViewModelValidator : Generated.CompanyDataSearchBLViewModelValidatorGenerated
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that is used to validate instances of CompanyDataSearchBLViewModel objects. It contains a number of validation verification parameters.
    /// </summary>
    public CompanyDataSearchBLViewModelValidator()
      : base() { }
    #endregion
  }
}
