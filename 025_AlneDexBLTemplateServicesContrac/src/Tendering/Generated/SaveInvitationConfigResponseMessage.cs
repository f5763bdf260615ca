/*
 * Defines the reply to the whole invitation-configuration save as a WCF message contract. Its only
 * body member is the updated InvitationConfigDataContract. The Generated class and its subclass
 * each have a public parameterless constructor, because a reply carries no caller data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Null unless the service assigns it; this message has no separate success flag or error text.
    /// </summary>
    private InvitationConfigDataContract _invitationConfigUpdatedField;
    /// <summary>
    /// Keeps unknown members for round-tripping and is excluded from [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public InvitationConfigDataContract InvitationConfigUpdated
    {
      get { return _invitationConfigUpdatedField; }
      set { _invitationConfigUpdatedField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveInvitationConfigResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveInvitationConfigResponseMessageGenerated
  {
    /// <summary>
    /// Adds only the parameterless constructor; all members are inherited.
    /// </summary>
    public SaveInvitationConfigResponseMessage() {}
  }
}
