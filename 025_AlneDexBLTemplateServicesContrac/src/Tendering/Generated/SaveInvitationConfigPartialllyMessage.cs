/*
 * Defines the request message for a partial save of an invitation configuration as a WCF message
 * contract. Its single body member uses InvitationConfigPartialSaveDataContract, a different type
 * from the full InvitationConfigDataContract sent by the whole-configuration save. The subclass
 * only re-exposes the constructors that pass caller details to RequestMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigPartialllyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Partial-save payload; it is null unless assigned, and its shape is set by
    /// InvitationConfigPartialSaveDataContract, not by this message.
    /// </summary>
    private InvitationConfigPartialSaveDataContract _invitationConfigToSaveField;
    /// <summary>
    /// Round-trip storage for unknown members, excluded from [Serializable]-style serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    /// <summary>
    /// Protected, so outside construction must go through a constructor that provides caller
    /// information to the base.
    /// </summary>
    protected SaveInvitationConfigPartialllyRequestMessageGenerated(){}
    public SaveInvitationConfigPartialllyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveInvitationConfigPartialllyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
    [MessageBodyMember]
    public InvitationConfigPartialSaveDataContract InvitationConfigToSave
    {
      get { return _invitationConfigToSaveField; }
      set { _invitationConfigToSaveField = value; }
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
  public class SaveInvitationConfigPartialllyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveInvitationConfigPartialllyRequestMessageGenerated
  {
    /// <summary>
    /// Constructors are not inherited, so each is declared again and forwarded unchanged to the
    /// Generated base.
    /// </summary>
    protected SaveInvitationConfigPartialllyRequestMessage(){}
    public SaveInvitationConfigPartialllyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
    public SaveInvitationConfigPartialllyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
  }
}
