/*
 * Generated base for the value node that wraps a single confidentiality status change model; both
 * constructors forward directly to MVCEntityModelValueNodeBase.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [System.SerializableAttribute()]
  public abstract class DocumentConfidentialityStatusChangeModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<DocumentConfidentialityStatusChangeModel>
  {
    public DocumentConfidentialityStatusChangeModelValueNodeGenerated() : 
        base()
    {
    }

    /// <summary>
    /// Passes the given model to the base so the node starts out holding it.
    /// </summary>
    public DocumentConfidentialityStatusChangeModelValueNodeGenerated(DocumentConfidentialityStatusChangeModel value) : 
        base(value)
    {
    }
  }
}
