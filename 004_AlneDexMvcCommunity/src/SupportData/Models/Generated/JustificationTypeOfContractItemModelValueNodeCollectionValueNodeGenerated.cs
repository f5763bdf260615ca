/*
 * Abstract base for a collection of JustificationTypeOfContractItemModelValueNode entries holding
 * JustificationTypeOfContractItemModel values, with all behaviour inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationTypeOfContractItemModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<JustificationTypeOfContractItemModelValueNode, JustificationTypeOfContractItemModel>
    {
        #region Constructors



        #endregion Constructors
    }
}
