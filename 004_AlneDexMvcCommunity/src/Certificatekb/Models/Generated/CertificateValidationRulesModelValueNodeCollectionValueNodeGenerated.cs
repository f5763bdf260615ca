using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Auto generated ValueNodeCollection entity model base class. Do not edit!
    /// </summary>
    [Serializable]
	public abstract class CertificateValidationRulesModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CertificateValidationRulesModelValueNode, CertificateValidationRulesModel>
	{ 
	}
}
