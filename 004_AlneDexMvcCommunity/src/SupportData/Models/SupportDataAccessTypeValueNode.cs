/*
 * Wraps a SupportDataAccessTypeDataContract enum value and lets it be compared directly with the
 * name of an enum member.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Queries;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataAccessTypeValueNode : EnumValueNodeBase<SupportDataAccessTypeDataContract>
    {
    	public SupportDataAccessTypeValueNode() : base() { }
    	public SupportDataAccessTypeValueNode(SupportDataAccessTypeDataContract value) : base(value) { }

    	/// <summary>
    	/// A null node or an empty value equals only a null, empty or whitespace string. Otherwise
    	/// the string is parsed as an enum name, for example node PrivateIfCompany ==
    	/// "PrivateIfCompany" is true and == " " is false.
    	/// </summary>
    	public static bool operator ==(SupportDataAccessTypeValueNode v1, string v2)
        {
            var edc = (object)v1 == null ? null : v1.Value;
            if (edc == null) 
                return string.IsNullOrWhiteSpace(v2);
            // Enum.Parse throws ArgumentException for a name that is not a member, so comparing
            // with an unknown string throws instead of returning false.
            return edc.Value.Equals(string.IsNullOrWhiteSpace(v2) ? (SupportDataAccessTypeDataContract?) null : (SupportDataAccessTypeDataContract)Enum.Parse(typeof(SupportDataAccessTypeDataContract), v2));
        }
        /// <summary>
        /// Always the exact negation of ==, including throwing on an unparseable name.
        /// </summary>
        public static bool operator !=(SupportDataAccessTypeValueNode v1, string v2)
        {
            var edc = (object)v1 == null ? null : v1.Value;
            if (edc == null)
                return !string.IsNullOrWhiteSpace(v2);
            return !edc.Value.Equals(string.IsNullOrWhiteSpace(v2) ? (SupportDataAccessTypeDataContract?) null : (SupportDataAccessTypeDataContract)Enum.Parse(typeof(SupportDataAccessTypeDataContract), v2));
        }
        /// <summary>
        /// Equals and GetHashCode defer to the base, so comparing with a string does not change how
        /// nodes compare with each other.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }
        public override bool Equals(object obj) { return base.Equals(obj); }
    }
}
