/*
 * Abstract base for a collection of JustificationToTypeOfContractModelValueNode entries holding
 * JustificationToTypeOfContractModel values, with all behaviour inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class JustificationToTypeOfContractModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<JustificationToTypeOfContractModelValueNode, JustificationToTypeOfContractModel>
    {
        #region Constructors



        #endregion Constructors
    }
}
