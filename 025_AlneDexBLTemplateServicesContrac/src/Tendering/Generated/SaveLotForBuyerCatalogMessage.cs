/*
 * Defines the request message for saving a lot for a buyer catalog as a WCF message contract. Its
 * body holds the lot to persist and two division ids. The request division id is required in form,
 * while the reply division id is optional. The subclass re-exposes the constructors that pass
 * caller details to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotForBuyerCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Lot to store; it is null unless the caller assigns one.
    /// </summary>
    private LotDataContract _lotToPersistField;
    /// <summary>
    /// A plain long with no null state, so an unassigned request division is sent as 0.
    /// </summary>
    private long _requestDivisionIdField;
    /// <summary>
    /// Nullable, so the caller can leave the reply division out entirely; this cannot be done for
    /// the request division.
    /// </summary>
    private System.Nullable<long> _replyDivisionIdField;
    /// <summary>
    /// Round-trip storage for unknown members, excluded from [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside code must supply an IRequestCaller or a RequestMessageInfo for the
    /// base class.
    /// </summary>
    protected SaveLotForBuyerCatalogRequestMessageGenerated(){}
    public SaveLotForBuyerCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveLotForBuyerCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public LotDataContract LotToPersist
    {
      get { return _lotToPersistField; }
      set { _lotToPersistField = value; }
    }
    [MessageBodyMember]
    public long RequestDivisionId
    {
      get { return _requestDivisionIdField; }
      set { _requestDivisionIdField = value; }
    }
    [MessageBodyMember]
    public System.Nullable<long> ReplyDivisionId
    {
      get { return _replyDivisionIdField; }
      set { _replyDivisionIdField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveLotForBuyerCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveLotForBuyerCatalogRequestMessageGenerated
  {
    /// <summary>
    /// Constructors are not inherited in C#, so each is declared again and forwarded to the
    /// Generated base.
    /// </summary>
    protected SaveLotForBuyerCatalogRequestMessage(){}
    public SaveLotForBuyerCatalogRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveLotForBuyerCatalogRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
