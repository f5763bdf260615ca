using AlneDex.Mvc.Community.Users.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// ValueNode base class for class CertificateAssociateModel
    /// </summary >
    [Serializable]  
	public abstract class CertificateAssociateModelValueNodeGenerated : MVCModelValueNodeBase<CertificateAssociateModel>
	{
		/// <summary>
		/// The parameterless constructor
		/// </summary>
		public CertificateAssociateModelValueNodeGenerated() :base()
		{
		}
		/// <summary>
		/// Constructor with value
		/// </summary>
		public CertificateAssociateModelValueNodeGenerated(CertificateAssociateModel value):base(value)
		{
		}
	}
}
