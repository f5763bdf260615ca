/*
 * Value node holding an optional DocumentConfidentialityStatusDataContract value, with == and !=
 * against an enum member name given as a string. A blank string (null, empty or whitespace)
 * matches a node that is null or has no value, and any other string is parsed with Enum.Parse and
 * compared with the stored value.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
  using System;
  using Fenlalio.CommonLibrary.MvcBase;
  using AlneDex.Mvc.Community.Tendering;
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  
  
    using AlneDex.Services.Community.Contracts.Tendering;
  
  [System.SerializableAttribute()]
  public class DocumentConfidentialityStatusValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract>
  {
    public DocumentConfidentialityStatusValueNode() : 
        base()
    {
    }
    public DocumentConfidentialityStatusValueNode(AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract value) : 
        base(value)
    {
    }
    public static bool operator ==(DocumentConfidentialityStatusValueNode v1, string v2)
    {
      // The cast to object stops this null check from calling the operator again; node == null
      // also binds to this operator, so it is true for a non-null node with no value.
      if (((object)v1 != null))
      {
        if (v1.Value != null)
        {
          // Enum.Parse is case-sensitive and throws ArgumentException for a name that is not a
          // member, rather than returning false.
          if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract), v2));
          return false;
        }
      }
      if (string.IsNullOrWhiteSpace(v2)) return true;
      return false;
    }

    /// <summary>
    /// Gives the exact negation of == in every branch: a null node against "" gives false, and a
    /// node holding a value against a blank string gives true.
    /// </summary>
    public static bool operator !=(DocumentConfidentialityStatusValueNode v1, string v2)
      {
        if (((object)v1 != null))
        {
          if (v1.Value != null)
          {
            if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DocumentConfidentialityStatusDataContract), v2));
            return true;
          }
        }
        if (!string.IsNullOrWhiteSpace(v2)) return true;
        return false;
      }
    
    /// <summary>
    /// Equals and GetHashCode keep the base behavior, so the string operators have no effect on
    /// object equality or hashing.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }
  }
}
