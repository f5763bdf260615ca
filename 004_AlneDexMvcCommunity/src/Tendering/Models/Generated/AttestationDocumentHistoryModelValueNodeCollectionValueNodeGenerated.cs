using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using vt = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
    /// Contract Detail Attestation Document History Model Value Node Collection Value Node Generated
    /// Contains all the generated code for AttestationDocumentHistoryModel
    /// </summary>
    [Serializable]
    public abstract class AttestationDocumentHistoryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AttestationDocumentHistoryModelValueNode, AttestationDocumentHistoryModel>
    {
	}
}
