/*
 * Holds a unit of measurement as a tree of value nodes. The constructor creates nine field nodes,
 * registers each as a child of the model, and then attaches the validator. IsDirty combines the
 * base state with every field node, so a change to any field marks the whole model dirty. Clone
 * copies each field's value, and the Id, into a new UnitOfMeasurementModel, and can turn the copy
 * into a new record with a fresh random Id. The ISupportDataItemModel members forward to these
 * clones, so callers can copy the item through the interface alone.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.SupportData;
    
    
    [Serializable]
    public abstract class UnitOfMeasurementModelGenerated : MVCEntityModelBase, ISupportDataItemModel {
        
        private MultiLanguageStringValueNode _symbol;
        
        private StringValueNode _externalReference;
        
        private MultiLanguageStringValueNode _description;
        
        private StringValueNode _externalID;
        
        private BooleanValueNode _disabled;
        
        private StringValueNode _mappingID;
        
        private StringValueNode _uniqueIdentifier;
        
        private Int64ValueNode _unitOfMeasurementPackUnitsOfMeasurementId;
        
        private StringValueNode _defaultLanguage;
        
        public virtual MultiLanguageStringValueNode Symbol {
            get {
                return this._symbol;
            }
            // None of these protected setters calls AddChildNode, and IsDirty reads the fields
            // directly. A derived class that swaps in a node therefore leaves it unregistered as a
            // child unless it adds it itself, and must not leave it null.
            protected set {
                this._symbol = value;
            }
        }
        
        public virtual StringValueNode ExternalReference {
            get {
                return this._externalReference;
            }
            protected set {
                this._externalReference = value;
            }
        }
        
        public virtual MultiLanguageStringValueNode Description {
            get {
                return this._description;
            }
            protected set {
                this._description = value;
            }
        }
        
        public virtual StringValueNode ExternalID {
            get {
                return this._externalID;
            }
            protected set {
                this._externalID = value;
            }
        }
        
        public virtual BooleanValueNode Disabled {
            get {
                return this._disabled;
            }
            protected set {
                this._disabled = value;
            }
        }
        
        public virtual StringValueNode MappingID {
            get {
                return this._mappingID;
            }
            protected set {
                this._mappingID = value;
            }
        }
        
        public virtual StringValueNode UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            protected set {
                this._uniqueIdentifier = value;
            }
        }
        
        public virtual Int64ValueNode UnitOfMeasurementPackUnitsOfMeasurementId {
            get {
                return this._unitOfMeasurementPackUnitsOfMeasurementId;
            }
            protected set {
                this._unitOfMeasurementPackUnitsOfMeasurementId = value;
            }
        }
        
        public virtual StringValueNode DefaultLanguage {
            get {
                return this._defaultLanguage;
            }
            protected set {
                this._defaultLanguage = value;
            }
        }
        
        public override bool IsDirty {
            get {
                // Stops at the first dirty source. For example, with only Disabled changed, base,
                // Symbol, ExternalReference, Description and ExternalID are read and found clean
                // before the result becomes true.
                return base.IsDirty || this._symbol.IsDirty || this._externalReference.IsDirty || this._description.IsDirty || this._externalID.IsDirty || this._disabled.IsDirty || this._mappingID.IsDirty || this._uniqueIdentifier.IsDirty || this._unitOfMeasurementPackUnitsOfMeasurementId.IsDirty || this._defaultLanguage.IsDirty;
            }
        }
        
        public UnitOfMeasurementModelGenerated() {
            // Each node is created before it is added as a child, and all nine exist before the
            // validator is set, so after construction IsDirty and Clone find every field assigned.
            this.Symbol = new MultiLanguageStringValueNode();
            this.AddChildNode(Symbol);
            this.ExternalReference = new StringValueNode();
            this.AddChildNode(ExternalReference);
            this.Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
            this.ExternalID = new StringValueNode();
            this.AddChildNode(ExternalID);
            this.Disabled = new BooleanValueNode();
            this.AddChildNode(Disabled);
            this.MappingID = new StringValueNode();
            this.AddChildNode(MappingID);
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            this.UnitOfMeasurementPackUnitsOfMeasurementId = new Int64ValueNode();
            this.AddChildNode(UnitOfMeasurementPackUnitsOfMeasurementId);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
            this.Validator = new UnitOfMeasurementModelValidator();
        }
        
        public override object Clone() {
            // Keeps the source Id, so the copy stands for the same entity rather than a new one.
            return this.Clone(false);
        }
        
        public virtual UnitOfMeasurementModel Clone(bool markAsNew) {
            // The clone's constructor has already built and registered its own nodes, so only each
            // field's Value is assigned into them.
            UnitOfMeasurementModel instance = new UnitOfMeasurementModel();
            instance.Symbol.Value = this.Symbol.Value;
            instance.ExternalReference.Value = this.ExternalReference.Value;
            instance.Id.Value = this.Id.Value;
            instance.Description.Value = this.Description.Value;
            instance.ExternalID.Value = this.ExternalID.Value;
            instance.Disabled.Value = this.Disabled.Value;
            instance.MappingID.Value = this.MappingID.Value;
            instance.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
            instance.UnitOfMeasurementPackUnitsOfMeasurementId.Value = this.UnitOfMeasurementPackUnitsOfMeasurementId.Value;
            instance.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // Runs after all values, including Id, have been copied. MarkNew flags the copy, then
            // a generated random Id replaces the copied one, so the copy no longer shares the
            // source's Id.
            if (markAsNew) {
                instance.MarkNew();
                instance.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return instance;
        }

        /// <summary>
        /// Routes through the object Clone, so this explicit member yields a copy with the same Id.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone() {
            return (ISupportDataItemModel)this.Clone();
        }

        /// <summary>
        /// Forwards markAsNew to the typed Clone; the result converts to the interface without a
        /// cast.
        /// </summary>
        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew) {
            return Clone(markAsNew);
        }
    }
}
