/*
 * Generated abstract base for collections of message timestamp balance models, held as child nodes
 * of a NodeBase tree node; it adds nothing but a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class MessageTimestampBalanceObjectModelCollectionGenerated
        : NodeBase<MessageTimestampBalanceObjectModel>
    {
        #region Constructors

        protected MessageTimestampBalanceObjectModelCollectionGenerated()
            :base()
        {
        }

        #endregion
    }
}
