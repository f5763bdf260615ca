/*
 * Holds the result of a sender-email lookup as a single StringValueNode child with the address.
 * The constructor creates and registers that node, then attaches the validator. IsDirty reports a
 * change when the base or that node does.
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
    public abstract class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {
        
        
        
        private StringValueNode _senderEmailAddress;
        public virtual StringValueNode SenderEmailAddress
        {
            get { return _senderEmailAddress; }
            protected set { _senderEmailAddress = value; }
        }
        public override bool IsDirty 
        { 
            get
            {
                // _senderEmailAddress must be non-null here; the constructor sets it, and only a
                // subclass assigning null through the protected setter would clear it.
                return base.IsDirty
                      || _senderEmailAddress.IsDirty
                ;
            }
        }


        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelGenerated()
        {
            SenderEmailAddress = new StringValueNode();
            AddChildNode(SenderEmailAddress);
            // Assigned after the child is added; its OnValidate returns true for every node.
            Validator = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValidator();
        }
        
    }
}
