/*
 * Request body for moving a procedure reply from a combined state to a final one according to
 * buyer actions; three string fields give the identifier, the condition state and the target
 * state, each sent as a message body part. Constructors only forward to
 * RequestMessageDataContract, and the protected parameterless one leaves outside callers to supply
 * an IRequestCaller or RequestMessageInfo.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null or empty values pass through, as the setter does no checking.
		/// </summary>
		private string _pPIUniqueidentifier;
		/// <summary>
		/// Free-form string; which state names are accepted is not constrained by this class.
		/// </summary>
		private string _conditionState;
		private string _changeToState;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		protected ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated() : base()
		{
		}

		public ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string PPIUniqueidentifier
		{
			get { return _pPIUniqueidentifier; }
			set { _pPIUniqueidentifier = value; }
		}

		[MessageBodyMember]
		public string ConditionState
		{
			get { return _conditionState; }
			set { _conditionState = value; }
		}

		/// <summary>
		///  State to set to the procedure reply; 
		/// </summary>
		[MessageBodyMember]
		public string ChangeToState
		{
			get { return _changeToState; }
			set { _changeToState = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeProcedureReplyComplexToStateAccordingToBuyerActionsRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
