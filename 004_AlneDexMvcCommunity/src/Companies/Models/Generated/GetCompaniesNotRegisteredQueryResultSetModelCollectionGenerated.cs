/*
 * Serializable abstract type over NodeBase of the not-registered result model, with no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompaniesNotRegisteredQueryResultSetModelCollectionGenerated : NodeBase<GetCompaniesNotRegisteredQueryResultSetModel>
	{
	}
}
