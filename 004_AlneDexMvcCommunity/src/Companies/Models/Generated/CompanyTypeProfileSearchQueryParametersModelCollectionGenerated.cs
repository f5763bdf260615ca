using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
  //Do not modify! This code should never be edited manually since it is regenerated!
[Serializable]
public abstract class CompanyTypeProfileSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel>
{
  
}
}
