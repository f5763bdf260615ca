/*
 * Generated base for the value node that wraps a CertificateModel. One constructor takes no model;
 * the other passes the given model to MVCEntityModelValueNodeBase. The modifiable
 * CertificateModelValueNode calls through to both.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.MVCEntityModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	[Serializable]
	public abstract partial class CertificateModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<CertificateModel>
	{
		public CertificateModelValueNodeGenerated () : base () { }

		public CertificateModelValueNodeGenerated (CertificateModel value) : base (value) { }

	}

}
