/*
 * Value node holding an optional DurationTypeDataContract value, with == and != overloads that
 * take a member name as a string. Blank strings stand for an absent value and match a null node or
 * an unset value; non-blank strings go through Enum.Parse and are compared with the stored value.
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
  public class DurationTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract>
  {
    public DurationTypeValueNode() : 
        base()
    {
    }
    public DurationTypeValueNode(AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract value) : 
        base(value)
    {
    }
    public static bool operator ==(DurationTypeValueNode v1, string v2)
    {
      // Because of the cast to object, this check does not re-enter the operator; node == null
      // resolves to this overload and returns true for an unset value.
      if (((object)v1 != null))
      {
        if (v1.Value != null)
        {
          // Enum.Parse matches names case-sensitively and throws ArgumentException for an unknown
          // name, so an unchecked user string can throw here.
          if (!string.IsNullOrWhiteSpace(v2)) return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract), v2));
          return false;
        }
      }
      if (string.IsNullOrWhiteSpace(v2)) return true;
      return false;
    }

    /// <summary>
    /// Each branch returns the opposite of the matching branch in ==; a node holding a value
    /// against null gives true.
    /// </summary>
    public static bool operator !=(DurationTypeValueNode v1, string v2)
      {
        if (((object)v1 != null))
        {
          if (v1.Value != null)
          {
            if (!string.IsNullOrWhiteSpace(v2)) return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.DurationTypeDataContract), v2));
            return true;
          }
        }
        if (!string.IsNullOrWhiteSpace(v2)) return true;
        return false;
      }
    
    /// <summary>
    /// The base Equals and GetHashCode are kept as they are; only comparisons with a string go
    /// through the operators above.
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
