/*
 * A collection of search-order value nodes, typed over the nullable enum so that elements may hold
 * no value. It adds nothing to its base.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class CertificateRequestSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CertificateRequestSearchOrderParamValueNode, CertificateRequestSearchOrderParamDataContract?>
	{
		public CertificateRequestSearchOrderParamValueNodeCollection()
			: base()
		{
		}
	}
}
