using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection value node for the Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CompaniesManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompaniesManagementModelValueNode, CompaniesManagementModel>
    {
    }
}
