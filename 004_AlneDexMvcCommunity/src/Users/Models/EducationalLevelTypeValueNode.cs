/*
 * Wraps a nullable EducationalLevelTypeDataContract enum in a tree value node so it can be
 * compared directly with a string holding a member name or number. The == operator parses the
 * string with Enum.Parse and compares the result with the held value. The != operator returns the
 * exact negation in every case. A node that is null or holds no value counts as equal to a null,
 * empty or whitespace string. A matching collection type groups such nodes.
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
    /// EducationalLevelTypeValueNode value node
    /// </summary>
    [Serializable()]
    public class EducationalLevelTypeValueNode
        : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract>
    {

        public EducationalLevelTypeValueNode()
            : base()
        {

        }
        //Value constructor
        public EducationalLevelTypeValueNode(AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract value)
            : base(value)
        {

        }

        /// <summary>
        /// Some traces: a node holding a value compared with "  " returns false. A null node
        /// compared with null returns true. A node with no value compared with any non-blank text
        /// returns false without parsing. Parsing is case-sensitive, and text that names no member
        /// makes Enum.Parse throw ArgumentException.
        /// </summary>
        public static bool operator ==(EducationalLevelTypeValueNode v1, string v2)
        {
            // The cast to object makes this a plain reference test rather than a call back into
            // this type's own operators.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract), v2));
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
        /// Mirrors == branch by branch, so for any node and string exactly one of the two operators
        /// returns true. The same parse exception applies.
        /// </summary>
        public static bool operator !=(EducationalLevelTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !(v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract), v2)));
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
        /// Defers to the base, so Equals between two nodes is not affected by the string operators
        /// above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// EducationalLevelTypeValueNode value node collection
    /// </summary>
    [Serializable()]
    public class EducationalLevelTypeValueNodeCollection
        : PrimitiveValueNodeCollectionBase<EducationalLevelTypeValueNode,AlneDex.Services.Community.Contracts.Users.EducationalLevelTypeDataContract?>
    {

        public EducationalLevelTypeValueNodeCollection()
            : base()
        {

        }

    }
}
