/*
 * Abstract generated base that wraps one RequestContractDocumentsModel as a value node; both
 * constructors, the empty one and the one taking an initial model, forward straight to the library
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
[Serializable()]
public abstract class RequestContractDocumentsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<RequestContractDocumentsModel>
{
    public RequestContractDocumentsModelValueNodeGenerated():base(){}
    public RequestContractDocumentsModelValueNodeGenerated(RequestContractDocumentsModel value):base(value){}
}
}
