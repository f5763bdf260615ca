/*
 * Declares a collection of SupportDataSearchOrderParamValueNode items holding nullable
 * SupportDataSearchOrderParamDataContract values; its only constructor calls the base, so all list
 * behavior comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SupportDataSearchOrderParamValueNode, SupportDataSearchOrderParamDataContract?>
    {

        #region Constructors

        /// <summary>
        /// Node constructor
        /// </summary>
        public SupportDataSearchOrderParamValueNodeCollection()
            : base()
        {
        }
        #endregion
    }
}
