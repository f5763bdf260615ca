/*
 * Declares an abstract, serializable collection value node whose items are
 * ContractDetailModificationModelValueNode wrappers, each holding a
 * ContractDetailModificationModel. It adds no members, so adding, removing and iterating items all
 * come from its base collection class.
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
    public abstract class ContractDetailModificationModelValueNodeCollectionValueNodeGenerated
        : MVCEntityModelValueNodeCollectionBase<ContractDetailModificationModelValueNode, ContractDetailModificationModel>
    {
    }
}
