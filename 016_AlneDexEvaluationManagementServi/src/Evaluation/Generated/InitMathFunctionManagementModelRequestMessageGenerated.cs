/*
 * Defines the WCF request message contract that carries the inputs for setting up the math
 * function management model. These are the starting math function search parameters, a perspective
 * name, the logged user code, and the controller screen and init action names. Each value is a
 * private field behind a get/set property marked as a message body member. The two public
 * constructors forward caller or request info to the RequestMessageDataContract base. Nothing is
 * validated, so any member may arrive as null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service request message for init math function management model variables
	/// </summary>
	[MessageContract]
	public partial class InitMathFunctionManagementModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Typed for math function searches, not evaluation system searches, and stays null unless
		/// a caller sets it.
		/// </summary>
		private MathFunctionSearchQueryParametersDataContract _initialSearchParameters;
		/// <summary>
		/// Free-form string passed through unchanged; its allowed values are not defined in this
		/// class.
		/// </summary>
		private string _perpectiveName;
		private string _loggedUserCode;
		private string _controllerScreenCode;
		private string _controllerInitActionName;
		/// <summary>
		/// Store for data members that IExtensibleDataObject could not map to this type.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		 /// <summary>
		 /// Protected and parameterless, so only derived classes or reflection-based creation can
		 /// make an instance without caller or request info.
		 /// </summary>
		 protected InitMathFunctionManagementModelRequestMessageGenerated()
		 {
		 }
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller"></param>
		 public InitMathFunctionManagementModelRequestMessageGenerated(IRequestCaller reqCaller):
			base(reqCaller)
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo"></param>
		 public InitMathFunctionManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo):
			base(reqInfo)
		 {
		 }

		/// <summary>
		/// Each body member is a direct pass-through, and changing a name or type alters the
		/// message shape both sides must share.
		/// </summary>
		[MessageBodyMember]
		public MathFunctionSearchQueryParametersDataContract InitialSearchParameters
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
		/// Lacks a message body attribute, so it is not sent as a body part.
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
