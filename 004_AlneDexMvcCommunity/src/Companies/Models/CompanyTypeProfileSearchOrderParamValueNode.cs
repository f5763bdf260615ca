/*
 * Wraps the search-order enum from the service contracts in a tree value node that can be compared
 * with a string naming an enum member. The == and != operators parse the string and compare it
 * with the node's value. A null node, or one with no value, equals only a null, empty or
 * whitespace string.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Web;

namespace AlneDex.Mvc.Community.Companies.Models
{
  //The code in this class is preserved if regeneration is done. No code outside of the namespaces is preserved (such as using statements)
  [Serializable]
  public class CompanyTypeProfileSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract>
  {
    public static bool operator ==(CompanyTypeProfileSearchOrderParamValueNode v1, string v2)
    {
      // With a value held, a blank string is unequal. Otherwise Enum.Parse matches by name,
      // case-sensitively, and throws ArgumentException for a name that is not a member instead of
      // returning false.
      if ((object)v1 != null) { if (v1.Value.HasValue) { if (!string.IsNullOrWhiteSpace(v2)) { return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract), v2)); } else { return false; } } }
      if (string.IsNullOrWhiteSpace(v2)) { return true; }
      return false;
    }

    public static bool operator !=(CompanyTypeProfileSearchOrderParamValueNode v1, string v2)
    {
      // This is the exact negation of == in every branch, including the parse that throws.
      if ((object)v1 != null) { if (v1.Value.HasValue) { if (!string.IsNullOrWhiteSpace(v2)) { return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract), v2)); } else { return true; } } }
      if (!string.IsNullOrWhiteSpace(v2)) { return true; }
      return false;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Comparing two nodes, or a node with any other object, keeps the base behaviour; the string
    /// operators play no part in it.
    /// </summary>
    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    public CompanyTypeProfileSearchOrderParamValueNode() { }
    public CompanyTypeProfileSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract value) : base(value) { }
  }
}
