using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsSmallByCodeQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsSmallByCodeQueryResultSetModelCollectionGenerated : NodeBase<CheckIfCompanyIsSmallByCodeQueryResultSetModel>
    {
    }
}
