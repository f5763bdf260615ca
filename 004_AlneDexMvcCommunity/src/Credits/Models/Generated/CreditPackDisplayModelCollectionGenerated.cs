/*
 * Abstract serializable base for the display model collection, deriving directly from NodeBase
 * over the model type and adding no members.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using AlneDex.Mvc.Community.Credits.Models;
namespace AlneDex.Mvc.Community.Credits.Models.Generated
{
    [Serializable]
    public abstract class CreditPackDisplayModelCollectionGenerated : NodeBase<CreditPackDisplayModel>
    {
    }
}
