/*
 * Carries a change of execution state for the action schedules tied to a request. It holds a PPI
 * string, the request's unique identifier, and the old and new ExecutionStateDataContract values.
 * Nothing in the class fixes a direction: only the pair of old and new states says which
 * transition is asked for. All four are separate body parts with no checks.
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
	using Fenlalio.CommonLibrary.Services.Contracts.Taskscheduler;   
	using Fenlalio.ReferenceData.Services.Contracts;

	/// <summary>
	/// Class <c>SuspendUnsuspendActionSchedulesRequestMessageGenerated</c> ...
	/// </summary>
	[MessageContract]
	public class SuspendUnsuspendActionSchedulesRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private String _pPI;
		private String _requestUniqueIdentifier;
		private ExecutionStateDataContract _oldExecutionState;
		private ExecutionStateDataContract _newExecutionState;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

        //For deserialization only
        protected SuspendUnsuspendActionSchedulesRequestMessageGenerated() : base() { }

		/// <summary>
		/// Method <c>SuspendUnsuspendActionSchedulesRequestMessageGenerated</c> ...
		/// </summary>
		public SuspendUnsuspendActionSchedulesRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		/// <summary>
		/// Method <c>SuspendUnsuspendActionSchedulesRequestMessageGenerated</c> ...
		/// </summary>
		public SuspendUnsuspendActionSchedulesRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		/// <summary>
		/// PPI is sent as a plain string exactly as set.
		/// </summary>
		[MessageBodyMember]
		public String PPI
		{
			get { return _pPI; }
			set { _pPI = value; }
		}

		[MessageBodyMember]
		public String RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			set { _requestUniqueIdentifier = value; }
		}

		/// <summary>
		/// The old and new states are independent fields. Nothing here checks that they differ or
		/// that either is set, so a caller can send the same state twice or send null.
		/// </summary>
		[MessageBodyMember]
		public ExecutionStateDataContract OldExecutionState
		{
			get { return _oldExecutionState; }
			set { _oldExecutionState = value; }
		}

		[MessageBodyMember]
		public ExecutionStateDataContract NewExecutionState
		{
			get { return _newExecutionState; }
			set { _newExecutionState = value; }
		}

		/// <summary>
		/// ExtensionData is not a MessageBodyMember and only implements IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // End of Class SuspendUnsuspendActionSchedulesRequestMessageGenerated
} // End of namespace
