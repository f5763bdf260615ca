/*
 * Collection value node whose items are interface-typed timestamp balance model value nodes; it
 * adds nothing but a parameterless constructor to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class ITimestampBalanceObjectModelValueNodeCollection : MVCModelValueNodeCollectionBase<ITimestampBalanceObjectModelValueNode, ITimestampBalanceObjectModel>
    {
        #region Constructors

        public ITimestampBalanceObjectModelValueNodeCollection()
            : base()
        {
        }

        #endregion
    }
}
