/*
 * Carries a request to save one evaluation criterion to an evaluation system as a single message
 * body member. Unlike the removal requests, it sends no separate system id. The class extends
 * RequestMessageDataContract; its public constructors pass an IRequestCaller or a
 * RequestMessageInfo to that base, and the protected parameterless constructor keeps outside code
 * from creating one without either.
 */
using System;
using System.Web.Mvc;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;

using AlneDexWsT1 = AlneDex.Services.Marketplace.Contracts;



namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] SaveCriteriaToEvaluationSystemRequestMessageGenerated Class
	[MessageContract]
	public class SaveCriteriaToEvaluationSystemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		
		#region Declarations
		/// <summary>
		/// A single item, not a list; it stays null unless assigned and is not checked here.
		/// </summary>
		private AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract _evaluationCriteria;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

		#region Constructor Summary
		/// <summary>Default constructor.</summary>
		protected SaveCriteriaToEvaluationSystemRequestMessageGenerated() { }

		/// <summary>Initializes a new instance of the <see cref="SaveCriteriaToEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public SaveCriteriaToEvaluationSystemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>Initializes a new instance of the <see cref="SaveCriteriaToEvaluationSystemRequestMessage" /> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public SaveCriteriaToEvaluationSystemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
		
		#region Getters and Setters
		/// <summary>EvaluationCriteria.</summary>
		[MessageBodyMember]		
		public AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract EvaluationCriteria
		{
			get { return this._evaluationCriteria; }
			set { this._evaluationCriteria = value; }
		}

		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not written as a body part of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
    }

	#endregion
} //End of namespace
