/*
 * Defines an enum value node for the questionnaire evaluation side that can be compared directly
 * with a string, plus a collection of such nodes. The string operators parse the text into the
 * enum and compare the result with the node's value. A blank string matches only a missing node or
 * value. Equals and GetHashCode stay those of the base, so node-to-node comparison is unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireEvaluationSideValueNode : EnumValueNodeBase<QuestionnaireEvaluationSideDataContract>
    {
        public QuestionnaireEvaluationSideValueNode() : base() { }
        public QuestionnaireEvaluationSideValueNode(QuestionnaireEvaluationSideDataContract value) : base(value) { }
        /// <summary>
        /// There are four cases. A node with a value and non-blank text compares the parsed enum,
        /// and a node with a value and blank text gives false. A missing node or value with blank
        /// text gives true, and with non-blank text gives false. Enum.Parse matches names
        /// case-sensitively or accepts a number, and throws for any other text.
        /// </summary>
        public static bool operator == (QuestionnaireEvaluationSideValueNode v1 , string v2)
        {
            // The cast makes this a reference check; comparing v1 with null directly would pick
            // this string operator and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((QuestionnaireEvaluationSideDataContract)Enum.Parse(typeof(QuestionnaireEvaluationSideDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Exact negation of == in all four cases; for example, a node holding a value compared
        /// with "  " gives true here.
        /// </summary>
        public static bool operator != (QuestionnaireEvaluationSideValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((QuestionnaireEvaluationSideDataContract)Enum.Parse(typeof(QuestionnaireEvaluationSideDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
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

    [Serializable()]
    public class QuestionnaireEvaluationSideValueNodeCollection : PrimitiveValueNodeCollectionBase<QuestionnaireEvaluationSideValueNode, Nullable<QuestionnaireEvaluationSideDataContract>>
    {
 
    }
}
