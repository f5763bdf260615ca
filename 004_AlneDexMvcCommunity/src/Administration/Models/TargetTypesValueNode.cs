using System;
using System.Linq;

using Drawing = System.Drawing;

using Fenlalio.CommonLibrary.MvcLib.License;
using Fenlalio.CommonLibrary.MvcLib.Skins;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Theme;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.BaseNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Constants.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Storage;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.GenericModels;
using Fenlalio.CommonLibrary.MvcLib.Messaging;
using Fenlalio.CommonLibrary.MvcLib.Models.GenericModels;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ModelFrontEnd;

using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// TargetTypesValueNode
	/// </summary>
	[Serializable]
	public class TargetTypesValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract>
	{
		/// <summary>
		/// Parameterless and value constructors both defer to the enum node base.
		/// </summary>
		public TargetTypesValueNode() : base() { }
		public TargetTypesValueNode(AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract value) : base(value) { }

		 /// <summary>
        /// The == equals operator check between the values of an enum node and a string.
        /// </summary>
        /// <param name="v1">The first node for the equals operation.</param>
        /// <param name="v2">The second string to take the value from.</param>
        public static bool operator ==(TargetTypesValueNode v1, string v2)
        {
            // The cast to object compares references and avoids calling this overloaded operator
            // again.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    // A non-blank string is parsed as an enum member name; a name that does not
                    // parse makes Enum.Parse throw instead of returning false.
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract), v2));
                    }
                    // A node holding a value never equals a null, empty or whitespace string.
                    return false;
                }
            }

            // A null node or a node without a value equals only a null, empty or whitespace
            // string, for example node == "" is true and node == "X" is false.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The != not equals operator check between the values of an enum node and a string.
        /// </summary>
        /// <param name="v1">The first node for the equals operation.</param>
        /// <param name="v2">The second string to take the value from.</param>
        public static bool operator !=(TargetTypesValueNode v1, string v2)
        {
            // Mirrors the == operator so that != is always its exact negation, including the blank
            // string cases.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract), v2));
                    }
                    return true;
                }
            }

            // A null or valueless node differs from any non-blank string.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            // Kept only because overriding the equality operators requires overriding GetHashCode
            // and Equals together; both defer to the base.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified System.Object  is equal to the current System.Object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
	}

	/// <summary>
	/// Collection 'TargetTypesValueNodeCollection'
	/// </summary>
	[Serializable]
	public class TargetTypesValueNodeCollection  : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<TargetTypesValueNode, AlneDex.Services.Community.Contracts.Administration.TargetTypesDataContract?>
	{
	}
}
