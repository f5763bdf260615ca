namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System;
	using Fenlalio.Common.ServiceModel;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Performance;
	using Fenlalio.CommonLibrary.Debug;
	using Fenlalio.CommonLibrary.SOA;
  
  
	// This generated artifact does not reference the contract layer of any other service instance, so Contracts References are not required!
	/// <summary>
	/// The GetProcedureProfileInstanceTimelineRequestMessageGenerated class is the request class for the GetProcedureProfileInstanceTimeline endpoint method.
	/// </summary>
	[MessageContract]
	public class GetProcedureProfileInstanceTimelineRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{


		#region Private Members
		/// <summary>
		/// All three strings are optional at this level; no field is checked for null or emptiness
		/// here.
		/// </summary>
		private string		_pPIUniqueIdentifier;
		/// <summary>
		/// Sent alongside the identifier with no check that it matches anything.
		/// </summary>
		private string		_stepGroupName;
		/// <summary>
		/// Passed through as given; blank and null both reach the service.
		/// </summary>
		private string		_phaseName;

		/// <summary>
		/// Required implementation of the IExtensibleDataObject interface. This will support backward compatibility between the service
		/// and its services consumers over time as external members are added to the data contracts. Please see the reference links on
		/// IExtensibleDataObject for more details.
		/// </summary>
			[NonSerialized]
		ExtensionDataObject		_extensionDataField;
		#endregion

		#region Constructors

		/// <summary>
		/// GetProcedureProfileInstanceTimelineRequestMessageGenerated constructor that requires that a valid IRequestCaller is supplied.
		/// </summary>
		protected GetProcedureProfileInstanceTimelineRequestMessageGenerated()
			: base() { }

		/// <summary>
		/// Public constructor that records the caller through the base contract.
		/// </summary>
		public GetProcedureProfileInstanceTimelineRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller) { }

		/// <summary>
		/// Public constructor building from existing request info.
		/// </summary>
		public GetProcedureProfileInstanceTimelineRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo) { }
		#endregion
		#region Endpoint Request Parameters


		/// <summary>
		/// The PPIUniqueIdentifier endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PPIUniqueIdentifier
		{
			// Pass-through accessor with no validation.
			get { return _pPIUniqueIdentifier;}
			set { _pPIUniqueIdentifier = value;}
		}

		/// <summary>
		/// The StepGroupName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string StepGroupName
		{
			// Pass-through accessor; the value is not trimmed or normalised.
			get { return _stepGroupName;}
			set { _stepGroupName = value;}
		}

		/// <summary>
		/// The PhaseName endpoint request message body member.
		/// </summary>
		[MessageBodyMember]
		public string PhaseName
		{
			// Pass-through accessor; the value is not trimmed or normalised.
			get { return _phaseName;}
			set { _phaseName = value;}
		}

		#endregion

		#region Interface IExtensibleDataObject
		/// <summary>
		/// Gets or sets an structure that stores data external to the GetProcedureProfileInstanceTimelineRequestMessageGenerated instance. The
		/// GetProcedureProfileInstanceTimelineRequestMessageGenerated instance must access the ExtensionDataObject for all reads and writes of
		/// extension data, because a GetProcedureProfileInstanceTimelineRequestMessageGenerated instance does not have its own instance of
		/// ExtensionDataObject. Instances returned by the accessor are owned by the data contracts and should not be shared between
		/// different GetProcedureProfileInstanceTimelineRequestMessageGenerated instances.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown members for round trips; owned by this instance only.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}

		#endregion

	}
}
