/*
 * An abstract validator base whose OnValidate override accepts any detail model. It starts isValid
 * at true and returns it with no checks in between.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BuyerDossierWorkspaceDetailModelValidatorGenerated : NodeValidator<BuyerDossierWorkspaceDetailModel>
    {
        protected BuyerDossierWorkspaceDetailModelValidatorGenerated()
        {}

        /// <summary>
        /// The node argument is never read, so even a null node yields true.
        /// </summary>
        protected override bool OnValidate(BuyerDossierWorkspaceDetailModel node)
        {
            bool isValid = true;
            

            return isValid;
        }
    }
}
