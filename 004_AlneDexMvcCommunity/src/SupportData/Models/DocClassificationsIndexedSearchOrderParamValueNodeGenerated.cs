/*
 * Value node that holds a nullable DocClassificationsIndexedSearchOrderParamDataContract enum
 * value, plus a collection type for such nodes. Its operators compare the value with an enum
 * member name given as a string. A null node and a node holding no value are treated alike: both
 * equal only a null, empty or whitespace string.
 */
using Fenlalio.CommonLibrary.ModelInterfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class DocClassificationsIndexedSearchOrderParamValueNode : EnumValueNodeBase<DocClassificationsIndexedSearchOrderParamDataContract>
	{
        #region Constructors

        public DocClassificationsIndexedSearchOrderParamValueNode() { }
        public DocClassificationsIndexedSearchOrderParamValueNode(DocClassificationsIndexedSearchOrderParamDataContract value) : base(value) { }

		/// <summary>
		/// Parses v2 as a member name with Enum.Parse, which throws for a string that names no
		/// member. Example: a node holding no value == "  " gives true, but compared with any
		/// non-blank string it gives false. A node holding a value == "" gives false.
		/// </summary>
		public static bool operator ==(DocClassificationsIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                    return !String.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((DocClassificationsIndexedSearchOrderParamDataContract)Enum.Parse(typeof(DocClassificationsIndexedSearchOrderParamDataContract), v2)) : false;
            }
            return (String.IsNullOrWhiteSpace(v2)) ? true : false;
        }

        /// <summary>
        /// Exact negation of == for every combination of null node, missing value and blank string.
        /// It parses and throws on the same strings.
        /// </summary>
        public static bool operator !=(DocClassificationsIndexedSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                    if (v1.Value != null)
                        return !String.IsNullOrWhiteSpace(v2) ? (! v1.Value.Value.Equals((DocClassificationsIndexedSearchOrderParamDataContract)Enum.Parse(typeof(DocClassificationsIndexedSearchOrderParamDataContract), v2))) : true;
            }
            return (!String.IsNullOrWhiteSpace(v2)) ? true : false;
        }

        /// <summary>
        /// Delegates to the base so hashing stays consistent with Equals below.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

		/// <summary>
		/// Keeps the base's object equality, so comparing a node with another object uses the base
		/// rule rather than the string operators above.
		/// </summary>
		public override bool Equals(object obj)
        {
			return base.Equals(obj);
        }

		#endregion
	}

    /// <summary>
    /// Typed on both the node and the nullable enum it holds.
    /// </summary>
    [Serializable]
    public class DocClassificationsIndexedSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<DocClassificationsIndexedSearchOrderParamValueNode, DocClassificationsIndexedSearchOrderParamDataContract?>
    {
    }
}
