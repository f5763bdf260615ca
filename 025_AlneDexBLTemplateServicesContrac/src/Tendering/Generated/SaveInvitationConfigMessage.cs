/*
 * Defines the request message for persisting a whole invitation configuration as a WCF message
 * contract. Its only body member is an InvitationConfigDataContract. The Generated class holds it,
 * and the subclass re-exposes the constructors that pass caller details to
 * RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Full configuration to store; it is null unless the caller assigns one before sending.
    /// </summary>
    private InvitationConfigDataContract _invitationConfigToPersistField;
    /// <summary>
    /// Holds members this contract does not know so they are written back out, and is excluded from
    /// [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside code must pick a constructor that supplies an IRequestCaller or a
    /// RequestMessageInfo.
    /// </summary>
    protected SaveInvitationConfigRequestMessageGenerated(){}
    public SaveInvitationConfigRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveInvitationConfigRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public InvitationConfigDataContract InvitationConfigToPersist
    {
      get { return _invitationConfigToPersistField; }
      set { _invitationConfigToPersistField = value; }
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
  public class SaveInvitationConfigRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveInvitationConfigRequestMessageGenerated
  {
    /// <summary>
    /// C# does not inherit constructors, so each base constructor is declared again here and
    /// forwarded as is.
    /// </summary>
    protected SaveInvitationConfigRequestMessage(){}
    public SaveInvitationConfigRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveInvitationConfigRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
