/*
 * Concrete collection of attestation-documents models with no members of its own; all of its
 * behaviour comes from the generated NodeBase<RequestAttestationDocumentsModel> base.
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
    public class RequestAttestationDocumentsModelCollection:AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAttestationDocumentsModelCollectionGenerated
    {
    }
}
