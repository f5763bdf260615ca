/*
 * Abstract serializable base that closes MVCEntityModelValueNodeCollectionBase over
 * FiduciaryEntityModelValueNode and FiduciaryEntityModel, with no members of its own.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FiduciaryEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FiduciaryEntityModelValueNode, FiduciaryEntityModel>
    { }
}
