using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Models;

using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Model für Entity OperationType im Package Operations, Community
    /// </summary>
    [Serializable]
    public abstract class OperationTypeModelGenerated : MVCEntityModelBase
    {
        #region Felder
    
        /// <summary>
        /// Backing Field für den Knoten Name.
        /// </summary>
        private MultiLanguageStringValueNode _name;

        /// <summary>
        /// Backing Field für den Knoten Description.
        /// </summary>
        private MultiLanguageStringValueNode _description;

        /// <summary>
        /// Backing Field für den Knoten BusinessProcessesIds.
        /// </summary>
        private AggregationListValueNode _businessProcessesIds;

        /// <summary>
        /// Backing Field für den Knoten MarketsIds.
        /// </summary>
        private AggregationListValueNode _marketsIds;

        /// <summary>
        /// Backing Field für den Knoten PortalsIds.
        /// </summary>
        private AggregationListValueNode _portalsIds;

        /// <summary>
        /// Backing Field für den Knoten ActivationState.
        /// </summary>
        private BaseStateValueNode _activationState;

        /// <summary>
        /// Backing Field für den Knoten Code.
        /// </summary>
        private StringValueNode _code;

        /// <summary>
        /// Backing Field für den Knoten DefaultLanguage.
        /// </summary>
        private StringValueNode _defaultLanguage;

        #endregion
        #region Properties
    
        /// <summary>
        /// Getter der Node "Name" aus Model OperationTypeModel
        /// </summary>
        public virtual MultiLanguageStringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "Description" aus Model OperationTypeModel
        /// </summary>
        public virtual MultiLanguageStringValueNode Description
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
        
        /// <summary>
        /// Getter der Node "BusinessProcessesIds" aus Model OperationTypeModel
        /// </summary>
        public virtual AggregationListValueNode BusinessProcessesIds
        {
            get
            {
                return _businessProcessesIds;
            }
            protected set
            {
                _businessProcessesIds = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "MarketsIds" aus Model OperationTypeModel
        /// </summary>
        public virtual AggregationListValueNode MarketsIds
        {
            get
            {
                return _marketsIds;
            }
            protected set
            {
                _marketsIds = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "PortalsIds" aus Model OperationTypeModel
        /// </summary>
        public virtual AggregationListValueNode PortalsIds
        {
            get
            {
                return _portalsIds;
            }
            protected set
            {
                _portalsIds = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "ActivationState" aus Model OperationTypeModel
        /// </summary>
        public virtual BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState;
            }
            protected set
            {
                _activationState = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "Code" aus Model OperationTypeModel
        /// </summary>
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        /// <summary>
        /// Getter der Node "DefaultLanguage" aus Model OperationTypeModel
        /// </summary>
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }
        
        #endregion
        /// <summary>
        /// Dirty if the base model or any of the eight child nodes has unsaved changes. Every
        /// backing field is read here without a null check, so all of them must be set, as the
        /// constructor does, before this is read.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                return base.IsDirty || 
                        _name.IsDirty ||
                        _description.IsDirty ||
                        _businessProcessesIds.IsDirty ||
                        _marketsIds.IsDirty ||
                        _portalsIds.IsDirty ||
                        _activationState.IsDirty ||
                        _code.IsDirty ||
                        _defaultLanguage.IsDirty;
            }
        }
    
        /// <summary>
        /// Konstruktor der Klasse, initialisiert alle Knoten und hängt sie an den Wurzelknoten ein.
        /// </summary>
        public OperationTypeModelGenerated()
        {
            // Each node is created and then attached as a child of this model, so the tree sees
            // it. A node assigned later through a protected setter is not attached here, and
            // IsDirty reads the new field directly.
            Name = new MultiLanguageStringValueNode();
            this.AddChildNode(Name);
            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);
            BusinessProcessesIds = new AggregationListValueNode();
            this.AddChildNode(BusinessProcessesIds);
            MarketsIds = new AggregationListValueNode();
            this.AddChildNode(MarketsIds);
            PortalsIds = new AggregationListValueNode();
            this.AddChildNode(PortalsIds);
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);
            Code = new StringValueNode();
            this.AddChildNode(Code);
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
            
            // The validator is set last, after all nodes exist.
            Validator = new OperationTypeModelValidator();
        }
        
        /// <summary>
        /// Plain cloning keeps the source Id, so the copy is tracked as the same record.
        /// </summary>
        public override object Clone() 
        {
            return Clone(false);
        }

        /// <summary>
        /// Erzeugt eine geklonte Instanz des aktuellen Modelzustandes, mit der
        /// Option, das die geklonte Instanz vom UoW als neu getrackt wird.
        /// </summary>
        /// <param name="markAsNew">Gibt an, ob die geklonte Instanz des Modells vom UnitOfWork als neu erkannt werden soll.</param>
        /// <returns>Eine geklonte Instanz mit aktuellem Modelzustand</returns>
        public virtual OperationTypeModel Clone(bool markAsNew)
        {
            // Building a fresh OperationTypeModel runs the constructor, so the clone has its own
            // node instances and its own validator. Only the node values are copied.
            OperationTypeModel cloneModel = new OperationTypeModel();
            cloneModel.Name.Value = this.Name.Value;
            cloneModel.Description.Value = this.Description.Value;
            // A list is copied only when it has a value with at least one child. An empty or unset
            // list stays in the fresh clone's initial state, so an empty source list does not
            // become an empty container.
            if (this.BusinessProcessesIds.HasValue && this.BusinessProcessesIds.Value.ChildNodesCount > 0)
            {
                // A new container is built for the clone, and a new Int64ValueNode carrying each
                // child's value is added to it, so the source and the clone keep separate child
                // node objects.
                cloneModel.BusinessProcessesIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode child in this.BusinessProcessesIds.Value)
                {
                    cloneModel.BusinessProcessesIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            if (this.MarketsIds.HasValue && this.MarketsIds.Value.ChildNodesCount > 0)
            {
                cloneModel.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode child in this.MarketsIds.Value)
                {
                    cloneModel.MarketsIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            if (this.PortalsIds.HasValue && this.PortalsIds.Value.ChildNodesCount > 0)
            {
                cloneModel.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                foreach (Int64ValueNode child in this.PortalsIds.Value)
                {
                    cloneModel.PortalsIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
                }
            }
            // The Id value is copied into the clone's existing Id node. When markAsNew is true,
            // this value is replaced a few lines below.
            cloneModel.Id.Value = this.Id.Value;
            cloneModel.ActivationState.Value = this.ActivationState.Value;
            cloneModel.Code.Value = this.Code.Value;
            cloneModel.DefaultLanguage.Value = this.DefaultLanguage.Value;
            // Order matters here. MarkNew runs first, and then the Id node is swapped for a random
            // one, so the unit of work treats the copy as a new record rather than an update of
            // the source.
            if (markAsNew)
            {
                cloneModel.MarkNew();
                // This assigns a whole new Id node instead of setting Id.Value, so the copied Id
                // from above is discarded, not overwritten in place.
                cloneModel.Id = GenerateRandomId();
            }
            return cloneModel;
        }
    }
}
