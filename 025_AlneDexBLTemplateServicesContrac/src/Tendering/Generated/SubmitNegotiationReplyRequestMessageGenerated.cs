/*
 * Carries the request for submitting a negotiation reply as three separate body parts: the reply
 * identifier, a package bundle identifier and the current step metadata. Every field starts at its
 * default and the setters store values unchecked, so a request can be sent with any of them
 * missing.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class SubmitNegotiationReplyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{

		private string _negotiationReplyUniqueIdentifier ;
		private string _fenlalioPackageBundleIdentifier ;
		/// <summary>
		/// Uses the same StepMetaDataDataContract type that the negotiation-reply response returns
		/// in DorviFen.
		/// </summary>
		private StepMetaDataDataContract _currentStep ;
		[NonSerialized] private ExtensionDataObject _extensionDataField ;

		/// <summary>
		/// Only derived types may call this constructor. Others must supply an IRequestCaller or a
		/// RequestMessageInfo.
		/// </summary>
		protected SubmitNegotiationReplyRequestMessageGenerated() { }

		public SubmitNegotiationReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		public SubmitNegotiationReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

		[MessageBodyMember]
		public string NegotiationReplyUniqueIdentifier
		{
			get { return _negotiationReplyUniqueIdentifier; }
			set { _negotiationReplyUniqueIdentifier = value; }
		}

		[MessageBodyMember]
		public string FenlalioPackageBundleIdentifier
		{
			get { return _fenlalioPackageBundleIdentifier; }
			set { _fenlalioPackageBundleIdentifier = value; }
		}

		[MessageBodyMember]
		public StepMetaDataDataContract CurrentStep
		{
			get { return _currentStep; }
			set { _currentStep = value; }
		}

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
}
