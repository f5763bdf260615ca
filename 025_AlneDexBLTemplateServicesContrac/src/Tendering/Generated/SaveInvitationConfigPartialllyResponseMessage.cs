/*
 * Defines the reply to the partial invitation-configuration save as a WCF message contract. It
 * carries a success flag and the updated configuration. Although the request sent a partial-save
 * type, the configuration comes back as the full InvitationConfigDataContract. Both classes are
 * built with no arguments.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigPartialllyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
  {
    /// <summary>
    /// Defaults to false if the service never sets it.
    /// </summary>
    private bool _successField;
    /// <summary>
    /// A full configuration object, which a caller can use in place of what it held before the
    /// partial save; it is null unless the service assigns it.
    /// </summary>
    private InvitationConfigDataContract _updatedRequestInvitationsField;
    /// <summary>
    /// Stores unknown members for round-tripping and is skipped by [Serializable]-style
    /// serialization.
    /// </summary>
    [System.NonSerialized]
    private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    [MessageBodyMember]
    public bool Success
    {
      get { return _successField; }
      set { _successField = value; }
    }
    [MessageBodyMember]
    public InvitationConfigDataContract UpdatedRequestInvitations
    {
      get { return _updatedRequestInvitationsField; }
      set { _updatedRequestInvitationsField = value; }
    }
    public System.Runtime.Serialization.ExtensionDataObject ExtensionData
    {
      get { return _extensionDataField; }
      set { _extensionDataField = value; }
    }
    public SaveInvitationConfigPartialllyResponseMessageGenerated() {}
  }
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
  [System.ServiceModel.MessageContractAttribute()]
  public class SaveInvitationConfigPartialllyResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveInvitationConfigPartialllyResponseMessageGenerated
  {
    /// <summary>
    /// Only re-exposes the parameterless constructor; every member is inherited.
    /// </summary>
    public SaveInvitationConfigPartialllyResponseMessage() {}
  }
}
