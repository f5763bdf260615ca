/*
 * Request message contract describing a procedure request to create: an identifier to copy from,
 * the new reference, new buyer-dossier and PPI identifiers, and two copy flags travel as SOAP body
 * members. Callers build it through the IRequestCaller or RequestMessageInfo constructor, which
 * hand their argument to the base type. After that the properties hold whatever is assigned, with
 * no validation or defaults beyond those of the language.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateEmptyProcedureRequestRequestMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateEmptyProcedureRequestRequestMessageGenerated:RequestMessageDataContract,  IExtensibleDataObject
	{
		/// <summary>
		/// Declared before its backing field, which C# allows; it keeps data members the receiver
		/// doesn't recognise so they survive a round trip.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
		#region Private Members
		/// <summary>
		/// Null until set, like every string member here; nothing checks that it names an existing
		/// request.
		/// </summary>
		private string _requestUniqueIdentifierToCopy;
		private string _newProcedureRequestReference;
		private string _newBuyerDossierUniqueIdentifier;
		private string _newPPIUniqueIdentifier;
		/// <summary>
		/// Plain bool, so an unset value arrives as false and can't be told apart from an explicit
		/// false.
		/// </summary>
		private bool _copyChilds;
		/// <summary>
		/// Nullable, unlike CopyChilds: null, true and false are three distinct states the receiver
		/// can see.
		/// </summary>
		private bool? _isCopyBuyerDossier;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Constructors
		/// <summary>
		/// Protected, so outside code must pass caller or request information; derived types can
		/// still chain to it.
		/// </summary>
		protected CreateEmptyProcedureRequestRequestMessageGenerated()
		{
		}

		public CreateEmptyProcedureRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public CreateEmptyProcedureRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public string RequestUniqueIdentifierToCopy
		{
			get
			{
			    return _requestUniqueIdentifierToCopy;
			}
			set
			{
                _requestUniqueIdentifierToCopy = value;
			}
		}

		[MessageBodyMember]
		public string NewProcedureRequestReference
		{
			get
			{
			    return _newProcedureRequestReference;
			}
			set
			{
                _newProcedureRequestReference = value;
			}
		}

		[MessageBodyMember]
		public string NewBuyerDossierUniqueIdentifier
		{
			get
			{
			    return _newBuyerDossierUniqueIdentifier;
			}
			set
			{
                _newBuyerDossierUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public string NewPPIUniqueIdentifier
		{
			get
			{
			    return _newPPIUniqueIdentifier;
			}
			set
			{
                _newPPIUniqueIdentifier = value;
			}
		}

		[MessageBodyMember]
		public bool CopyChilds
		{
			get
			{
			    return _copyChilds;
			}
			set
			{
                _copyChilds = value;
			}
		}

		[MessageBodyMember]
		public bool? IsCopyBuyerDossier
		{
			get
			{
			    return _isCopyBuyerDossier;
			}
			set
			{
                _isCopyBuyerDossier = value;
			}
		}
		#endregion


	}
}
