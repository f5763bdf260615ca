/*
 * Collection of DisabilitiesModel items; all behaviour comes from
 * DisabilitiesModelCollectionGenerated, a NodeBase<DisabilitiesModel>.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class DisabilitiesModelCollection : DisabilitiesModelCollectionGenerated
    {
    }
}
