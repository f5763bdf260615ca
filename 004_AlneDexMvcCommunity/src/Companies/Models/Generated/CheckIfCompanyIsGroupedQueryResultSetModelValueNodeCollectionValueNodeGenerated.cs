using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection value node for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsGroupedQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsGroupedQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode, CheckIfCompanyIsGroupedQueryResultSetModel>
    {
    }
}
