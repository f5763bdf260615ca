using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using SDC = Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
    /// Contract Detail Attestation Document History Model Collection
    /// </summary>
    [Serializable]
    public class AttestationDocumentHistoryModelCollection : AttestationDocumentHistoryModelCollectionGenerated
    {
    }
}
