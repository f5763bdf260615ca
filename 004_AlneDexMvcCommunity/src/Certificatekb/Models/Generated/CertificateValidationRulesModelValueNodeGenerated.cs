using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Auto generated ValueNode entity model base class. Do not edit!
    /// </summary>
    [Serializable]
	public abstract class CertificateValidationRulesModelValueNodeGenerated : MVCEntityModelValueNodeBase<CertificateValidationRulesModel>
	{
		public CertificateValidationRulesModelValueNodeGenerated() : base() 
		{
		}

		public CertificateValidationRulesModelValueNodeGenerated(CertificateValidationRulesModel value) : base(value)
		{
		}
	}
}
