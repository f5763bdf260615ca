/*
 * A value node for a nullable enum order parameter that can be compared with a string naming an
 * enum member, plus a collection of such nodes. The == and != operators treat a node without a
 * value as equal to a null, empty or whitespace string. Otherwise they parse the string with
 * Enum.Parse and compare members.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Tendering; 
 
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class GetPublishedProcedureInterestedListItemsOrderParamValueNode : EnumValueNodeBase<GetPublishedProcedureInterestedListItemsOrderParamDataContract>
    {
        public GetPublishedProcedureInterestedListItemsOrderParamValueNode() : 
                base()
        {
        }

        public GetPublishedProcedureInterestedListItemsOrderParamValueNode(GetPublishedProcedureInterestedListItemsOrderParamDataContract value) : 
                base(value)
        {
        }

        public static bool operator ==(GetPublishedProcedureInterestedListItemsOrderParamValueNode v1, string v2)
        {
            // The object cast makes this a reference null check rather than a call back into these
            // operators.
            if ((((object)v1 != null)
                        && v1.Value.HasValue))
            {
                // The blank check short-circuits before Enum.Parse runs, and a string naming no
                // member makes Enum.Parse throw. For example, a node with a value compared to ""
                // gives false.
                if ((!string.IsNullOrWhiteSpace(v2) 
                            && (v1.Value.Value == ((GetPublishedProcedureInterestedListItemsOrderParamDataContract)(Enum.Parse(typeof(GetPublishedProcedureInterestedListItemsOrderParamDataContract), v2))))))
                {
                    return true;
                }
                return false;
            }
            // With no node or no value, the result is equal only for a blank string, so a null
            // node == "  " is true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public static bool operator !=(GetPublishedProcedureInterestedListItemsOrderParamValueNode v1, string v2)
        {
            if ((((object)v1 != null)
                        && v1.Value.HasValue))
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // This is the exact negation of == in every branch, including the throw on an
                    // unknown name.
                    return (v1.Value.Value != ((GetPublishedProcedureInterestedListItemsOrderParamDataContract)(Enum.Parse(typeof(GetPublishedProcedureInterestedListItemsOrderParamDataContract), v2))));
                }
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object equality stays with the base and does not use the string comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    [Serializable()]
    public class GetPublishedProcedureInterestedListItemsOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetPublishedProcedureInterestedListItemsOrderParamValueNode, Nullable<GetPublishedProcedureInterestedListItemsOrderParamDataContract>>
    {
    }
}
