/*
 * Generated response contract carrying AddedInvitations as a CustomListDataContract of
 * InvitedPartiesDataContract, plus two nullable counts of invited and directly invited companies.
 * All three are MessageBodyMembers with plain get/set and no checks, and each stays null until the
 * service assigns it. Unlike the request contracts, its parameterless constructor is public.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddInvitationToRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartiesDataContract> _addedInvitations;

		/// <summary>
		/// Nullable&lt;int&gt;: reading .Value on a count left null throws
		/// InvalidOperationException, so check HasValue or use GetValueOrDefault, which gives 0.
		/// </summary>
		private Nullable<int> _numberInvitedCompanies;

		private Nullable<int> _numberDirectInvitedCompanies;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.InvitedPartiesDataContract> AddedInvitations
		{
			get { return _addedInvitations; }
			set { _addedInvitations = value; }
		}

		[MessageBodyMember()]
		public Nullable<int> NumberInvitedCompanies
		{
			get { return _numberInvitedCompanies; }
			set { _numberInvitedCompanies = value; }
		}

		[MessageBodyMember()]
		public Nullable<int> NumberDirectInvitedCompanies
		{
			get { return _numberDirectInvitedCompanies; }
			set { _numberDirectInvitedCompanies = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

		public AddInvitationToRequestResponseMessageGenerated() : base()
		{
		}

	}
}
