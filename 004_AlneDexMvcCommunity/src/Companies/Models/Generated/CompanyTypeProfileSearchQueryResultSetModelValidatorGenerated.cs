using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryResultSetModelValidatorGenerated :  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModel>
{
  /// <summary>
  /// Places no rules on result rows, so every row passes.
  /// </summary>
  protected override bool OnValidate(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModel node)
  {
    bool valid = true;
    return valid;
  }
}
}
