/*
 * Wraps the CompanyEvaluationQuestionnaireSearchOrderParamDataContract enum in a tree value node
 * that can be compared directly with a string holding a member name. It also declares a collection
 * type whose items are these nodes with nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireSearchOrderParamValueNode : EnumValueNodeBase<CompanyEvaluationQuestionnaireSearchOrderParamDataContract>
    {

        #region Operators
        /// <summary>
        /// A null node, a node with no value and a blank string all count as empty. Both sides
        /// empty gives true, and exactly one side empty gives false. Otherwise v2 goes through a
        /// case-sensitive Enum.Parse, which throws ArgumentException for a name that is not a
        /// member. For example, a node with no value gives true against "  " and false against a
        /// member name.
        /// </summary>
        public static bool operator ==(CompanyEvaluationQuestionnaireSearchOrderParamValueNode v1, string v2)
        {
            // The object cast makes this a reference null check, because v1 != null alone would
            // bind to this string overload and call itself.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((CompanyEvaluationQuestionnaireSearchOrderParamDataContract)Enum.Parse(typeof(CompanyEvaluationQuestionnaireSearchOrderParamDataContract), v2));
                    else
                        return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Returns the exact opposite of == in each case, and it throws the same Enum.Parse
        /// exception for an unknown name.
        /// </summary>
        public static bool operator !=(CompanyEvaluationQuestionnaireSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((CompanyEvaluationQuestionnaireSearchOrderParamDataContract)Enum.Parse(typeof(CompanyEvaluationQuestionnaireSearchOrderParamDataContract), v2));
                    else
                        return true;
                }
            }

            if (!String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode defer to the base, so node-to-node equality is left untouched by
        /// the string operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion

        #region Constructors
        public CompanyEvaluationQuestionnaireSearchOrderParamValueNode()
        { }

        public CompanyEvaluationQuestionnaireSearchOrderParamValueNode(CompanyEvaluationQuestionnaireSearchOrderParamDataContract value)
            : base(value)
        { }
        #endregion
    }

    [Serializable]
    public class CompanyEvaluationQuestionnaireSearchOrderParamValueNodeCollection :
                 PrimitiveValueNodeCollectionBase<CompanyEvaluationQuestionnaireSearchOrderParamValueNode, CompanyEvaluationQuestionnaireSearchOrderParamDataContract?>
    { }
}
