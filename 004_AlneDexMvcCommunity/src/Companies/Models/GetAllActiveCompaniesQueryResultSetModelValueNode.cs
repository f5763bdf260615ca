using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// Value model implementation for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public class GetAllActiveCompaniesQueryResultSetModelValueNode : GetAllActiveCompaniesQueryResultSetModelValueNodeGenerated
	{

		/// <summary>
		/// Basic constructor.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelValueNode() : base()
		{
		}

		/// <summary>
		/// Basic constructor with value.
		/// </summary>
		public GetAllActiveCompaniesQueryResultSetModelValueNode(GetAllActiveCompaniesQueryResultSetModel value) : base(value)
		{
		}
	}
}
