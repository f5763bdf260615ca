/*
 * Defines the generated base of a flat row model with six value nodes: two Int64 ids and four
 * strings for business process and market code and name. It also defines the row's validator,
 * which always passes, and the value-node and collection wrappers for the row. The constructor
 * creates each node, registers it as a child of the model and attaches the validator, so every
 * node exists from construction on. IsDirty combines the base flag with each node's own flag, so a
 * change to any single field marks the whole row dirty. The wrapper classes only forward to their
 * library base classes.
 */
using System;
using Fenlalio.CommonLibrary.Context.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Menu;
using Fenlalio.CommonLibrary.Menu.Menus;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Wrappers.MVCCollections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Model class generated.
    /// Integrated with the MVC (Model View Controller) architecture.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessGetAllWithMarketsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing fields read directly by IsDirty; outside the constructor they change only
        /// through the protected property setters below.
        /// </summary>
        private Int64ValueNode _businessProcessId;
        private StringValueNode _businessProcessCode;
        private StringValueNode _businessProcessName;
        private Int64ValueNode _marketId;
        private StringValueNode _marketCode;
        private StringValueNode _marketName;
        

        /// <summary>
        /// The setter is protected, so only this class or a subclass can replace the node; a
        /// replacement node is only assigned to the field and is not added as a child.
        /// </summary>
        public virtual Int64ValueNode BusinessProcessId
        {
        protected set { _businessProcessId = value; }
        get { return _businessProcessId; }
        }

        public virtual StringValueNode BusinessProcessCode
        {
        protected set { _businessProcessCode = value; }
        get { return _businessProcessCode; }
        }

        public virtual StringValueNode BusinessProcessName
        {
        protected set { _businessProcessName = value; }
        get { return _businessProcessName; }
        }

        public virtual Int64ValueNode MarketId
        {
        protected set { _marketId = value; }
        get { return _marketId; }
        }

        public virtual StringValueNode MarketCode
        {
        protected set { _marketCode = value; }
        get { return _marketCode; }
        }

        public virtual StringValueNode MarketName
        {
        protected set { _marketName = value; }
        get { return _marketName; }
        }

        /// <summary>
        /// Reads the fields rather than the virtual properties, so overriding a property getter
        /// does not change what is checked here.
        /// </summary>
        public override bool IsDirty
        {
        get { return base.IsDirty || _businessProcessId.IsDirty || _businessProcessCode.IsDirty || _businessProcessName.IsDirty || _marketId.IsDirty || _marketCode.IsDirty || _marketName.IsDirty; }
        }

        public BusinessProcessGetAllWithMarketsQueryResultSetModelGenerated() : base()
        {
        // Each node is created and added as a child in consecutive steps, so the field and the
        // child list refer to the same instance.
        BusinessProcessId = new Int64ValueNode();
        this.AddChildNode(BusinessProcessId);
        BusinessProcessCode = new StringValueNode();
        this.AddChildNode(BusinessProcessCode);
        BusinessProcessName = new StringValueNode();
        this.AddChildNode(BusinessProcessName);
        MarketId = new Int64ValueNode();
        this.AddChildNode(MarketId);
        MarketCode = new StringValueNode();
        this.AddChildNode(MarketCode);
        MarketName = new StringValueNode();
        this.AddChildNode(MarketName);
        // Attaches the concrete validator class, which adds no members to the generated one.
        Validator = new BusinessProcessGetAllWithMarketsQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// A class representing a <see cref="INodeValidator"/> for Model class BusinessProcessGetAllWithMarketsQueryResultSetModel.
    /// Integrated with the MVC (Model View Controller) architecture.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessGetAllWithMarketsQueryResultSetModelValidatorGenerated : NodeValidator<BusinessProcessGetAllWithMarketsQueryResultSetModel>
    {
        /// <summary>
        /// No rules are generated, so every row validates as true.
        /// </summary>
        protected override bool OnValidate(BusinessProcessGetAllWithMarketsQueryResultSetModel node)
        {
            bool result = true;

            return result;
        }
    }

    /// <summary>
    /// A class representing collection value node for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModel"/>.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModel>
    {
        /// <summary>
        /// Builds an empty value node; the overload below wraps an existing row model instead.
        /// </summary>
        public BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeGenerated() : base()
        {}
        public BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeGenerated(BusinessProcessGetAllWithMarketsQueryResultSetModel value) : base(value)
        {}
    }

    /// <summary>
    /// A class representing indexed collection for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModel"/>.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessGetAllWithMarketsQueryResultSetModelCollectionGenerated : NodeBase<BusinessProcessGetAllWithMarketsQueryResultSetModel>
    {
    }

    /// <summary>
    /// A class representing collection value node for class <see cref="BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode"/>.
    /// </summary>
    [Serializable]
    public abstract class BusinessProcessGetAllWithMarketsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BusinessProcessGetAllWithMarketsQueryResultSetModelValueNode, BusinessProcessGetAllWithMarketsQueryResultSetModel>
    {
    }
}
