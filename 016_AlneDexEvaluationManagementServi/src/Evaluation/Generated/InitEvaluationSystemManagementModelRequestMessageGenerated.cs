/*
 * Defines the WCF request message contract that carries the inputs for setting up the evaluation
 * system management model. These inputs are the starting search parameters, a perspective name,
 * the logged user code, and the controller screen and init action names. Each value sits in a
 * private field behind a get/set property marked as a message body member, and that body is what
 * the message serializer reads and writes. The two public constructors hand caller or request info
 * to the RequestMessageDataContract base. No setter validates its input, so null is accepted
 * everywhere.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service request message for init evaluation system management model variables
	/// </summary>
	[MessageContract]
	public partial class InitEvaluationSystemManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Starts out null, since nothing here creates default search parameters, so the receiving
		/// side must cope with a missing value.
		/// </summary>
		private EvaluationSystemSearchQueryParametersDataContract _initialSearchParameters;
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		/// <summary>
		/// Backing store for ExtensionData, which IExtensibleDataObject uses to keep data members
		/// the serializer could not map.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		 /// <summary>
		 /// Protected and parameterless, so only derived types or reflection-based creation can
		 /// build an instance without caller or request info.
		 /// </summary>
		 protected InitEvaluationSystemManagementModelRequestMessageGenerated()
		 {
		 }
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller"></param>
		 public InitEvaluationSystemManagementModelRequestMessageGenerated(IRequestCaller reqCaller):
			base(reqCaller)
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo"></param>
		 public InitEvaluationSystemManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo):
			base(reqInfo)
		 {
		 }

		/// <summary>
		/// Renaming a body member or changing its type changes the message shape that sender and
		/// receiver must share.
		/// </summary>
		[MessageBodyMember]
		public EvaluationSystemSearchQueryParametersDataContract InitialSearchParameters
		{
			get
			{
				return _initialSearchParameters;
			}
			set
			{
				_initialSearchParameters = value;
			}
		}
	
		[MessageBodyMember]
		public string PerpectiveName
		{
			get
			{
				return _perpectiveName;
			}
			set
			{
				_perpectiveName = value;
			}
		}
	
		[MessageBodyMember]
		public string LoggedUserCode
		{
			get
			{
				return _loggedUserCode;
			}
			set
			{
				_loggedUserCode = value;
			}
		}
	
		[MessageBodyMember]
		public string ControllerScreenCode
		{
			get
			{
				return _controllerScreenCode;
			}
			set
			{
				_controllerScreenCode = value;
			}
		}
	
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get
			{
				return _controllerInitActionName;
			}
			set
			{
				_controllerInitActionName = value;
			}
		}
	
		/// <summary>
		/// Carries no message body attribute, so it is not sent as a body part of this message
		/// contract.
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

	}
}
