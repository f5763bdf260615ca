/*
 * Defines the generated base for a location result row made of one Int64 node and four string
 * nodes, plus the matching validator, value-node wrapper and collection bases. The constructor
 * creates each node, assigns it to its property and registers it as a child in declaration order,
 * and then installs the concrete validator. IsDirty checks the base and then every node in that
 * same order, stopping at the first change.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class GetLocationModelByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// The only numeric node in this model; the other four fields are StringValueNode.
        /// </summary>
        private Int64ValueNode _id;
        
        private StringValueNode _uniqueIdentifier;
        
        private StringValueNode _streetAddress;
        
        private StringValueNode _zipCode;
        
        /// <summary>
        /// Like the other fields, this is set only by the constructor or by a subclass through the
        /// protected setter.
        /// </summary>
        private StringValueNode _selectedLocationCode;
        
        /// <summary>
        /// Id unico del objeto
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode StreetAddress
        {
            get
            {
                return this._streetAddress;
            }
            protected set
            {
                this._streetAddress = value;
            }
        }
        
        /// <summary>
        /// === persistirNovoLocalidade.Novo_Local ===
        /// <para />
        /// Código Postal
        /// </summary>
        public virtual StringValueNode ZipCode
        {
            get
            {
                return this._zipCode;
            }
            protected set
            {
                this._zipCode = value;
            }
        }
        
        /// <summary>
        /// === persistirNovoLocalidade.Novo_Local ===
        /// <para />
        /// Informação da Localidade
        /// </summary>
        public virtual StringValueNode SelectedLocationCode
        {
            get
            {
                return this._selectedLocationCode;
            }
            protected set
            {
                this._selectedLocationCode = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right with short-circuiting. For example, base false, _id
                // false, _uniqueIdentifier false, _streetAddress false and _zipCode true gives
                // true without reading _selectedLocationCode. Every field must be non-null here,
                // which the constructor ensures.
                return ((((((base.IsDirty || this._id.IsDirty) 
                            || this._uniqueIdentifier.IsDirty) 
                            || this._streetAddress.IsDirty) 
                            || this._zipCode.IsDirty) 
                            || this._selectedLocationCode.IsDirty));
            }
        }
        
        public GetLocationModelByUniqueIdentifierQueryResultSetModelGenerated()
        {
            // Each node is assigned before AddChildNode so that the registered child is the
            // instance the property exposes; the five pairs run Id, UniqueIdentifier,
            // StreetAddress, ZipCode, SelectedLocationCode.
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            StreetAddress = new StringValueNode();
            this.AddChildNode(StreetAddress);
            ZipCode = new StringValueNode();
            this.AddChildNode(ZipCode);
            SelectedLocationCode = new StringValueNode();
            this.AddChildNode(SelectedLocationCode);
            // Installed after all five children exist; the concrete validator in the companion
            // file is empty, so OnValidate below decides the result and returns true.
            base.Validator = new GetLocationModelByUniqueIdentifierQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetLocationModelByUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetLocationModelByUniqueIdentifierQueryResultSetModel>
    {
        
        /// <summary>
        /// Performs no checks on any of the five nodes; the result is true whatever they hold.
        /// </summary>
        protected override bool OnValidate(GetLocationModelByUniqueIdentifierQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModel>
    {
        
        public GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards an existing location model to the base unchanged.
        /// </summary>
        public GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetLocationModelByUniqueIdentifierQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetLocationModelByUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetLocationModelByUniqueIdentifierQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// Ties the collection to the location value node and model defined in the companion file.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode, GetLocationModelByUniqueIdentifierQueryResultSetModel>
    {
    }
}
