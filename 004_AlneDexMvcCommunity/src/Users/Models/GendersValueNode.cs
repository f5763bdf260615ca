/*
 * Wraps a nullable GendersDataContract enum in a tree value node and allows comparison with a
 * string. The string is turned into the enum through Enum.Parse, and only when the node actually
 * holds a value. A null node, or one with no value, matches only a null, empty or whitespace
 * string. The != operator always gives the opposite answer to ==. Equality between two nodes stays
 * with the base class.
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
    /// GendersValueNode value node
    /// </summary>
    [Serializable()]
    public class GendersValueNode
        : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Users.GendersDataContract>
    {

        public GendersValueNode()
            : base()
        {

        }
        //Value constructor
        public GendersValueNode(AlneDex.Services.Community.Contracts.Users.GendersDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// A held value against a blank string gives false. A missing value against a blank string
        /// gives true. A missing value against non-blank text gives false, with no parse attempted.
        /// Unknown or wrongly cased text throws ArgumentException from Enum.Parse.
        /// </summary>
        public static bool operator ==(GendersValueNode v1, string v2)
        {
            // The object cast keeps the null check from invoking the overloaded operators.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.GendersDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.GendersDataContract), v2));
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
        /// Each branch returns the negation of the matching branch in ==, including true for a held
        /// value against a blank string.
        /// </summary>
        public static bool operator !=(GendersValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.GendersDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.GendersDataContract), v2)));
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

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Node-to-node Equals and the hash code come from the base and ignore the string
        /// operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// GendersValueNode value node collection
    /// </summary>
    [Serializable()]
    public class GendersValueNodeCollection
        : PrimitiveValueNodeCollectionBase<GendersValueNode,AlneDex.Services.Community.Contracts.Users.GendersDataContract?>
    {

        /// <summary>
        /// Holds GendersValueNode items, each carrying a nullable GendersDataContract.
        /// </summary>
        public GendersValueNodeCollection()
            : base()
        {

        }

    }
}
