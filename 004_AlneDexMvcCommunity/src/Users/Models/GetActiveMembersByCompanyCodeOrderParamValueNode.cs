/*
 * Wraps a nullable GetActiveMembersByCompanyCodeOrderParamDataContract enum in a tree value node.
 * It lets that value be compared with a string naming a member. The string is parsed with
 * Enum.Parse only when the node holds a value, and the parsed member is compared with the held
 * one. A null node, or one with no value, equals only a null, empty or whitespace string. The !=
 * operator returns the opposite of == for every input. A paired collection type groups these
 * nodes.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Template;
using Fenlalio.CommonLibrary.MvcLib.Render;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex;
using AlneDex.Services.Community.Contracts.ViewModels;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// GetActiveMembersByCompanyCodeOrderParamValueNode value node
    /// </summary>
    [Serializable()]
    public class GetActiveMembersByCompanyCodeOrderParamValueNode
        : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract>
    {

        public GetActiveMembersByCompanyCodeOrderParamValueNode()
            : base()
        {

        }
        //Value constructor
        public GetActiveMembersByCompanyCodeOrderParamValueNode(AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Traces: a held value against a blank string gives false. A null node against "" gives
        /// true. A node without a value against non-blank text gives false and never parses. Text
        /// that names no member, or differs in letter case, makes Enum.Parse throw
        /// ArgumentException.
        /// </summary>
        public static bool operator ==(GetActiveMembersByCompanyCodeOrderParamValueNode v1, string v2)
        {
            // Casting to object keeps this null test a reference comparison instead of invoking
            // the overloaded operators.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract), v2));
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
        /// Same branches as ==, each result inverted. For example, a held value against whitespace
        /// returns true here.
        /// </summary>
        public static bool operator !=(GetActiveMembersByCompanyCodeOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract), v2)));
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

        /// <summary>
        /// Hash code and Equals come from the base, so node-to-node equality does not use the
        /// string parsing above.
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

    /// <summary>
    /// GetActiveMembersByCompanyCodeOrderParamValueNode value node collection
    /// </summary>
    [Serializable()]
    public class GetActiveMembersByCompanyCodeOrderParamValueNodeCollection
        : PrimitiveValueNodeCollectionBase<GetActiveMembersByCompanyCodeOrderParamValueNode,AlneDex.Services.Community.Contracts.Users.GetActiveMembersByCompanyCodeOrderParamDataContract?>
    {

        /// <summary>
        /// The collection holds GetActiveMembersByCompanyCodeOrderParamValueNode items whose values
        /// are the nullable enum, so members without a value can appear in it.
        /// </summary>
        public GetActiveMembersByCompanyCodeOrderParamValueNodeCollection()
            : base()
        {

        }

    }
}
