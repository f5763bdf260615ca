/*
 * Carries, as a WCF response message contract, the data describing one payment note. This includes
 * the note itself, the receiving and paying AccountDataContract values, owning users and
 * companies, attached documents with a list of selected 64-bit values, flags and details for the
 * cash, bank-transfer and MB options, and several string settings. Each property is a plain
 * get/set over its own field, so what combinations mean is left entirely to the code that fills
 * and reads the message, for example IsBT true with BTData null.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts;
using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
using AlneDex.PaymentGateway.Services.Contracts.Userdata;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
	[System.ServiceModel.MessageContract]
	public class InitPaymentDetailsModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		private PaymentNoteDataContract _paymentNote;
		
		private AccountDataContract _receiverAccount;
		
		/// <summary>
		/// Owners come as two separate lists, users and companies. ShowUsers and ShowCompanies are
		/// stored apart from them, so a flag can be true while its list is null or empty.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserDataContract> _receiverOwnerUsers;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyDataContract> _receiverOwnerCompanies;
		
		/// <summary>
		/// Nullable flag: null is distinct from false. Reading .Value on null throws
		/// InvalidOperationException, so use GetValueOrDefault where absence should mean false.
		/// </summary>
		private System.Nullable<System.Boolean> _showUsers;
		
		private System.Nullable<System.Boolean> _showCompanies;
		
		private AccountDataContract _payingAccount;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _pPFiles;
		
		/// <summary>
		/// SelectedFiles holds Int64 values kept separate from PPFiles; nothing here checks that
		/// each value matches a document in PPFiles or removes duplicates.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> _selectedFiles;
		
		/// <summary>
		/// IsCash, IsBT and IsMB are independent nullable flags. The class does not keep them
		/// mutually exclusive, and CashInstructions, BTData and MBData can be filled or left null
		/// regardless of them.
		/// </summary>
		private System.Nullable<System.Boolean> _isCash;
		
		private string _cashInstructions;
		
		private System.Nullable<System.Boolean> _isBT;
		
		private BankTransferReceiverDataDataContract _bTData;
		
		private System.Nullable<System.Boolean> _isMB;
		
		private MBUserDataDataContract _mBData;
		
		/// <summary>
		/// Kept as a string, so no number parsing, culture handling or rounding happens here; any
		/// conversion is up to the consumer.
		/// </summary>
		private string _paymentValue;
		
		/// <summary>
		/// CreateDefaultOwners travels alongside CustomOwnerCodes and CustomOwnerTypes. The two
		/// strings are opaque single values here, with no separator format or pairing between them
		/// enforced.
		/// </summary>
		private System.Nullable<System.Boolean> _createDefaultOwners;
		
		private string _customOwnerCodes;
		
		private string _customOwnerTypes;
		
		/// <summary>
		/// SignatureType and StorageType are free strings, not enums, so any value, including null,
		/// passes through unchanged.
		/// </summary>
		private string _signatureType;
		
		private string _storageType;
		
		/// <summary>
		/// Nullable, so a response that never set it reports null, not false.
		/// </summary>
		private System.Nullable<System.Boolean> _hasPaymentMethods;

        #region IExtensibleData Members

		/// <summary>
		/// [NonSerialized] keeps this slot out of runtime field serialization. It exists to satisfy
		/// IExtensibleDataObject, whose serializers keep unrecognised data here for round-tripping.
		/// </summary>
		[System.NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

        #endregion

		/// <summary>
		/// Each body element takes its name from the property, so renaming any property here,
		/// including short ones like PPFiles, BTData or MBData, changes the contract.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public PaymentNoteDataContract PaymentNote
		{
			get
			{
				return this._paymentNote;
			}
			set
			{
				this._paymentNote = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AccountDataContract ReceiverAccount
		{
			get
			{
				return this._receiverAccount;
			}
			set
			{
				this._receiverAccount = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserDataContract> ReceiverOwnerUsers
		{
			get
			{
				return this._receiverOwnerUsers;
			}
			set
			{
				this._receiverOwnerUsers = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyDataContract> ReceiverOwnerCompanies
		{
			get
			{
				return this._receiverOwnerCompanies;
			}
			set
			{
				this._receiverOwnerCompanies = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> ShowUsers
		{
			get
			{
				return this._showUsers;
			}
			set
			{
				this._showUsers = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> ShowCompanies
		{
			get
			{
				return this._showCompanies;
			}
			set
			{
				this._showCompanies = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public AccountDataContract PayingAccount
		{
			get
			{
				return this._payingAccount;
			}
			set
			{
				this._payingAccount = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> PPFiles
		{
			get
			{
				return this._pPFiles;
			}
			set
			{
				this._pPFiles = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> SelectedFiles
		{
			get
			{
				return this._selectedFiles;
			}
			set
			{
				this._selectedFiles = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> IsCash
		{
			get
			{
				return this._isCash;
			}
			set
			{
				this._isCash = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string CashInstructions
		{
			get
			{
				return this._cashInstructions;
			}
			set
			{
				this._cashInstructions = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> IsBT
		{
			get
			{
				return this._isBT;
			}
			set
			{
				this._isBT = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public BankTransferReceiverDataDataContract BTData
		{
			get
			{
				return this._bTData;
			}
			set
			{
				this._bTData = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> IsMB
		{
			get
			{
				return this._isMB;
			}
			set
			{
				this._isMB = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public MBUserDataDataContract MBData
		{
			get
			{
				return this._mBData;
			}
			set
			{
				this._mBData = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string PaymentValue
		{
			get
			{
				return this._paymentValue;
			}
			set
			{
				this._paymentValue = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> CreateDefaultOwners
		{
			get
			{
				return this._createDefaultOwners;
			}
			set
			{
				this._createDefaultOwners = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			set
			{
				this._customOwnerCodes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			set
			{
				this._customOwnerTypes = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string SignatureType
		{
			get
			{
				return this._signatureType;
			}
			set
			{
				this._signatureType = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string StorageType
		{
			get
			{
				return this._storageType;
			}
			set
			{
				this._storageType = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<System.Boolean> HasPaymentMethods
		{
			get
			{
				return this._hasPaymentMethods;
			}
			set
			{
				this._hasPaymentMethods = value;
			}
		}
	}
}
