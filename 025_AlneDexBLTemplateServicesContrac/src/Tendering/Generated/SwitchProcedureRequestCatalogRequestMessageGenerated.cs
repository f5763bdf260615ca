/*
 * Carries a request to switch a procedure request to another profile catalog. It holds the full
 * ProcedureRequestDataContract, the new catalog's name, the current step, a contract document list
 * and a buyer dossier. Each is a separate body part. The request, document list and dossier travel
 * as whole data contracts rather than as identifiers, so the message size grows with them. None of
 * the members is checked here.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System; 
	using System.ServiceModel;  
	using System.Runtime.Serialization;  
	using Fenlalio.CommonLibrary.SOA;  
	using Fenlalio.CommonLibrary.Common;  
	using Fenlalio.CommonLibrary.Services.Contracts.Audit;  
	using AlneDex.BLTemplate.Services.Contracts;   
	using AlneDex.Services.Marketplace.Contracts.Tendering;   
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SwitchProcedureRequestCatalogRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SwitchProcedureRequestCatalogRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private ProcedureRequestDataContract _request;
		private String _newProfileCatalogName;
		private StepMetaDataDataContract _currentStep;
		private ContractDocListDataContract _documentList;
		private BuyerDossierDataContract _dossier;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SwitchProcedureRequestCatalogRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SwitchProcedureRequestCatalogRequestMessageGenerated</c> ...
		/// </summary>
		public SwitchProcedureRequestCatalogRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SwitchProcedureRequestCatalogRequestMessageGenerated</c> ...
		/// </summary>
		public SwitchProcedureRequestCatalogRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember]
		public ProcedureRequestDataContract Request
		{
			get { return _request; }
			set { _request = value; }
		}

		/// <summary>
		/// The target catalog is given by name as a plain string; an unset name is sent as null.
		/// </summary>
		[MessageBodyMember]
		public String NewProfileCatalogName
		{
			get { return _newProfileCatalogName; }
			set { _newProfileCatalogName = value; }
		}

		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}

		/// <summary>
		/// The document list and dossier are separate body parts from Request, and this class does
		/// not tie them to it.
		/// </summary>
		[MessageBodyMember]
		public ContractDocListDataContract DocumentList
		{
			get { return _documentList; }
			set { _documentList = value; }
		}

		[MessageBodyMember]
		public BuyerDossierDataContract Dossier
		{
			get { return _dossier; }
			set { _dossier = value; }
		}

		/// <summary>
		/// ExtensionData is not a body member; it only implements IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SwitchProcedureRequestCatalogRequestMessageGenerated
} // End of namespace
