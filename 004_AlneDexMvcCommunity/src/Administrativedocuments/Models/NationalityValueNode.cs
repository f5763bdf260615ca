/*
 * Wraps a nullable NationalityDataContract value as a tree value node that can be compared with a
 * string naming an enum member. A null node, or one holding no value, equals only a null, empty or
 * whitespace string. NationalityValueNodeCollection stores these nodes as nullable enum values.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;

    [Serializable]
    public class NationalityValueNode : EnumValueNodeBase<NationalityDataContract>
    {
        public NationalityValueNode() { }

        public NationalityValueNode(NationalityDataContract value) : base(value) { }

        /// <summary>
        /// With a value present, a blank string gives false; otherwise Enum.Parse converts it, so a
        /// string that is not a member name or number throws ArgumentException rather than
        /// returning false.
        /// </summary>
        public static bool operator ==(NationalityValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                return !String.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((NationalityDataContract)Enum.Parse(typeof(NationalityDataContract), v2)) : false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns the exact negation of == for every input, including the same throw on an
        /// unparsable string.
        /// </summary>
        public static bool operator !=(NationalityValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                return !String.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((NationalityDataContract)Enum.Parse(typeof(NationalityDataContract), v2)) : true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals(object) does not use the string
        /// comparison of ==.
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

    [Serializable]
    public class NationalityValueNodeCollection : PrimitiveValueNodeCollectionBase<NationalityValueNode, NationalityDataContract?>
    {
        public NationalityValueNodeCollection() { }
    }
}
