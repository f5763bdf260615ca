/*
 * Wraps a CertificateAssociateModel in a value node so it can sit inside a model tree. Both
 * constructors only forward to the generated base class, one with no model and one with the given
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.MVCEntityModels;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;

namespace AlneDex.Mvc.Community.Users.Models {
	#region Modifiable partial class 

	[Serializable]
	public partial class CertificateAssociateModelValueNode : CertificateAssociateModelValueNodeGenerated 
	{

		//Automatic implementations 

		public CertificateAssociateModelValueNode () { }

		public CertificateAssociateModelValueNode (CertificateAssociateModel value) : base (value) { }

	}

	#endregion

}
