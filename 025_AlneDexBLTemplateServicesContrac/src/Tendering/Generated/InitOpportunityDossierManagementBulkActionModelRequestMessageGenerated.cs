/*
 * Defines a WCF request message with five unwrapped body members: an
 * OpportunityDossierSearchQueryParametersDataContract and four strings, each a private field
 * behind a plain get/set property. Callers build it with either an IRequestCaller or a
 * RequestMessageInfo, which is handed to the request base constructor unchanged, while the
 * parameterless constructor is protected.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE) ]
	public class InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// All five fields are null until set; the strings are stored as given, so an empty string
		/// and null stay distinct.
		/// </summary>
		private OpportunityDossierSearchQueryParametersDataContract _initialSearchParameters;
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		 [NonSerialized] 
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so code outside the class hierarchy cannot create this request without an
		/// IRequestCaller or RequestMessageInfo; derived classes can still chain to it.
		/// </summary>
		protected InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated () : base()
		{
		}
		
		public InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated (IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated (RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		
		[MessageBodyMember(Order = 0)] 
		public OpportunityDossierSearchQueryParametersDataContract InitialSearchParameters
		{
			get { return _initialSearchParameters; }
			set { _initialSearchParameters = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string PerpectiveName
		{
			get { return _perpectiveName; }
			set { _perpectiveName = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string LoggedUserCode
		{
			get { return _loggedUserCode; }
			set { _loggedUserCode = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string ControllerScreenCode
		{
			get { return _controllerScreenCode; }
			set { _controllerScreenCode = value; }
		}

		[MessageBodyMember(Order = 0)] 
		public string ControllerInitActionName
		{
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}

		public ExtensionDataObject ExtensionData 
		{ 
			get { return _extensionDataField; } 
			set { _extensionDataField = value; } 
		}
		
	}
}
