/*
 * Concrete value node that wraps one attestation-documents model. Its two constructors, one empty
 * and one taking an initial model, forward to the generated base, which passes them on to the
 * library base.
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
    public class RequestAttestationDocumentsModelValueNode:AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.RequestAttestationDocumentsModelValueNodeGenerated
{
    public RequestAttestationDocumentsModelValueNode():base(){}
    public RequestAttestationDocumentsModelValueNode(RequestAttestationDocumentsModel value):base(value){}
}
}
