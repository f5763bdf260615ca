using System;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.DataExceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DisplayMetadata;
using Fenlalio.CommonLibrary.MvcLib.DataValidation;
using Fenlalio.CommonLibrary.Common.DataExchange;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.CDOMessageHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// This is a validation rules class. It specifies the validation rules that analyze the CompanyDataSearchBLViewModel and finds any input errors.
  /// </summary>
  [Serializable()]
  public abstract class CompanyDataSearchBLViewModelValidatorGenerated : NodeValidator<CompanyDataSearchBLViewModel>
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that is used to validate instances of CompanyDataSearchBLViewModel objects. It contains a number of validation verification parameters.
    /// </summary>
    protected CompanyDataSearchBLViewModelValidatorGenerated()
      : base() { }
    #endregion

    /// <summary>
    /// Validate the instance of CompanyDataSearchBLViewModel
    /// </summary>
    protected override bool OnValidate(CompanyDataSearchBLViewModel node)
    {
			// No rule is checked yet, so every model passes validation whatever its paging,
			// selection or admin values.
			bool result = true;

			// Returning false here is how a failing rule would mark the model invalid.
			return result;
    }
  }
}
