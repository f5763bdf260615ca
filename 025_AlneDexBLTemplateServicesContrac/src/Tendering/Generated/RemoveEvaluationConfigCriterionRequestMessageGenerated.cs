#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class RemoveEvaluationConfigCriterionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _itemsToRemove;

		/// <summary>
		/// Generated property
		/// </summary>
		private long _evalutionConfigItemId;

		/// <summary>
		/// Generated property
		/// </summary>
		private long _requestAmendmentId;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public construction needs a
		/// caller or request info.
		/// </summary>
		protected RemoveEvaluationConfigCriterionRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Forwards the caller to the base request contract.
		/// </summary>
		public RemoveEvaluationConfigCriterionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveEvaluationConfigCriterionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property ItemsToRemove of RemoveEvaluationConfigCriterionRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> ItemsToRemove
		{
			// Numeric ids of the entries to remove; null until a list is assigned.
			get { return _itemsToRemove; }
			set { _itemsToRemove = value; }
		} 

		/// <summary>
		/// Gets or sets the property EvalutionConfigItemId of RemoveEvaluationConfigCriterionRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public long EvalutionConfigItemId
		{
			// The name keeps its spelling as it stands; renaming it would change the message
			// member name on the wire and break existing clients.
			get { return _evalutionConfigItemId; }
			set { _evalutionConfigItemId = value; }
		} 

		/// <summary>
		/// Gets or sets the property RequestAmendmentId of RemoveEvaluationConfigCriterionRequestMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public long RequestAmendmentId
		{
			// A long defaults to zero when omitted, so zero cannot be told apart from no amendment
			// being given.
			get { return _requestAmendmentId; }
			set { _requestAmendmentId = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEvaluationConfigCriterionRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Preserves members the contract does not declare across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
