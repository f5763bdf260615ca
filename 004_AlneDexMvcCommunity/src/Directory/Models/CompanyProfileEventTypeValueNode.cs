/*
 * Wraps a CompanyProfileEventTypeDataContract enum value in a tree-model value node that can be
 * compared directly with a string naming an enum member. The file also defines a typed collection
 * of these nodes over nullable enum values.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;

using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyProfileEventTypeValueNode : EnumValueNodeBase<CompanyProfileEventTypeDataContract>
    {
        public CompanyProfileEventTypeValueNode()
        {
        }

        public CompanyProfileEventTypeValueNode(CompanyProfileEventTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node whose Value is null, equals only a null, empty or whitespace
        /// string, and a filled node never equals a blank one. Any other string goes through
        /// Enum.Parse, which is case-sensitive, accepts numeric text such as "2", and throws
        /// ArgumentException for a name that is not in the enum.
        /// </summary>
        public static bool operator ==(CompanyProfileEventTypeValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return string.IsNullOrWhiteSpace(v2) ? false : ((v1.Value.Value as CompanyProfileEventTypeDataContract?)).Equals(((CompanyProfileEventTypeDataContract)Enum.Parse(typeof(CompanyProfileEventTypeDataContract), v2)));
                }
            }

            return string.IsNullOrWhiteSpace(v2) ? true : false;
        }

        /// <summary>
        /// Mirrors == case by case, so for the same inputs it returns the opposite result and
        /// throws on the same unparsable strings.
        /// </summary>
        public static bool operator !=(CompanyProfileEventTypeValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return string.IsNullOrWhiteSpace(v2) ? true : !((v1.Value.Value as CompanyProfileEventTypeDataContract?)).Equals(((CompanyProfileEventTypeDataContract)Enum.Parse(typeof(CompanyProfileEventTypeDataContract), v2)));
                }
            }

            return string.IsNullOrWhiteSpace(v2) ? false : true;
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour, so Equals(object) does not use the
        /// string comparison defined above.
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
    public class CompanyProfileEventTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyProfileEventTypeValueNode, CompanyProfileEventTypeDataContract?>
    {
        public CompanyProfileEventTypeValueNodeCollection()
        {
        }
    }
}
