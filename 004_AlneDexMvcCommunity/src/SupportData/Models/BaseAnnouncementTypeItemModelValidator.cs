/*
 * Adds nothing to the generated validator for announcement type items. The parameterless
 * constructor only calls the base constructor, so every rule comes from
 * BaseAnnouncementTypeItemModelValidatorGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Validator model for BaseAnnouncementTypeItem.
    /// </summary>
    [Serializable]
    public class BaseAnnouncementTypeItemModelValidator : BaseAnnouncementTypeItemModelValidatorGenerated
    {
        public BaseAnnouncementTypeItemModelValidator()
            : base()
        {

        }
    }
}
