/*
 * Supplies the concrete tip search parameters model and an order-parameter value node over the
 * order enum from the service contracts. The node adds == and != against a string. A null node or
 * a node without a value counts as equal to a null, empty or whitespace string. Otherwise the
 * string is parsed into the enum before comparing. A collection of such nodes over the nullable
 * enum closes the file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
    public class SmartyTipIndexedSearchQueryParametersModel : Generated.SmartyTipIndexedSearchQueryParametersModelGenerated
    {
        public SmartyTipIndexedSearchQueryParametersModel()
        {
        }
    }

    [Serializable()]
    public class SmartyTipIndexedSearchOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract>
    {

        public SmartyTipIndexedSearchOrderParamValueNode()
        {

        }

       public SmartyTipIndexedSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Traced cases: a node holding a value and a v2 naming the same member gives true. A null
        /// or empty node and a blank v2 gives true. Exactly one empty side gives false. Enum.Parse
        /// here is case-sensitive and throws for a name that is not a member.
        /// </summary>
        public static bool operator ==(SmartyTipIndexedSearchOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the exact negation of == in each of the four cases, including the same
        /// Enum.Parse exception for an unknown name.
        /// </summary>
        public static bool operator !=(SmartyTipIndexedSearchOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

		/// <summary>
		/// Both overrides keep base behaviour, so Equals(object) and hashing ignore the string
		/// operators above.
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
    public class SmartyTipIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SmartyTipIndexedSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract?>
    {

        public SmartyTipIndexedSearchOrderParamValueNodeCollection()
        {

        }
    }
}
