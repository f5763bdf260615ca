using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Definition for the model graph of CompanyTypeManagementModel
	///
	///	<b>CompanyTypeManagementModel</b>;
	///		InitAction:ENUM;
	///		MatchingResult:<see cref="CompanyTypeSearchQueryResultSetModel"/>;
	///		SearchCriteria:<see cref="CompanyTypeSearchQueryParametersModel"/>;
	///		DisplayAdvancedParams:<see cref="System.Boolean"/>;
	///		SearchExecuted:<see cref="System.Boolean"/>;
	///		PageNumber:<see cref="System.Int32"/>;
	///		StartIndex:<see cref="System.Int32"/>;
	///		EndIndex:<see cref="System.Int32"/>;
	///		CurrentPagingStyle:<see cref="System.Int32"/>;
	///		CustomSearchMode:<see cref="System.Boolean"/>;
	///		SelectedFolder:<see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel"/>;
	///		BaseStates:<see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection"/>;
	///		ExtraFolders:<see cref="Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollection"/>;
	///		CustomQueryResult:<see cref="Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollection"/>;
	///		CustomQueryColumns:<see cref="Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollection"/>;
	/// </summary>
	[Serializable]
	public class CompanyTypeManagementModel : CompanyTypeManagementModelGenerated
	{
		/// <summary>
		/// Initiates an instance of CompanyTypeManagementModel object.
		/// </summary>
		public CompanyTypeManagementModel(CompanyTypeManagementInitActionEnum? initAction, CompanyTypeManagementPerspectiveEnum? initPerspective) : base(initAction,initPerspective)
		{
		}
	}
}
