using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Auto generated object model collection base class. Do not edit!
    /// </summary>
    [Serializable]
	public abstract class CertificateValidationRulesModelCollectionGenerated : NodeBase<CertificateValidationRulesModel>
	{
	}
}
