/*
 * Declares a serializable collection of SocialSecurityValueTypeValueNode items holding nullable
 * SocialSecurityValueTypeDataContract values; with only an empty constructor, all behavior comes
 * from PrimitiveValueNodeCollectionBase.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class SocialSecurityValueTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SocialSecurityValueTypeValueNode, SocialSecurityValueTypeDataContract?>
    {
        #region Constructors

        public SocialSecurityValueTypeValueNodeCollection()
        {
        }

        #endregion Constructors      
    }
}
