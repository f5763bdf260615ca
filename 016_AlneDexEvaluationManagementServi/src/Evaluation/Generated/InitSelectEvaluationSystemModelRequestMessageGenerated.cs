/*
 * Defines the WCF request message contract for setting up the select evaluation system model, and
 * its only body member is the controller init action name. The two public constructors forward
 * caller or request info to the RequestMessageDataContract base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service request message for init select evaluation system model variables
	/// </summary>
	[MessageContract]
	public partial class InitSelectEvaluationSystemModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stays null until set, and no check here requires a value.
		/// </summary>
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
	
		 /// <summary>
		 /// Protected and parameterless, so only subclasses or reflection-based creation can use
		 /// it.
		 /// </summary>
		 protected InitSelectEvaluationSystemModelRequestMessageGenerated()
		 {
		 }
	
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller"></param>
		 public InitSelectEvaluationSystemModelRequestMessageGenerated(IRequestCaller reqCaller):
			base(reqCaller)
		 {
		 }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqInfo"></param>
		 public InitSelectEvaluationSystemModelRequestMessageGenerated(RequestMessageInfo reqInfo):
			base(reqInfo)
		 {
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
		/// Not a message body member; it only keeps data members that IExtensibleDataObject could
		/// not map.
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
