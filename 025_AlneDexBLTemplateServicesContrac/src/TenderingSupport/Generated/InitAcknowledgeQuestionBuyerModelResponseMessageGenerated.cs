/*
 * Response contract that returns an AcknowledgeQuestionDataContract in its QuestionInEdition body
 * member. It declares no constructor, so it gets C#'s implicit public parameterless one.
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
	public partial class InitAcknowledgeQuestionBuyerModelResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Null until the producer assigns a question, so a reader must handle a response that
		/// carries no question.
		/// </summary>
		private AcknowledgeQuestionDataContract _questionInEdition;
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

		/// <summary>
		/// Not a body member, so WCF leaves it out of the message.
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
