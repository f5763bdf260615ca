/*
 * Defines an event catalog parameter entity as five value-node fields, each registered as a child
 * in the constructor, which also installs the validator. EventCatalogExposedParametersId holds the
 * Id of the catalog entry whose ExposedParameters collection contains this parameter. The catalog
 * model sets it when the parameter is added or cloned and clears it on removal. IsDirty combines
 * the entity's own flag with all five fields. Clone copies every field and the Id, and with
 * markAsNew it marks the copy new and gives it a random Id.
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
    public abstract class EventCatalogParameterModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;
        private StringValueNode _label;
        private BooleanValueNode _isVisible;
        private EventCatalogParameterTypeValueNode _type;
        /// <summary>
        /// Holds the owning catalog entry's Id value. It is nulled when the parameter is removed
        /// from that entry's collection, so it must accept null.
        /// </summary>
        private Int64ValueNode _eventCatalogExposedParametersId;
        
        public virtual StringValueNode Name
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
        
        public virtual StringValueNode Label
        {
            get
            {
                return _label;
            }
            protected set
            {
                _label = value;
            }
        }
        
        public virtual BooleanValueNode IsVisible
        {
            get
            {
                return _isVisible;
            }
            protected set
            {
                _isVisible = value;
            }
        }
        
        public virtual EventCatalogParameterTypeValueNode Type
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
        
        public virtual Int64ValueNode EventCatalogExposedParametersId
        {
            get
            {
                return _eventCatalogExposedParametersId;
            }
            protected set
            {
                _eventCatalogExposedParametersId = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Dereferences each field node, relying on the constructor having created all
                // five.
                return base.IsDirty || _name.IsDirty || _label.IsDirty || _isVisible.IsDirty || _type.IsDirty || _eventCatalogExposedParametersId.IsDirty;
            }
        }
        
        public EventCatalogParameterModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Label = new StringValueNode();
            AddChildNode(Label);
            IsVisible = new BooleanValueNode();
            AddChildNode(IsVisible);
            Type = new EventCatalogParameterTypeValueNode();
            AddChildNode(Type);
            EventCatalogExposedParametersId = new Int64ValueNode();
            AddChildNode(EventCatalogExposedParametersId);
            
            Validator = new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModelValidator();
        }
        
        public override object Clone()
        {
            return Clone(false);
        }
        
        /// <summary>
        /// The back-reference is copied unchanged even when markAsNew is set. When the clone is
        /// made by a catalog's Clone, that method overwrites it afterwards with the new catalog's
        /// Id.
        /// </summary>
        public virtual AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel Clone(bool markAsNew)
        {
            var node = new AlneDex.CommonBusiness.Mvc.Events.Models.EventCatalogParameterModel();
            
            node.Name.Value = Name.Value;
            
            node.Label.Value = Label.Value;
            
            node.IsVisible.Value = IsVisible.Value;
            
            node.Type.Value = Type.Value;
            
            // The Id is copied first so that a plain clone keeps it; the markAsNew branch below
            // replaces it.
            node.Id.Value = Id.Value;
            
            node.EventCatalogExposedParametersId.Value = EventCatalogExposedParametersId.Value;
            
            if (markAsNew)
            {
                node.MarkNew();
                node.Id = MVCEntityModelBase.GenerateRandomId();
            }
                            
            return node;
        }
    }
}
