using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using SDC = Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations.Schema;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Attestation Document Type Value Node Collection
    /// </summary>
    [Serializable]
    public class AttestationDocumentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AttestationDocumentTypeValueNode, AttestationDocumentTypeDataContract?>
    {
    }
}
