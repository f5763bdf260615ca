#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	#region Using Directives

	using System;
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
	 public class RemoveEvaluationConfigItemResponseMessageGenerated 
		: ResponseMessageDataContract 
		, IExtensibleDataObject 
	{

		/// <summary>
		/// The object constructor.
		/// </summary>
		public RemoveEvaluationConfigItemResponseMessageGenerated()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets the property UpdatedEvaluationConfigItem of RemoveEvaluationConfigItemResponseMessage.
		/// Objects updated after the deletion
		/// </summary>
		[MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract UpdatedEvaluationConfigItem
		{
			// The configuration as it stands after the deletion; null when the service sets none,
			// so check Success before using it.
			get { return _updatedEvaluationConfigItem; }
			set { _updatedEvaluationConfigItem = value; }
		}
		/// <summary>
		/// Gets or sets the field _updatedEvaluationConfigItem of RemoveEvaluationConfigItemResponseMessage.
		/// 
		/// </summary>
		 private AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDataContract _updatedEvaluationConfigItem;

		/// <summary>
		/// Gets or sets the property Success of RemoveEvaluationConfigItemResponseMessage.
		/// 
		/// </summary>
		[MessageBodyMember]
		public bool Success
		{
			// False by default, so an unset reply reports failure even when a configuration is
			// returned.
			get { return _success; }
			set { _success = value; }
		}
		/// <summary>
		/// Gets or sets the field _success of RemoveEvaluationConfigItemResponseMessage.
		/// 
		/// </summary>
		 private bool _success;

		#endregion Properties

		#region IExtensibleDataObject Members

		/// <summary>
		/// Gets or sets the field _extensionData of RemoveEvaluationConfigItemResponseMessage.
		/// 
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			// Keeps unknown reply members so they are not lost.
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion IExtensibleDataObject Members
	}
}
#pragma warning restore 1591
