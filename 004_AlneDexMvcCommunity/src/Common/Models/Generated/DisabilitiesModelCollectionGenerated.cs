/*
 * Abstract base for the DisabilitiesModel collection, adding nothing to
 * NodeBase<DisabilitiesModel>.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class DisabilitiesModelCollectionGenerated : NodeBase<DisabilitiesModel>
    {
    }
}
