using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    
    /// <summary> Skeleton implementation for the PublicMessageDisplayModelValidator. (Generated) </summary>
	[Serializable]
    public abstract class PublicMessageDisplayModelValidatorGenerated: NodeValidator<PublicMessageDisplayModel>
    {

        /// <summary> (Generated) </summary>
        protected override bool OnValidate(PublicMessageDisplayModel node)
        {
            // Starts as valid. The page model has no fields of its own to check.
            bool isOk = true;

            return isOk;
        }

        /// <summary> (Generated) </summary>
        protected PublicMessageDisplayModelValidatorGenerated()
        {
        }
    }
}
