/*
 * Wraps the AdCampaignIndexedSearchOrderParamDataContract enum in a serializable value node that
 * can be compared directly with an enum name given as a string, and defines a collection of such
 * nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// ValueNode wrapper for AdCampaignIndexedSearchOrderParam.
    /// </summary>
    [Serializable]
    public class AdCampaignIndexedSearchOrderParamValueNode : EnumValueNodeBase<AdCampaignIndexedSearchOrderParamDataContract>
    {
        public AdCampaignIndexedSearchOrderParamValueNode()
            : base()
        { }

        public AdCampaignIndexedSearchOrderParamValueNode(AdCampaignIndexedSearchOrderParamDataContract value)
            : base(value)
        { }

        #region ==, !=, GetHashCode, Equals

        /// <summary>
        /// An unset node (null reference or no value) equals only a null or blank string, while a
        /// set node equals a string only when Enum.Parse yields the same member; for example, an
        /// unset node == "  " is true and a set node == "" is false.
        /// </summary>
        public static bool operator ==(AdCampaignIndexedSearchOrderParamValueNode v1, string v2)
        {
            // The cast is needed because v1 != null would bind to the string overload of != below
            // and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse is case-sensitive here and throws for a non-blank string that names
                // no member.
                if (!String.IsNullOrWhiteSpace(v2))
                    return (v1.Value.Value).Equals((AdCampaignIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AdCampaignIndexedSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Mirrors == case by case, so the two operators never disagree.
        /// </summary>
        public static bool operator !=(AdCampaignIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !(v1.Value.Value).Equals((AdCampaignIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AdCampaignIndexedSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Node-to-node equality stays with the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }

        #endregion ==, !=, GetHashCode, Equals
    }

    /// <summary>
    /// Collection contatiner of AdCampaignIndexedSearchOrderParamValueNodes.
    /// </summary>
    [Serializable]
    public class AdCampaignIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AdCampaignIndexedSearchOrderParamValueNode, AdCampaignIndexedSearchOrderParamDataContract?>
    {
        public AdCampaignIndexedSearchOrderParamValueNodeCollection()
            : base()
        { }
    }
}
