/*
 * Concrete tree-model types for an amendment notice detail. Each class derives from its generated
 * base and adds only a parameterless constructor, and the value node also gets a constructor that
 * wraps a given model. The enum value node holds an AmendmentNoticeDetailPimTypeDataContract and
 * adds == and != against strings: the string is parsed as a name of that enum and compared with
 * the held value, and a missing node or value counts as equal to a blank string. Its collection
 * type pairs that node with the nullable enum.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class AmendmentNoticeDetailModel : AmendmentNoticeDetailModelGenerated
    {
        public AmendmentNoticeDetailModel() { }
    }

    [Serializable]
    public class AmendmentNoticeDetailModelValueNode : AmendmentNoticeDetailModelValueNodeGenerated
    {
        public AmendmentNoticeDetailModelValueNode() { }

        /// <param name="value"></param>
        public AmendmentNoticeDetailModelValueNode(AmendmentNoticeDetailModel value) : base(value) { }
    }

    [Serializable]
    public class AmendmentNoticeDetailModelCollection : AmendmentNoticeDetailModelCollectionGenerated
    {
        public AmendmentNoticeDetailModelCollection() { }
    }

    [Serializable]
    public class AmendmentNoticeDetailModelValueNodeCollectionValueNode : AmendmentNoticeDetailModelValueNodeCollectionValueNodeGenerated
    {
        public AmendmentNoticeDetailModelValueNodeCollectionValueNode() { }
    }

    [Serializable]
    public class AmendmentNoticeDetailModelValidator : AmendmentNoticeDetailModelValidatorGenerated
    {
        public AmendmentNoticeDetailModelValidator() { }
    }

    [Serializable]
    public class AmendmentNoticeDetailPimTypeValueNode : EnumValueNodeBase<AmendmentNoticeDetailPimTypeDataContract>
    {
        public AmendmentNoticeDetailPimTypeValueNode() : base() { }

        /// <param name="value"></param>
        public AmendmentNoticeDetailPimTypeValueNode(AmendmentNoticeDetailPimTypeDataContract value) : base(value) { }

        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(AmendmentNoticeDetailPimTypeValueNode v1, String v2)
        {
            // A node that is null, or whose value is null, equals only a null, empty or whitespace
            // string. A set value is unequal to a blank string, and any other string goes through
            // Enum.Parse, which throws ArgumentException if the string names no member of the
            // enum. For example, a node holding a member, compared with that member's name,
            // returns true.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AmendmentNoticeDetailPimTypeDataContract)Enum.Parse(typeof(AmendmentNoticeDetailPimTypeDataContract), v2));
                else
                    return false;
            else
                if (String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator !=(AmendmentNoticeDetailPimTypeValueNode v1, String v2)
        {
            // This gives the exact negation of == for every case: a blank string is unequal to a
            // set value and equal to a missing one, and a non-blank string is parsed the same way
            // and can throw likewise.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AmendmentNoticeDetailPimTypeDataContract)Enum.Parse(typeof(AmendmentNoticeDetailPimTypeDataContract), v2));
                else
                    return true;
            else
                if (!String.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable]
    public class AmendmentNoticeDetailPimTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AmendmentNoticeDetailPimTypeValueNode, AmendmentNoticeDetailPimTypeDataContract?> { }
}
