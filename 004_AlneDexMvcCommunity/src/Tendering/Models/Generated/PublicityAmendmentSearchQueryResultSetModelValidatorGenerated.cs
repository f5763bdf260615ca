/*
 * Gives the result row model its validation hook. OnValidate accepts every row without inspecting
 * any node, and the concrete validator class adds no override.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    /// <summary> Skeleton implementation for the PublicityAmendmentSearchQueryResultSetModelValidator. (Generated) </summary>
	[Serializable]
    public abstract class PublicityAmendmentSearchQueryResultSetModelValidatorGenerated: NodeValidator<PublicityAmendmentSearchQueryResultSetModel>
    {

        /// <summary> (Generated) </summary>
        protected override bool OnValidate(PublicityAmendmentSearchQueryResultSetModel node)
        {
            // Never cleared, so validation always succeeds at this level.
            bool isOk = true;

            return isOk;
        }

        /// <summary> (Generated) </summary>
        protected PublicityAmendmentSearchQueryResultSetModelValidatorGenerated()
        {
        }
    }
}
