using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection for the Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CompaniesManagementModelCollectionGenerated : NodeBase<CompaniesManagementModel>
    {
    }
}
