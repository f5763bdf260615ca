/*
 * Provides an abstract, serializable validator for ContractDetailModificationModel. Its OnValidate
 * override starts a result flag at true and returns it unchanged, so at this level every model
 * passes. None of the node's field values are read during that check.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Language;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Nodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractDetailModificationModelValidatorGenerated
        : NodeValidator<ContractDetailModificationModel>
    {
        protected override bool OnValidate(ContractDetailModificationModel node)
        {
            bool result = true;
            return result;
        }
    }
}
