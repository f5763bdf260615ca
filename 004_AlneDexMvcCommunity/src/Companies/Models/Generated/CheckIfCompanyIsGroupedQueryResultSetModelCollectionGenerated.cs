using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsGroupedQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsGroupedQueryResultSetModelCollectionGenerated : NodeBase<CheckIfCompanyIsGroupedQueryResultSetModel>
    {
    }
}
