using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{
    /// <summary>
    /// Auto generated validation entity model base class. Do not edit!
    /// </summary>
    [Serializable]
	public abstract class CertificateValidationRulesModelValidatorGenerated : NodeValidator<CertificateValidationRulesModel>
	{            
        protected override bool OnValidate(CertificateValidationRulesModel node)
        {
            bool _retValue = true;
            
            return _retValue;
        }
	}
}
