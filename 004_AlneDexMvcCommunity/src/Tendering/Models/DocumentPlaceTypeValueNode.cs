/*
 * Value node holding an optional DocumentPlaceTypeDataContract value, which lets callers compare
 * it with a member name string using == and !=. Null, empty and whitespace strings count as "no
 * value" and match a null node or an unset value; any other string is converted by Enum.Parse
 * before the comparison.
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
  public class DocumentPlaceTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract>
  {
    public DocumentPlaceTypeValueNode() : 
        base()
    {
    }
    public DocumentPlaceTypeValueNode(AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract value) : 
        base(value)
    {
    }
    public static bool operator ==(DocumentPlaceTypeValueNode v1, string v2)
    {
      // The object cast keeps this test from calling the operator recursively; as a result, node
      // == null lands here and is true when the node's value is unset.
      if (((object)v1 != null))
      {
        if (v1.Value != null)
        {
          // A string that names no member, or differs only in case, makes Enum.Parse throw instead
          // of the comparison returning false.
          if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract), v2));
          return false;
        }
      }
      if (string.IsNullOrWhiteSpace(v2)) return true;
      return false;
    }

    /// <summary>
    /// Mirrors == branch by branch with the opposite result; for example, a node whose value is
    /// unset against "   " gives false.
    /// </summary>
    public static bool operator !=(DocumentPlaceTypeValueNode v1, string v2)
      {
        if (((object)v1 != null))
        {
          if (v1.Value != null)
          {
            if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DocumentPlaceTypeDataContract), v2));
            return true;
          }
        }
        if (!string.IsNullOrWhiteSpace(v2)) return true;
        return false;
      }
    
    /// <summary>
    /// These two overrides only delegate to the base, leaving reference-level equality separate
    /// from the string comparison above.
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
