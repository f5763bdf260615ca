/*
 * Defines a WCF request message with the same five unwrapped body members and the same three
 * constructors as the bulk-action request, but as its own type with its own wrapper name, so the
 * two requests stay distinct. The constructors hand an IRequestCaller or RequestMessageInfo to the
 * request base class unchanged, and the members are plain get/set properties.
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
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierManagementModelRequestMessageGenerated", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE) ]
	public class InitOpportunityDossierManagementModelRequestMessageGenerated: RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// InitialSearchParameters is a single query-parameter object, stored as given with no null
		/// check.
		/// </summary>
		private OpportunityDossierSearchQueryParametersDataContract _initialSearchParameters;
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		 [NonSerialized] 
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// The parameterless constructor is protected, so only derived classes can build the
		/// request without caller or request info.
		/// </summary>
		protected InitOpportunityDossierManagementModelRequestMessageGenerated () : base()
		{
		}
		
		public InitOpportunityDossierManagementModelRequestMessageGenerated (IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitOpportunityDossierManagementModelRequestMessageGenerated (RequestMessageInfo reqInfo) : base(reqInfo)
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
