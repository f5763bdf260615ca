/*
 * Tree-model node holding one DirectoryOrderOptionsDataContract value, with == and != operators
 * that compare it to an enum member name given as a string.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class DirectoryOrderOptionsValueNode : EnumValueNodeBase<DirectoryOrderOptionsDataContract>
    {
        public DirectoryOrderOptionsValueNode() : base() { }

        public DirectoryOrderOptionsValueNode(DirectoryOrderOptionsDataContract value) : base(value) { }

        /// <summary>
        /// v2 goes through Enum.Parse, which is case-sensitive and throws ArgumentException for an
        /// unknown name rather than returning false. A null node, or one without a value, equals
        /// only a blank string. Example: a node holding X compared with "X" is true, and with "" is
        /// false.
        /// </summary>
        public static bool operator ==(DirectoryOrderOptionsValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((DirectoryOrderOptionsDataContract)Enum.Parse(typeof(DirectoryOrderOptionsDataContract), v2)) : false;
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// The exact negation of == for every input, including the throw on a name that cannot be
        /// parsed.
        /// </summary>
        public static bool operator !=(DirectoryOrderOptionsValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((DirectoryOrderOptionsDataContract)Enum.Parse(typeof(DirectoryOrderOptionsDataContract), v2)) : true;
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
