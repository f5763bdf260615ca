/*
 * Holds the request for sending dossier documents to a message box. Callers build it through one
 * of the two public constructors and fill the body properties, and WCF's message contract handling
 * writes each property marked MessageBodyMember as a separate part of the message body.
 * RequestMessageDataContract receives the caller or request info. The subclass
 * BuyerDossierSendDocumentsMessageRequestMessage repeats the three constructors because C# does
 * not inherit constructors. Every property is plain storage: none validates its value or depends
 * on another.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContractAttribute()]
	public class BuyerDossierSendDocumentsMessageRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// The address and supplier lists travel as CustomListDataContract&lt;string&gt; body
		/// parts, and nothing here checks that they are set before the message is sent.
		/// </summary>
		private CustomListDataContract<string> _messageBoxAdress;
		
		private CustomListDataContract<string> _suppliers;
		
		/// <summary>
		/// Defaults to 0 until set, just as the bool field below defaults to false.
		/// </summary>
		private long _messageBoxId;
		
		private string _currentPPI;
		
		private string _dossier;
		
		private bool _isSendingToInterestedSuppliers;
		
		private string _procedureRequestUniqueIdentifier;
		
		private string _procedureRequestReference;
		
		private string _procedureDescrition;
		
		private string _procedureLink;
		
		/// <summary>
		/// Holds data the serializer read but could not map to a known member, kept apart from the
		/// body parts. NonSerialized keeps it out of serializers that honour that attribute.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected so that only derived message types and the serialization infrastructure can
		/// create an instance without caller details.
		/// </summary>
		protected BuyerDossierSendDocumentsMessageRequestMessageGenerated() : 
				base()
		{
		}
		
		public BuyerDossierSendDocumentsMessageRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public BuyerDossierSendDocumentsMessageRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> MessageBoxAdress
		{
			get
			{
				return this._messageBoxAdress;
			}
			set
			{
				this._messageBoxAdress = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public CustomListDataContract<string> Suppliers
		{
			get
			{
				return this._suppliers;
			}
			set
			{
				this._suppliers = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public long MessageBoxId
		{
			get
			{
				return this._messageBoxId;
			}
			set
			{
				// Assigns only when the value differs. Either way the field ends equal to value
				// and no other state is touched.
				if ((this._messageBoxId.Equals(value) != true))
				{
					this._messageBoxId = value;
				}
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string CurrentPPI
		{
			get
			{
				return this._currentPPI;
			}
			set
			{
				this._currentPPI = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string Dossier
		{
			get
			{
				return this._dossier;
			}
			set
			{
				this._dossier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public bool IsSendingToInterestedSuppliers
		{
			get
			{
				return this._isSendingToInterestedSuppliers;
			}
			set
			{
				if ((this._isSendingToInterestedSuppliers.Equals(value) != true))
				{
					this._isSendingToInterestedSuppliers = value;
				}
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureRequestUniqueIdentifier
		{
			get
			{
				return this._procedureRequestUniqueIdentifier;
			}
			set
			{
				this._procedureRequestUniqueIdentifier = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureRequestReference
		{
			get
			{
				return this._procedureRequestReference;
			}
			set
			{
				this._procedureRequestReference = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureDescrition
		{
			get
			{
				return this._procedureDescrition;
			}
			set
			{
				this._procedureDescrition = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMemberAttribute()]
		public string ProcedureLink
		{
			get
			{
				return this._procedureLink;
			}
			set
			{
				this._procedureLink = value;
			}
		}
		
		public ExtensionDataObject ExtensionData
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
	}
}
