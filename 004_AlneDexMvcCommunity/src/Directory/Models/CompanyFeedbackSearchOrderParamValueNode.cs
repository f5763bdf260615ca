/*
 * Holds a CompanyFeedbackSearchOrderParamDataContract value in a serializable enum value node,
 * used as the OrderParam child of the search parameters model, and adds comparison with a string
 * naming an enum member, a blank string meaning no value.
 */
using System;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

    namespace AlneDex.Mvc.Community.Directory.Models
    {
        [Serializable]
        public class CompanyFeedbackSearchOrderParamValueNode : EnumValueNodeBase<CompanyFeedbackSearchOrderParamDataContract> {


            public CompanyFeedbackSearchOrderParamValueNode()
                : base() { }
            public CompanyFeedbackSearchOrderParamValueNode(CompanyFeedbackSearchOrderParamDataContract value)
                : base(value) { }

            /// <summary>
            /// True when both sides are empty (null node, node with no value, or null or whitespace
            /// string) or when v2 parses to the stored member; a node holding a value compared with
            /// "" gives false. Parsing is case-sensitive and an unknown name throws
            /// ArgumentException.
            /// </summary>
            public static bool operator ==(CompanyFeedbackSearchOrderParamValueNode v1, string v2)
            {
                // The object cast tests for null without calling this operator again.
                if (((object)v1 != null) && v1.Value != null)
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((CompanyFeedbackSearchOrderParamDataContract)Enum.Parse(typeof(CompanyFeedbackSearchOrderParamDataContract), v2));
                    else
                        return false;
                else if (string.IsNullOrWhiteSpace(v2))
                    return true;

                return false;

            }

            /// <summary>
            /// Returns the opposite of == for every input and throws the same way when v2 names no
            /// member.
            /// </summary>
            public static bool operator !=(CompanyFeedbackSearchOrderParamValueNode v1, string v2)
            {
                if (((object)v1 != null) && v1.Value != null)
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((CompanyFeedbackSearchOrderParamDataContract)Enum.Parse(typeof(CompanyFeedbackSearchOrderParamDataContract), v2));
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
