/*
 * Wraps the indexed-search order enum in a value node and lets it be compared with a string
 * holding an enum member name. The comparison parses the string with Enum.Parse and compares the
 * parsed member with the stored value. A blank or whitespace string matches only a node that is
 * null or holds no value. The collection type groups such nodes with nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// DataContract CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode is mapped to the ValueNode here.
    /// </summary>
    [Serializable()]
	public partial class CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode : EnumValueNodeBase<CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract>
	{
		public CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode() 
			: base() { }

		public CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode(CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract value) 
			: base(value)
        {
        }
        public static bool operator ==(CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object keeps the null test from calling this string operator again,
            // which would recurse.
            if ((Object)v1 != null && v1.Value != null)
            {
               // A name that is not a member makes Enum.Parse throw ArgumentException; a stored
               // member compared with its own name gives true, and compared with an empty string
               // gives false.
               return (!string.IsNullOrWhiteSpace(v2)) ? v1.Value.Value.Equals((CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract) Enum.Parse(typeof(CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract), v2)) : false;
            }
            return string.IsNullOrWhiteSpace(v2) ? true : false;
        }

        public static bool operator !=(CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((Object)v1 != null && v1.Value != null)
            {
                return (!string.IsNullOrWhiteSpace(v2)) ?  !v1.Value.Value.Equals((CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract) Enum.Parse(typeof(CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract), v2)) : true;
            }
            // Mirrors ==: with no node or no value, != is true only for a non-blank string.
            return !string.IsNullOrWhiteSpace(v2) ? true : false;
        }
        /// <summary>
        /// Equals and GetHashCode keep base behaviour, so Equals(object) does not use the string
        /// comparison above.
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
	[Serializable()]
	public partial class CompanyRegistrationConfirmationIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyRegistrationConfirmationIndexedSearchOrderParamValueNode, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract?>
	{
		public CompanyRegistrationConfirmationIndexedSearchOrderParamValueNodeCollection()
			: base() { }
	}
}
