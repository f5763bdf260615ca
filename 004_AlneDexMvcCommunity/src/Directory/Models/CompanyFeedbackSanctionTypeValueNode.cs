/*
 * Holds a CompanyFeedbackSanctionTypeDataContract value in a serializable enum value node and lets
 * it be compared directly with a string naming an enum member, where a null or whitespace string
 * stands for no value.
 */
using System;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

    namespace AlneDex.Mvc.Community.Directory.Models
    {
        [Serializable]
        public class CompanyFeedbackSanctionTypeValueNode : EnumValueNodeBase<CompanyFeedbackSanctionTypeDataContract> {


            public CompanyFeedbackSanctionTypeValueNode()
                : base() { }
            public CompanyFeedbackSanctionTypeValueNode(CompanyFeedbackSanctionTypeDataContract value)
                : base(value) { }

            /// <summary>
            /// True when both sides are empty (null node, node with no value, or blank string), or
            /// when v2 parses to the stored member; a node with no value equals " ", while a node
            /// holding a value never equals "". Enum.Parse is case-sensitive and throws
            /// ArgumentException when v2 names no member.
            /// </summary>
            public static bool operator ==(CompanyFeedbackSanctionTypeValueNode v1, string v2)
            {
                // Casting to object keeps this null test from calling the same operator again.
                if (((object)v1 != null) && v1.Value != null)
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((CompanyFeedbackSanctionTypeDataContract)Enum.Parse(typeof(CompanyFeedbackSanctionTypeDataContract), v2));
                    else
                        return false;
                else if (string.IsNullOrWhiteSpace(v2))
                    return true;

                return false;

            }

            /// <summary>
            /// Gives the opposite of == for every input and throws in the same way on unknown
            /// names.
            /// </summary>
            public static bool operator !=(CompanyFeedbackSanctionTypeValueNode v1, string v2)
            {
                if (((object)v1 != null) && v1.Value != null)
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((CompanyFeedbackSanctionTypeDataContract)Enum.Parse(typeof(CompanyFeedbackSanctionTypeDataContract), v2));
                    else
                        return true;
                else if (!string.IsNullOrWhiteSpace(v2))
                    return true;

                return false;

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
