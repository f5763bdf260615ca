/*
 * Generated base for a value node wrapping one message timestamp balance model; the parameterless
 * constructor leaves the value to the base default, while the other hands the given model to the
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class MessageTimestampBalanceObjectModelValueNodeGenerated : MVCEntityModelValueNodeBase<MessageTimestampBalanceObjectModel>
    {

        #region Constructors

        public MessageTimestampBalanceObjectModelValueNodeGenerated()
		{
		}

        public MessageTimestampBalanceObjectModelValueNodeGenerated(MessageTimestampBalanceObjectModel value)
		: base(value)
		{
		}

        #endregion
    }
}
