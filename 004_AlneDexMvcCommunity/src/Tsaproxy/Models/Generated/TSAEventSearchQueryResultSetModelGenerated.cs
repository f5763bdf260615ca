/*
 * Holds one row of an event search result as Id, UniqueIdentifier and Description value nodes,
 * created and registered as children by the constructor. IsDirty joins their dirty flags with the
 * inherited one.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract class TSAEventSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// The result row declares its own Int64 Id node because MVCModelBase, unlike the event
        /// entity's base, is not relied on for one here.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _description;
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            protected set
            {
                _id = value;
            }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }
        public virtual StringValueNode Description
        {
            get
            {
                return _description;
            }
            protected set
            {
                _description = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // All three fields must be non-null, which only the constructor ensures.
                return base.IsDirty || _id.IsDirty || _uniqueIdentifier.IsDirty || _description.IsDirty;
            }
        }
        /// <summary>
        /// Children are registered in the order Id, UniqueIdentifier, Description, and the
        /// validator is set afterwards.
        /// </summary>
        public TSAEventSearchQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            Validator = new TSAEventSearchQueryResultSetModelValidator();
        }
    }
}
