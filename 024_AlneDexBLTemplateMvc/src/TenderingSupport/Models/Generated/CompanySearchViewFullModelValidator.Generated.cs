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
using AlneDex.Mvc.Community.Interests.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// This is a validation rules class. It specifies the validation rules that analyze the CompanySearchViewFullModel and finds any input errors.
  /// </summary>
  [Serializable()]
  public abstract class CompanySearchViewFullModelValidatorGenerated : NodeValidator<CompanySearchViewFullModel>
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that is used to validate instances of CompanySearchViewFullModel objects. It contains a number of validation verification parameters.
    /// </summary>
    protected CompanySearchViewFullModelValidatorGenerated()
      : base() { }
    #endregion

    /// <summary>
    /// Validate the instance of CompanySearchViewFullModel
    /// </summary>
    protected override bool OnValidate(CompanySearchViewFullModel node)
    {
			// No rule is checked yet, so every search model passes validation.
			bool result = true;

			// Returning false here is how a failing rule would mark the model invalid.
			return result;
    }
  }
}
