/*
 * A serializable collection of ActivationStateLovValueNode items over nullable
 * ActivationStateLovDataContract values, inheriting all behaviour from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class ActivationStateLovValueNodeCollection : PrimitiveValueNodeCollectionBase<ActivationStateLovValueNode, Nullable<ActivationStateLovDataContract>>
    {
    }
}
