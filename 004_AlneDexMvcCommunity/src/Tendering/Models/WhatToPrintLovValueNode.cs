/*
 * Serializable value node holding a WhatToPrintLovDataContract value that can be tested against a
 * string with == and !=. When both sides are present, the string goes through Enum.Parse and the
 * parsed member is compared with the node's value. An absent node or value is empty, a null or
 * whitespace string is empty, and empty equals only empty. Equals and GetHashCode are passed
 * straight to the base, so they do not parse strings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Transactions.Providers;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.Common.BaseClasses;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class WhatToPrintLovValueNode : EnumValueNodeBase<WhatToPrintLovDataContract>
    {
        public WhatToPrintLovValueNode() : base()
        {
        }

        public WhatToPrintLovValueNode(WhatToPrintLovDataContract value) : base(value)
        {
        }
        /// <summary>
        /// Example: a node without a value compared with "  " is true, and with a non-blank string
        /// is false. v1 is tested with ReferenceEquals so the check cannot recurse into this
        /// operator.
        /// </summary>
        public static bool operator ==(WhatToPrintLovValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing is case-sensitive, and an unrecognised string makes Enum.Parse throw
                    // ArgumentException instead of giving false.
                    return (v1.Value.Value).Equals((WhatToPrintLovDataContract)Enum.Parse(typeof(WhatToPrintLovDataContract), v2));
                }
                return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Always returns the opposite of ==, including the empty and blank-string cases.
        /// </summary>
        public static bool operator !=(WhatToPrintLovValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((WhatToPrintLovDataContract)Enum.Parse(typeof(WhatToPrintLovDataContract), v2));
                }
                return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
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
