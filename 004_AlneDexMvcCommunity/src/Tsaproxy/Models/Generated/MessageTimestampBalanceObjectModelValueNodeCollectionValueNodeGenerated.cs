/*
 * Generated abstract base for a value node that holds a collection of message timestamp balance
 * models, pairing the item value node type with the model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class MessageTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MessageTimestampBalanceObjectModelValueNode, MessageTimestampBalanceObjectModel>
    {
        #region Constructors

        protected MessageTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
}
