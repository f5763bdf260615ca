using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionValidation;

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
