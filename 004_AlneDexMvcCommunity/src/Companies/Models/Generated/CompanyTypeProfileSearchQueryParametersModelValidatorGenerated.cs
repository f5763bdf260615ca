using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryParametersModelValidatorGenerated :  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel>
{
  /// <summary>
  /// Places no rules on the search parameters, so every parameter set passes.
  /// </summary>
  protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel node)
  {
    bool valid = true;
    return valid;
  }
}
}
