using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Collection model definition for GetAllActiveCompaniesQueryResultSetModel.
	/// <para>No description in DB.</para>
	/// </summary>
	[Serializable]
	public abstract class GetAllActiveCompaniesQueryResultSetModelCollectionGenerated : NodeBase<GetAllActiveCompaniesQueryResultSetModel>
	{

		/// <summary>
		/// Basic constructor, protected just to avoid invalid collection instantiation.
		/// </summary>
		protected GetAllActiveCompaniesQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
