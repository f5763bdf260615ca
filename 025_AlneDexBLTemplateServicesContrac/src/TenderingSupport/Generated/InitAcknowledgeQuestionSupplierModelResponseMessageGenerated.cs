/*
 * Response contract whose body carries the question being edited and an optional SaveToViewModel
 * flag. It has C#'s implicit public parameterless constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract]	
	public partial class InitAcknowledgeQuestionSupplierModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until the producer assigns a question.
		/// </summary>
		private AcknowledgeQuestionDataContract _questionInEdition;
		/// <summary>
		/// A nullable bool gives three states, null when unset and true or false when set, so a
		/// reader can tell an omitted flag from an explicit false.
		/// </summary>
		private System.Nullable<System.Boolean> _saveToViewModel;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		[MessageBodyMember]
		public AcknowledgeQuestionDataContract QuestionInEdition
		{
			get
			{
				 return _questionInEdition; 
			}
			set
			{
				_questionInEdition = value; 
			}
		}

		[MessageBodyMember]
		public System.Nullable<System.Boolean> SaveToViewModel
		{
			get
			{
				 return _saveToViewModel; 
			}
			set
			{
				_saveToViewModel = value; 
			}
		}

		/// <summary>
		/// Not a body member, so it is left out of the message.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
    }
}
