/*
 * Declares the abstract generated bases for the attestation-documents model's validator, its
 * single-value node, its node collection and its collection of value nodes. Each base is typed on
 * RequestAttestationDocumentsModel and is completed by a same-named subclass without the Generated
 * suffix. Only the validator and the value node hold any code.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestAttestationDocumentsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<RequestAttestationDocumentsModel>
{
    /// <summary>
    /// isValid is never changed before it is returned, so every node passes unless a subclass
    /// overrides OnValidate.
    /// </summary>
    protected override bool OnValidate(RequestAttestationDocumentsModel node)
    {
        bool isValid = true;

        return isValid;
    }
    
}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestAttestationDocumentsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<RequestAttestationDocumentsModel>
{
    /// <summary>
    /// Both constructors, the empty one and the one taking an initial model, forward straight to
    /// the library base.
    /// </summary>
    public RequestAttestationDocumentsModelValueNodeGenerated():base(){}
    public RequestAttestationDocumentsModelValueNodeGenerated(RequestAttestationDocumentsModel value):base(value){}
}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestAttestationDocumentsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RequestAttestationDocumentsModel>
{}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestAttestationDocumentsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<RequestAttestationDocumentsModelValueNode,RequestAttestationDocumentsModel>
{}
}
