/*
 * Holds one result row of an Int64 id and two text values, each created and registered as a child
 * node by the constructor before the validator is attached. IsDirty ORs the base flag with the
 * three fields' flags, so a change in any one marks the row dirty.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketGetActiveMarketsQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _marketId;
        public virtual Int64ValueNode MarketId
        {
            get { return _marketId; }
            // Only stores the field without calling AddChildNode, so nodes replaced by a subclass
            // are not registered.
            protected set { _marketId = value; }
        }

        private StringValueNode _marketCode;
        public virtual StringValueNode MarketCode
        {
            get { return _marketCode; }
            protected set { _marketCode = value; }
        }

        private StringValueNode _marketName;
        public virtual StringValueNode MarketName
        {
            get { return _marketName; }
            protected set { _marketName = value; }
        }

        public override bool IsDirty 
        {
            // Every field must be non-null here; the constructor guarantees this unless a subclass
            // later sets one to null.
            get { return base.IsDirty || _marketId.IsDirty || _marketCode.IsDirty || _marketName.IsDirty; }
        }

        public MarketGetActiveMarketsQueryResultSetModelGenerated()
        {
            MarketId = new Int64ValueNode();
            AddChildNode(MarketId);

            MarketCode = new StringValueNode();
            AddChildNode(MarketCode);

            MarketName = new StringValueNode();
            AddChildNode(MarketName);

            Validator = new MarketGetActiveMarketsQueryResultSetModelValidator();
        }
    }
}
