/*
 * Wraps the TSARuleIndexedSearchOrderParamDataContract enum in a value node and lets it be
 * compared with a string naming an enum member. Null, empty or whitespace text counts as equal to
 * a null node or a node with no value.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    /// <summary>
    /// Value node that wraps object into value node
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchOrderParamValueNode : EnumValueNodeBase<TSARuleIndexedSearchOrderParamDataContract>
    {
        public TSARuleIndexedSearchOrderParamValueNode()
        {
        }

        public TSARuleIndexedSearchOrderParamValueNode(TSARuleIndexedSearchOrderParamDataContract value)
            : base(value)
        {
        }

        #region Operators
		/// <summary>
		/// A node holding a value never equals blank text; otherwise the text is parsed and
		/// compared. A null node or an empty node equals blank text only. For example, an empty
		/// node compared with "" gives true, and compared with any member name gives false.
		/// </summary>
		public static bool operator ==(TSARuleIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException for text
                        // that names no member. It also accepts a numeric string, which is then
                        // compared by its underlying value.
                        return v1.Value.Value.Equals((TSARuleIndexedSearchOrderParamDataContract)System.Enum.Parse(typeof(TSARuleIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }


		/// <summary>
		/// Returns the exact negation of == in every branch, including the null and blank-text
		/// cases.
		/// </summary>
		public static bool operator !=(TSARuleIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((TSARuleIndexedSearchOrderParamDataContract)System.Enum.Parse(typeof(TSARuleIndexedSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        #region Object functions
        /// <summary>
        /// Hashing and Equals keep the base behaviour; only the string operators above add text
        /// comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
        #endregion
    }

    #region Collections

    /// <summary>
    /// Collection node that wraps a set of the TSARuleIndexedSearchOrderParamValueNode (objects contained within it). You can access them by the index.
    /// </summary>
    [System.Serializable]
    public class TSARuleIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleIndexedSearchOrderParamValueNode, TSARuleIndexedSearchOrderParamDataContract?>
    {
    }
    #endregion
}
