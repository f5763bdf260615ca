/*
 * Defines the WCF request message contract for setting up the math function edit model. It carries
 * an optional function id and the name of the controller init action as message body members. The
 * two public constructors pass caller or request info to the RequestMessageDataContract base, and
 * a protected constructor allows creation without them.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service request message for init math function edit model variables
	/// </summary>
	[MessageContract]
	public partial class InitMathFunctionEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable, so a request can omit the id, and callers must check HasValue before using it.
		/// </summary>
		private System.Nullable<long> _functionId;
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		 /// <summary>
		 /// Protected and parameterless, so only subclasses or reflection-based creation can use
		 /// it.
		 /// </summary>
		 protected InitMathFunctionEditModelRequestMessageGenerated()
		 {
		 }
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller"></param>
		 public InitMathFunctionEditModelRequestMessageGenerated(IRequestCaller reqCaller):
			base(reqCaller)
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo"></param>
		 public InitMathFunctionEditModelRequestMessageGenerated(RequestMessageInfo reqInfo):
			base(reqInfo)
		 {
		 }

		[MessageBodyMember]
		public System.Nullable<long> FunctionId
		{
			get
			{
				return _functionId;
			}
			set
			{
				_functionId = value;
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
		/// Outside the message body; holds only the data that IExtensibleDataObject could not map.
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
