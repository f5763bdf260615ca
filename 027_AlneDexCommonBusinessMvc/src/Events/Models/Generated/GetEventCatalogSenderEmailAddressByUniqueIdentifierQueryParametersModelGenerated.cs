/*
 * Holds the parameters for looking up a sender email address as a single StringValueNode child
 * carrying the unique identifier. The constructor creates and registers that node, then attaches
 * the validator. IsDirty reports a change when the base or that node does.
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
    public abstract class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {
        
        
        
        private StringValueNode _uniqueIdentifier;
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        public override bool IsDirty 
        { 
            get
            {
                // _uniqueIdentifier must be non-null here; the constructor sets it, and only a
                // subclass assigning null through the protected setter would clear it.
                return base.IsDirty
                      || _uniqueIdentifier.IsDirty
                ;
            }
        }


        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            // Assigned after the child is added; its OnValidate returns true for every node.
            Validator = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValidator();
        }
        
    }
}
