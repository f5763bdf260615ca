using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated collection value node for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsSmallByCodeQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode, CheckIfCompanyIsSmallByCodeQueryResultSetModel>
    {
    }
}
