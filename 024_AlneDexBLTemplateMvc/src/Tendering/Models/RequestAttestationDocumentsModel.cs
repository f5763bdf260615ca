/*
 * Concrete attestation-documents model that adds nothing to its generated base. Its constructor
 * forwards the optional initial action and perspective unchanged, so any handling of null values
 * is left to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class RequestAttestationDocumentsModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAttestationDocumentsModelGenerated
    {
        public RequestAttestationDocumentsModel(Nullable<RequestAttestationDocumentsInitActionEnum> initAction, Nullable<RequestAttestationDocumentsPerspectiveEnum> initPerspective) : base(initAction,initPerspective)
        {
            
        }
        
    }
}
