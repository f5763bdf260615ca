/*
 * Wraps a ContractDetailModificationModel in a value node, so the model can sit in the tree model
 * as a single typed value. The parameterless constructor leaves the node at its base defaults,
 * while the second constructor hands the given model to the base. The concrete wrapper declared
 * next to the model class derives from this type and reuses both constructors.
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
    public abstract class ContractDetailModificationModelValueNodeGenerated
        : MVCEntityModelValueNodeBase<ContractDetailModificationModel>
    {
        public ContractDetailModificationModelValueNodeGenerated()
            :base()
        {
        }

        public ContractDetailModificationModelValueNodeGenerated(ContractDetailModificationModel value):
            base(value)
        {
        }
    }
}
