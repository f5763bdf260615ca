/*
 * Concrete validator for the attestation-documents model; it adds nothing, so it keeps the
 * generated OnValidate, which accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class RequestAttestationDocumentsModelValidator:AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAttestationDocumentsModelValidatorGenerated
    {
    }
}
