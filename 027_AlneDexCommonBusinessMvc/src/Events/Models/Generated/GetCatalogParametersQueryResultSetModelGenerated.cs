/*
 * Describes one catalog parameter as three child value nodes: Name and Label as strings, and Type
 * as an EventCatalogParameterTypeValueNode. The constructor creates each node and registers it
 * with AddChildNode, then attaches the validator. IsDirty combines the base flag with each node's
 * own flag.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    using System;
    using System.Xml.Serialization;    
    using Fenlalio.CommonLibrary.MvcLib.Models;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Catalog;

    [Serializable]
    public abstract class GetCatalogParametersQueryResultSetModelGenerated : MVCModelBase
    {
        
        
        
        /// <summary>
        /// IsDirty reads these fields directly, so an override of a virtual property does not
        /// change what it checks.
        /// </summary>
        private StringValueNode _name;
        private StringValueNode _label;
        private EventCatalogParameterTypeValueNode _type;
        public virtual StringValueNode Name
        {
            get { return _name; }
            // The protected setter only stores the node; a node assigned here is not passed to
            // AddChildNode.
            protected set { _name = value; }
        }
        public virtual StringValueNode Label
        {
            get { return _label; }
            protected set { _label = value; }
        }
        public virtual EventCatalogParameterTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }
        public override bool IsDirty 
        { 
            get
            {
                // Stops at the first dirty part; each field must be non-null here or reading
                // IsDirty throws NullReferenceException.
                return base.IsDirty
                      || _name.IsDirty
                      || _label.IsDirty
                      || _type.IsDirty
                ;
            }
        }


        public GetCatalogParametersQueryResultSetModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Label = new StringValueNode();
            AddChildNode(Label);
            Type = new EventCatalogParameterTypeValueNode();
            AddChildNode(Type);
            // Set after all three children exist; its OnValidate returns true for every node.
            Validator = new GetCatalogParametersQueryResultSetModelValidator();
        }
        
    }
}
