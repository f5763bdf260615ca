using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Collection value model implementation for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class GetAllActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode : GetAllActiveCompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
