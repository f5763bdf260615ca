/*
 * Concrete value node that holds a collection of attestation-documents value nodes. It adds no
 * members and inherits everything from the generated base typed on
 * RequestAttestationDocumentsModelValueNode and RequestAttestationDocumentsModel.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class RequestAttestationDocumentsModelValueNodeCollectionValueNode:AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAttestationDocumentsModelValueNodeCollectionValueNodeGenerated
    {
    }
}
