/*
 * Carries a request to remove scales from one evaluation system, giving the scale ids to delete,
 * the system id and the evaluation criteria the caller has already edited. The class extends
 * RequestMessageDataContract, and its public constructors only pass an IRequestCaller or a
 * RequestMessageInfo to that base. The parameterless constructor is protected, so outside code
 * must supply one of the two. Every value is a message body member held in a private field with no
 * checks.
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
using Fenlalio.CommonLibrary.Common;



namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] RemoveScaleFromEvaluationSystemRequestMessageGenerated Class
	[MessageContract]
	public class RemoveScaleFromEvaluationSystemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		
		
		#region Declarations
		/// <summary>
		/// Null unless assigned; this type does not check the ids for emptiness or duplicates.
		/// </summary>
		private CustomListDataContract<long> _scaleIdsToRemove;
		private CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> _dirtyCriteria;
		/// <summary>
		/// Defaults to 0 when the sender never assigns it, and nothing in this type rejects that
		/// value.
		/// </summary>
		private long _evalSystemId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

		#region Constructor Summary
		/// <summary>Default constructor.</summary>
		protected RemoveScaleFromEvaluationSystemRequestMessageGenerated() { }

		/// <summary>Initializes a new instance of the <see cref="RemoveScaleFromEvaluationSystemRequestMessage"/> class.</summary>
		/// <param name="reqCaller">The request caller.</param>
		public RemoveScaleFromEvaluationSystemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

		/// <summary>Initializes a new instance of the <see cref="RemoveScaleFromEvaluationSystemRequestMessage" /> class.</summary>
		/// <param name="reqInfo">The request info.</param>
		public RemoveScaleFromEvaluationSystemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion
		
		#region Getters and Setters
		/// <summary>ScaleIdsToRemove.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<long> ScaleIdsToRemove
		{
			get { return this._scaleIdsToRemove; }
			set { this._scaleIdsToRemove = value; }
		}

		/// <summary>DirtyCriteria.</summary>
		[MessageBodyMember]		
		public CustomListDataContract<AlneDexWsT1.TenderingSupport.EvaluationCriteriaDataContract> DirtyCriteria
		{
			get { return this._dirtyCriteria; }
			set { this._dirtyCriteria = value; }
		}

		/// <summary>EvalSystemId.</summary>
		[MessageBodyMember]		
		public long EvalSystemId
		{
			get { return this._evalSystemId; }
			set { this._evalSystemId = value; }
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
