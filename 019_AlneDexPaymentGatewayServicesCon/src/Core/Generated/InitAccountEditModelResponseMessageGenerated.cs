/*
 * Carries the data a service returns to fill an account edit model: the account, company and user
 * lists with their current, displayed and selected entries, payment and receive flags, channel
 * lists, receiver data for bank transfer, cash and MB, and a payment method in edit. Each value
 * sits in a private field behind a plain property. Every property except ExtensionData is marked
 * MessageBodyMember, so each is written as its own part of the message body. No member reads or
 * checks another, so the code that fills the message must keep related values consistent.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using PaymentMethodDataContract = AlneDex.PaymentGateway.Services.Contracts.Receiverdata.PaymentMethodDataContract;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[MessageContract]
	public partial class InitAccountEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The public constructor sets nothing, so every field starts at its default (null for all
		/// of them) and a reader must treat null as not supplied.
		/// </summary>
		private AccountDataContract _account;
		/// <summary>
		/// A nullable Boolean has three states: true, false, or null when the flag was never set.
		/// IsPayment, IsReceive and the Sel flags below work the same way.
		/// </summary>
		private System.Nullable<Boolean> _showRef;
		private CustomListDataContract<CompanyDataContract> _ownerCompanies;
		private CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> _companies;
		private CompanyDataContract _currentCompany;
		private CompanyDataContract _companyToDisplay;
		/// <summary>
		/// Holds Int64 values, while OwnerCompanies and Companies hold whole contracts; nothing
		/// here relates these values to entries of those lists.
		/// </summary>
		private CustomListDataContract<System.Int64> _selectedCompanies;
		private CustomListDataContract<UserDataContract> _ownerUsers;
		private CustomListDataContract<UserSearchQueryResultSetDataContract> _userList;
		private UserDataContract _currentUser;
		private UserDataContract _userToDisplay;
		/// <summary>
		/// Holds strings, whereas SelectedCompanies and SelectedPaymentMethods hold Int64 values,
		/// so the selection lists do not share one element type.
		/// </summary>
		private CustomListDataContract<System.String> _selectedUser;
		private System.Nullable<Boolean> _isPayment;
		private System.Nullable<Boolean> _isReceive;
		private CustomListDataContract<ChannelDataContract> _activeChannels;
		private CustomListDataContract<PaymentChannelsDataContract> _availableChannels;
		/// <summary>
		/// Because this is Nullable&lt;PaymentChannelsDataContract&gt;, that type must be a value
		/// type. Null means none was set, and nothing here requires the value to appear in
		/// AvailableChannels.
		/// </summary>
		private System.Nullable<PaymentChannelsDataContract> _selectedChannel;
		/// <summary>
		/// SelBankTransfer, SelCash and SelMB are independent, so two or all three may be true at
		/// once, or all may be null.
		/// </summary>
		private System.Nullable<Boolean> _selBankTransfer;
		private System.Nullable<Boolean> _selCash;
		private System.Nullable<Boolean> _selMB;
		/// <summary>
		/// The three receiver data objects are separate fields, so a message may carry any mix of
		/// them whatever the Sel flags say.
		/// </summary>
		private BankTransferReceiverDataDataContract _bankTransferReceiverData;
		private CashReceiverDataDataContract _cashReceiverData;
		private MBReceiverDataDataContract _mBReceiverData;
		/// <summary>
		/// The alias in the using block fixes this to the PaymentMethodDataContract of the
		/// Receiverdata namespace.
		/// </summary>
		private PaymentMethodDataContract _paymentMethodInEdit;
		private CustomListDataContract<System.Int64> _selectedPaymentMethods;
		/// <summary>
		/// NonSerialized keeps formatters that honour that attribute from writing this field. The
		/// ExtensionData property has no MessageBodyMember, so it is not a body part either.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;



		/// <summary>
		/// MessageBodyMember is given no Name here, so the body part takes the property name.
		/// Renaming a property therefore changes the message that clients see.
		/// </summary>
		[MessageBodyMember]
		public AccountDataContract Account
		{
			get
			{
				return _account;
			}
			set
			{
				// Stores the value as given, with no copy, validation or null check; the same
				// holds for every setter in this class.
				_account = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> ShowRef
		{
			get
			{
				return _showRef;
			}
			set
			{
				_showRef = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<CompanyDataContract> OwnerCompanies
		{
			get
			{
				return _ownerCompanies;
			}
			set
			{
				_ownerCompanies = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> Companies
		{
			get
			{
				return _companies;
			}
			set
			{
				_companies = value;
			}
		}


		[MessageBodyMember]
		public CompanyDataContract CurrentCompany
		{
			get
			{
				return _currentCompany;
			}
			set
			{
				_currentCompany = value;
			}
		}


		[MessageBodyMember]
		public CompanyDataContract CompanyToDisplay
		{
			get
			{
				return _companyToDisplay;
			}
			set
			{
				_companyToDisplay = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<System.Int64> SelectedCompanies
		{
			get
			{
				return _selectedCompanies;
			}
			set
			{
				_selectedCompanies = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<UserDataContract> OwnerUsers
		{
			get
			{
				return _ownerUsers;
			}
			set
			{
				_ownerUsers = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<UserSearchQueryResultSetDataContract> UserList
		{
			get
			{
				return _userList;
			}
			set
			{
				_userList = value;
			}
		}


		[MessageBodyMember]
		public UserDataContract CurrentUser
		{
			get
			{
				return _currentUser;
			}
			set
			{
				_currentUser = value;
			}
		}


		[MessageBodyMember]
		public UserDataContract UserToDisplay
		{
			get
			{
				return _userToDisplay;
			}
			set
			{
				_userToDisplay = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<System.String> SelectedUser
		{
			get
			{
				return _selectedUser;
			}
			set
			{
				_selectedUser = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> IsPayment
		{
			get
			{
				return _isPayment;
			}
			set
			{
				_isPayment = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> IsReceive
		{
			get
			{
				return _isReceive;
			}
			set
			{
				_isReceive = value;
			}
		}


		/// <summary>
		/// Holds ChannelDataContract entries, while AvailableChannels holds
		/// PaymentChannelsDataContract values, so the two lists differ in element type.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<ChannelDataContract> ActiveChannels
		{
			get
			{
				return _activeChannels;
			}
			set
			{
				_activeChannels = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<PaymentChannelsDataContract> AvailableChannels
		{
			get
			{
				return _availableChannels;
			}
			set
			{
				_availableChannels = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<PaymentChannelsDataContract> SelectedChannel
		{
			get
			{
				return _selectedChannel;
			}
			set
			{
				_selectedChannel = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> SelBankTransfer
		{
			get
			{
				return _selBankTransfer;
			}
			set
			{
				_selBankTransfer = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> SelCash
		{
			get
			{
				return _selCash;
			}
			set
			{
				_selCash = value;
			}
		}


		[MessageBodyMember]
		public System.Nullable<Boolean> SelMB
		{
			get
			{
				return _selMB;
			}
			set
			{
				_selMB = value;
			}
		}


		[MessageBodyMember]
		public BankTransferReceiverDataDataContract BankTransferReceiverData
		{
			get
			{
				return _bankTransferReceiverData;
			}
			set
			{
				_bankTransferReceiverData = value;
			}
		}


		[MessageBodyMember]
		public CashReceiverDataDataContract CashReceiverData
		{
			get
			{
				return _cashReceiverData;
			}
			set
			{
				_cashReceiverData = value;
			}
		}


		[MessageBodyMember]
		public MBReceiverDataDataContract MBReceiverData
		{
			get
			{
				return _mBReceiverData;
			}
			set
			{
				_mBReceiverData = value;
			}
		}


		[MessageBodyMember]
		public PaymentMethodDataContract PaymentMethodInEdit
		{
			get
			{
				return _paymentMethodInEdit;
			}
			set
			{
				_paymentMethodInEdit = value;
			}
		}


		[MessageBodyMember]
		public CustomListDataContract<System.Int64> SelectedPaymentMethods
		{
			get
			{
				return _selectedPaymentMethods;
			}
			set
			{
				_selectedPaymentMethods = value;
			}
		}
		/// <summary>
		/// Get/Set the additional data contained in this data contract
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				// Null on a newly built message until something assigns it.
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		/// <summary>
		/// Default constructor.
		/// </summary>
		public InitAccountEditModelResponseMessageGenerated()
		{
		}
	}
}
