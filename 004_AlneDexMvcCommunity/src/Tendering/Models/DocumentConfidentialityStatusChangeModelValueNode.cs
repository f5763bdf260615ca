/*
 * Wraps one confidentiality status change model as a value node so it can be held inside another
 * tree node; both constructors pass straight to the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  
  [System.SerializableAttribute()]
  public class DocumentConfidentialityStatusChangeModelValueNode : DocumentConfidentialityStatusChangeModelValueNodeGenerated
  {
    public DocumentConfidentialityStatusChangeModelValueNode() : 
        base()
    {
    }
    /// <summary>
    /// Builds a node that already holds the given model, as opposed to the empty node from the
    /// parameterless constructor.
    /// </summary>
    public DocumentConfidentialityStatusChangeModelValueNode(DocumentConfidentialityStatusChangeModel value) : 
        base(value)
    {
    }
  }
}
