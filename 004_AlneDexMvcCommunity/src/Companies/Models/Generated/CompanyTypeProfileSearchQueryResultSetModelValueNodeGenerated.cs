using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModel>
{
  /// <summary>
  /// The parameterless constructor gives an empty node.
  /// </summary>
  public CompanyTypeProfileSearchQueryResultSetModelValueNodeGenerated() { }
  /// <summary>
  /// This constructor wraps an existing result row as the node's value.
  /// </summary>
  public CompanyTypeProfileSearchQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryResultSetModel value) : base(value) { }
}
}
