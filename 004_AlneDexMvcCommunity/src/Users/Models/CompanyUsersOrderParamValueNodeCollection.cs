/*
 * Collection of order-parameter value nodes, each holding a nullable enum value; all behaviour
 * comes from the generic primitive value-node collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class CompanyUsersOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyUsersOrderParamValueNode, CompanyUsersOrderParamDataContract?>
	{
		public CompanyUsersOrderParamValueNodeCollection() : base()
		{
		}
	}
}
