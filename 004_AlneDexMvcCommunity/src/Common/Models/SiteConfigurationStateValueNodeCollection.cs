/*
 * Declares a serializable collection of SiteConfigurationStateValueNode items holding nullable
 * SiteConfigurationStateDataContract values; with only an empty constructor, all behavior comes
 * from PrimitiveValueNodeCollectionBase.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class SiteConfigurationStateValueNodeCollection : PrimitiveValueNodeCollectionBase<SiteConfigurationStateValueNode, SiteConfigurationStateDataContract?>
    {
        #region Constructors

        public SiteConfigurationStateValueNodeCollection()
        {
        }

        #endregion Constructors      
    }
}
