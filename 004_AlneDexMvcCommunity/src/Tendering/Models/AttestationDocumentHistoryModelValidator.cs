using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
    /// Contract Detail Attestation Document History Model Validator
    /// </summary>
    [Serializable]
    public class AttestationDocumentHistoryModelValidator : AttestationDocumentHistoryModelValidatorGenerated
    {
    }
}
