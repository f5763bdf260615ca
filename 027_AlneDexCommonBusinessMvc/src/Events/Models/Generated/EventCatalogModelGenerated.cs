/*
 * Defines an event catalog entity as a tree of value nodes. The constructor creates each of the
 * eleven field nodes, registers it with AddChildNode and then installs the validator. IsDirty is
 * true when the entity itself or any field node is dirty. Handlers on the ExposedParameters
 * collection keep each parameter's EventCatalogExposedParametersId in step with this entity's Id.
 * Clone copies field values into a new EventCatalogModel and deep-clones the parameters, and it
 * can mark the copy new with a fresh random Id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces.Models.Base;
using Fenlalio.Translator.Services.Contracts;
using ExceptionLogger = Fenlalio.CommonLibrary.Common.Logging.Logger;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    [System.Serializable()]
    public abstract class EventCatalogModelGenerated : MVCEntityModelBase
    {
        private BooleanValueNode _active;
        private EventCatalogLevelValueNode _level;
        private EventCatalogTypeValueNode _type;
        private MultiLanguageStringValueNode _name;
        private MultiLanguageStringValueNode _description;
        private StringValueNode _category;
        private StringValueNode _subCategory;
        /// <summary>
        /// Unlike the other fields, this one is written only through its property setter, so that
        /// the collection's add and remove handlers are attached.
        /// </summary>
        private EventCatalogParameterModelValueNodeCollectionValueNode _exposedParameters;
        private StringValueNode _senderEmailAddress;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _defaultLanguage;
        
        public virtual BooleanValueNode Active
        {
            get
            {
                return _active;
            }
            protected set
            {
                _active = value;
            }
        }
        
        public virtual EventCatalogLevelValueNode Level
        {
            get
            {
                return _level;
            }
            protected set
            {
                _level = value;
            }
        }
        
        public virtual EventCatalogTypeValueNode Type
        {
            get
            {
                return _type;
            }
            protected set
            {
                _type = value;
            }
        }
        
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
        
        public virtual StringValueNode Category
        {
            get
            {
                return _category;
            }
            protected set
            {
                _category = value;
            }
        }
        
        public virtual StringValueNode SubCategory
        {
            get
            {
                return _subCategory;
            }
            protected set
            {
                _subCategory = value;
            }
        }
        
        public virtual EventCatalogParameterModelValueNodeCollectionValueNode ExposedParameters
        {
            get
            {
                return _exposedParameters;
            }
            protected set
            {
                // Assigning the same instance again does nothing, which keeps the handlers from
                // being subscribed twice. Replacing the collection detaches the handlers from the
                // old one before attaching them to the new one, so the old collection no longer
                // rewrites parameter ids.
                if (_exposedParameters != value)
                {
                    if (_exposedParameters != null)
                    {
                        _exposedParameters.AddedValueItem -= ExposedParametersOnAddedValueItem;
                        _exposedParameters.RemovedValueItem -= ExposedParametersOnRemovedValueItem;
                    }
        
                    _exposedParameters = value;
        
                    if (_exposedParameters != null)
                    {
                        _exposedParameters.AddedValueItem += ExposedParametersOnAddedValueItem;
                        _exposedParameters.RemovedValueItem += ExposedParametersOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// The removed node must hold a model, because its Value is dereferenced to clear the
        /// parameter's back-reference to null.
        /// </summary>
        private void ExposedParametersOnRemovedValueItem(EventCatalogParameterModelValueNode childNode)
        {
             childNode.Value.EventCatalogExposedParametersId.Value = null;
        }
        
        /// <summary>
        /// Copies this entity's Id value as it is at the moment of adding. Items already in the
        /// collection are not updated here if Id changes later, which is why Clone reassigns them
        /// explicitly.
        /// </summary>
        private void ExposedParametersOnAddedValueItem(EventCatalogParameterModelValueNode childNode)
        {
             childNode.Value.EventCatalogExposedParametersId.Value = Id.Value;
        }
        
        public virtual StringValueNode SenderEmailAddress
        {
            get
            {
                return _senderEmailAddress;
            }
            protected set
            {
                _senderEmailAddress = value;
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
        
        public override bool IsDirty
        {
            get
            {
                // Reads every field node directly, so it relies on each field being non-null, as
                // the constructor ensures.
                return base.IsDirty || _active.IsDirty || _level.IsDirty || _type.IsDirty || _name.IsDirty || _description.IsDirty || 
                       _category.IsDirty || _subCategory.IsDirty || _exposedParameters.IsDirty || _senderEmailAddress.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty;
            }
        }
        
        /// <summary>
        /// Each node is both assigned to its property and registered as a child. Because
        /// ExposedParameters is assigned through its setter, its handlers are attached before any
        /// parameter can be added.
        /// </summary>
        public EventCatalogModelGenerated()
        {
            Active = new BooleanValueNode();
            AddChildNode(Active);
            Level = new EventCatalogLevelValueNode();
            AddChildNode(Level);
            Type = new EventCatalogTypeValueNode();
            AddChildNode(Type);
            Name = new MultiLanguageStringValueNode();
            AddChildNode(Name);
            Description = new MultiLanguageStringValueNode();
            AddChildNode(Description);
            Category = new StringValueNode();
            AddChildNode(Category);
            SubCategory = new StringValueNode();
            AddChildNode(SubCategory);
            ExposedParameters = new EventCatalogParameterModelValueNodeCollectionValueNode();
            AddChildNode(ExposedParameters);
            SenderEmailAddress = new StringValueNode();
            AddChildNode(SenderEmailAddress);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            DefaultLanguage = new StringValueNode();
            AddChildNode(DefaultLanguage);
            
            // Uses the concrete validator subclass, whose shown base accepts every model.
            Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModelValidator();
        }
        
        public override object Clone()
        {
            // Keeps the source Id and does not mark the copy new.
            return Clone(false);
        }
        
        /// <summary>
        /// Scalar fields are copied by assigning their values into the new model's own nodes.
        /// Parameters are rebuilt as fresh clones. The Id is copied and then, if markAsNew is set,
        /// replaced. Finally each parameter's back-reference is pointed at the copy's final Id.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel Clone(bool markAsNew)
        {
            var node = new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogModel();
            
            node.Active.Value = Active.Value;
            
            node.Level.Value = Level.Value;
            
            node.Type.Value = Type.Value;
            
            node.Name.Value = Name.Value;
            
            node.Description.Value = Description.Value;
            
            node.Category.Value = Category.Value;
            
            node.SubCategory.Value = SubCategory.Value;
            
            // Parameters are copied only when the source collection has a value with at least one
            // child. Otherwise the copy's collection value stays as the new model's constructor
            // left it.
            if (ExposedParameters.HasValue)
            {
                if (ExposedParameters.Value.ChildNodesCount > 0)
                {
                    // A new NodeBase becomes the value, so the copy never shares the source list.
                    // Each item is cloned with the same markAsNew flag, so nested parameters also
                    // get new random ids when a new copy is requested.
                    node.ExposedParameters.Value = new NodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModelValueNode>();
                    
                    foreach (var item in ExposedParameters.Value)
                    {
                        node.ExposedParameters.Value.AddChildNode(new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModelValueNode(item.Value.Clone(markAsNew)));
                    }
                }
            }
                
            node.SenderEmailAddress.Value = SenderEmailAddress.Value;
            
            node.Id.Value = Id.Value;
            
            node.UniqueIdentifier.Value = UniqueIdentifier.Value;
            
            node.DefaultLanguage.Value = DefaultLanguage.Value;
            
            // Runs after the Id copy above, so a new copy gets a random Id in place of the
            // source's Id.
            if (markAsNew)
            {
                node.MarkNew();
                node.Id = MVCEntityModelBase.GenerateRandomId();
            }
            
            // Runs after any Id replacement, so the cloned parameters point to the copy and not to
            // the source. For example, with markAsNew a source Id value of 7 becomes a random
            // value R, and every cloned parameter's EventCatalogExposedParametersId is set to R
            // rather than 7.
            if (node.ExposedParameters.HasValue)
            {
                foreach (var item in node.ExposedParameters.Value)
                {
                    item.Value.EventCatalogExposedParametersId.Value = node.Id.Value;
                }
            }
                            
            return node;
        }
    }
}
