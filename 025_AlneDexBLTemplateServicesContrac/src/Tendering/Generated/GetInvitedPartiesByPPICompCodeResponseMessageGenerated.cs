/*
 * Carries the result of the invited-parties query as a single list of InvitedPartiesDataContract
 * items, sent as a WCF message body member, plus a slot for IExtensibleDataObject extension data.
 * The partial class is the base of GetInvitedPartiesByPPICompCodeResponseMessage, and that
 * subclass adds no members of its own.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Convert;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
[MessageContract]
public partial class GetInvitedPartiesByPPICompCodeResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
{
#region fields

	/// <summary>
	/// Null until assigned, and the getter returns the field as stored with no list created on
	/// demand, so readers must tell a missing list from an empty one.
	/// </summary>
	private CustomListDataContract<InvitedPartiesDataContract> _invitedParties;
		
	[NonSerialized]
	private ExtensionDataObject _extensionDataField;
	
#endregion

#region properties

	[MessageBodyMember]
	public CustomListDataContract<InvitedPartiesDataContract> InvitedParties
	{
		get { 
		return _invitedParties; 
		}
		set { 
		_invitedParties = value; 
		}
	}

	/// <summary>
	/// Satisfies IExtensibleDataObject; it has no MessageBodyMember attribute, so it is not one of
	/// the message body parts.
	/// </summary>
	public ExtensionDataObject ExtensionData 
	{
		get { 
		return _extensionDataField; 
		}
		set { 
			_extensionDataField = value; 
		}
	}
#endregion

}

}
