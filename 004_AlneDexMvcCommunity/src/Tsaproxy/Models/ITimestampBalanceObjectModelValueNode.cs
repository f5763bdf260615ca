/*
 * Value node that holds a model through the ITimestampBalanceObjectModel interface, so any
 * implementing model can be held; its only constructor hands the value to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class ITimestampBalanceObjectModelValueNode : MVCModelValueNodeBase<ITimestampBalanceObjectModel>
    {
        #region Constructors

        public ITimestampBalanceObjectModelValueNode(ITimestampBalanceObjectModel value)
            : base(value)
        {
        }

        #endregion
    }
}
