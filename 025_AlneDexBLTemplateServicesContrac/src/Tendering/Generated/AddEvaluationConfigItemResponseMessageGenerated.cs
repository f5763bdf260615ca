using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{


	/// <summary>
	/// This class is used to create a response message for the service method AddEvaluationConfigItem.
	/// It was automatically generated. Manual changes are not required nor will they be preserved.
	/// </summary>
	[MessageContract()]
	public class AddEvaluationConfigItemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Defaults to false, so an unset value reads as failure.
		/// </summary>
		private bool _success;
		/// <summary>
		/// Configuration as returned with the new item; may be null if unset.
		/// </summary>
		private EvaluationConfigDataContract _evaluationConfig;
		private EvaluationConfigItemDataContract _createdItem;

		/// <summary>
		/// Kept out of binary serialization; ExtensionData keeps unknown members.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary> Was the item successfully created </summary>
		[MessageBodyMember()]
		public bool Success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary> Body member evaluationConfig </summary>
		[MessageBodyMember()]
		public EvaluationConfigDataContract EvaluationConfig
		{
			get { return _evaluationConfig; }
			set { _evaluationConfig = value; }
		}

		/// <summary> Body member createdItem </summary>
		[MessageBodyMember()]
		public EvaluationConfigItemDataContract CreatedItem
		{
			get { return _createdItem; }
			set { _createdItem = value; }
		}

		/// <summary>
		/// Used to access extra data.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		
		
	}

}
