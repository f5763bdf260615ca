/*
 * Concrete value node that holds a collection of document timestamp balance models; it only
 * forwards the parameterless constructor, so all collection and value behaviour is inherited from
 * the generated base class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class DocumentTimestampBalanceObjectModelValueNodeCollectionValueNode : Generated.DocumentTimestampBalanceObjectModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public DocumentTimestampBalanceObjectModelValueNodeCollectionValueNode()
            : base()
        {
        }

        #endregion
    }
}
