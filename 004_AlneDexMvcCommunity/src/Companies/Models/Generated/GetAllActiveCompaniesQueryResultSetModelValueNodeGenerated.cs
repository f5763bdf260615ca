using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Model definition for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class GetAllActiveCompaniesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllActiveCompaniesQueryResultSetModel>
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelValueNodeGenerated() : base()
		{
		}

		/// <summary>
		/// Basic constructor with value.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelValueNodeGenerated(GetAllActiveCompaniesQueryResultSetModel value) : base(value)
		{
		}
	}
}
