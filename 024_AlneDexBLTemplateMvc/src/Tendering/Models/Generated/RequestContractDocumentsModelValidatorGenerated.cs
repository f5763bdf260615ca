/*
 * Abstract validator base for RequestContractDocumentsModel; OnValidate returns true for every
 * node, because isValid is never set to false.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestContractDocumentsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RequestContractDocumentsModel>
{
    protected override bool OnValidate(RequestContractDocumentsModel node)
    {
        bool isValid = true;

        return isValid;
    }
    
}
}
