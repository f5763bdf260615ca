/*
 * Body of the win/lost state change request: three string body members on
 * RequestMessageDataContract, each stored and returned unchanged. They are a PPI unique
 * identifier, a company code and a document state.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Message;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeOpportunityDossierStateAccordingWinLostStateRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		private string _pPIUniqueidentifier;
		private string _companyCode;
		/// <summary>
		/// Free text here; this class does not check which document states are accepted.
		/// </summary>
		private string _documentState;

		/// <summary>
		/// Excluded from field-based serialization; the matching property is not a body member.
		/// </summary>
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must go through the caller or request-info constructors.
		/// </summary>
		protected ChangeOpportunityDossierStateAccordingWinLostStateRequestMessageGenerated() : base()
		{
		}

		public ChangeOpportunityDossierStateAccordingWinLostStateRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

		public ChangeOpportunityDossierStateAccordingWinLostStateRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}

		[MessageBodyMember()]
		public string PPIUniqueidentifier
		{
			get
			{
				return _pPIUniqueidentifier;
			}
			set
			{
				_pPIUniqueidentifier = value;
			}
		}

		[MessageBodyMember()]
		public string CompanyCode
		{
			get
			{
				return _companyCode;
			}
			set
			{
				_companyCode = value;
			}
		}

		[MessageBodyMember()]
		public string DocumentState
		{
			get
			{
				return _documentState;
			}
			set
			{
				_documentState = value;
			}
		}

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
	}
}
