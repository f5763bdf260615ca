using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel>
{
  /// <summary>
  /// The parameterless constructor gives an empty node.
  /// </summary>
  public CompanyTypeProfileSearchQueryParametersModelValueNodeGenerated() { }
  /// <summary>
  /// This constructor wraps an existing parameters model as the node's value.
  /// </summary>
  public CompanyTypeProfileSearchQueryParametersModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel value) : base(value) { }
}
}
