#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Diagnostics.CodeAnalysis;

	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using AlneDex.Services.Marketplace.Contracts.Tendering;

	using Fenlalio.CommonLibrary.SOA;


	using System.ServiceModel;

		
	using System.CodeDom.Compiler;
	
	#endregion Using Directives

	
	/// <summary>
	/// The service contract defines what operations are supported and the CLR types that are used as parameters and return values. 
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class RemoveEvaluationConfigItemRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
#region Properties

		/// <summary>
		/// Generated property
		/// </summary>
		private CustomListDataContract<long> _itemsToRemove;

		/// <summary>
		/// Generated property
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _evaluationConfigToPersist;

		#endregion Properties



		#region Constructors

		/// <summary>
		/// Protected parameterless constructor for serialization; public code must pass a caller or
		/// request info.
		/// </summary>
		protected RemoveEvaluationConfigItemRequestMessageGenerated()
		{
		}
		/// <summary>
		/// Passes the caller identity to the base request contract.
		/// </summary>
		public RemoveEvaluationConfigItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public RemoveEvaluationConfigItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }
		#endregion Constructors

		#region Properties

		/// <summary>
		/// Gets or sets the property ItemsToRemove of RemoveEvaluationConfigItemRequestMessage.
		/// List of item ids to remove.
		/// </summary>
		[MessageBodyMember]
		public CustomListDataContract<long> ItemsToRemove
		{
			// Ids of the items to remove; null until assigned.
			get { return _itemsToRemove; }
			set { _itemsToRemove = value; }
		} 

		/// <summary>
		/// Gets or sets the property EvaluationConfigToPersist of RemoveEvaluationConfigItemRequestMessage.
		/// Evaluation config to persist while removing items.
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract EvaluationConfigToPersist
		{
			// Sent together with the removal list so that the configuration is saved in the same
			// call; null if the sender omits it.
			get { return _evaluationConfigToPersist; }
			set { _evaluationConfigToPersist = value; }
		} 

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEvaluationConfigItemRequestMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Preserves undeclared members across a round trip.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
