/*
 * Validation hook for InterestSearchQueryResultSetModel nodes, whose constructor assigns an
 * InterestSearchQueryResultSetModelValidator as its Validator. OnValidate reads no property of the
 * node and always reports success.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Culture;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Interests.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Interest search result
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryResultSetModelValidatorGenerated:
            NodeValidator<InterestSearchQueryResultSetModel>
    {
        #region Validation method

        /// <summary>
        /// OnValidate
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        protected override bool OnValidate(InterestSearchQueryResultSetModel node)
        {

            // Fixed at true, so every result row passes this check, including one with empty
            // fields.
            bool _genValidatorInnerValidationResult = true;

            // Any rule added above must set this flag to false to make the check fail.
            return _genValidatorInnerValidationResult;

        }

        #endregion Validation method

    }
}
