/*
 * Request body for setting a procedure reply to a final state according to buyer actions, carrying
 * an identifier string and the target state as message body parts. Unlike the combined-state
 * request it has no condition state, so it names no state the reply must start from.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private string _pPIUniqueidentifier;
		/// <summary>
		/// Named ChangeStateTo here, where the combined-state request uses ChangeToState.
		/// </summary>
		private string _changeStateTo;

		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so callers build the message from an IRequestCaller or RequestMessageInfo
		/// instead.
		/// </summary>
		protected ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated() : base()
		{
		}

		public ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}

		[MessageBodyMember]
		public string PPIUniqueidentifier
		{
			get { return _pPIUniqueidentifier; }
			set { _pPIUniqueidentifier = value; }
		}

		/// <summary>
		///  Specific state that can be changed; 
		/// </summary>
		[MessageBodyMember]
		public string ChangeStateTo
		{
			get { return _changeStateTo; }
			set { _changeStateTo = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	} // ChangeProcedureReplyToStateAccordingToBuyerActionsRequestMessageGenerated
} // AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
