using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Collection model implementation for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class GetAllActiveCompaniesQueryResultSetModelCollection : GetAllActiveCompaniesQueryResultSetModelCollectionGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelCollection() : base()
		{
		}
	}
}
