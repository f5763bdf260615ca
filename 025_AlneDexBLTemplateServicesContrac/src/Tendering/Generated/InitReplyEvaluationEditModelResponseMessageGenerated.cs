/*
 * Carries a response as a WCF message contract whose body holds one evaluation object, two lists,
 * two optional Int64 ids and two strings, each exposed through a plain property over its own
 * field. Nothing in the class fills, checks or relates these values, so the service must assign
 * each member it wants the client to see. ExtensionData implements IExtensibleDataObject and stays
 * outside the body parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	[System.ServiceModel.MessageContract]
	public class InitReplyEvaluationEditModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		/// <summary>
		/// The evaluation object travels as one body part; its inner members are written by its own
		/// contract.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract _replyEvaluationField;

		/// <summary>
		/// Both list fields start at their type's default and are set only through their
		/// properties.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotSimpleViewDataContract> _allLotsField;
		
		private System.String _authorCodeField;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EvaluationConfigItemGridViewDataContract> _evaluationConfigItemsField;
		
		/// <summary>
		/// These two ids are Nullable, so an id that was not assigned reaches the client as null,
		/// not 0. Neither is tied to any member of ReplyEvaluation.
		/// </summary>
		private System.Nullable<System.Int64> _currentReplyAnalysisIdField;
		
		private System.Nullable<System.Int64> _currentEvaluationConfigIdField;
		
		private System.String _evaluationSystemNameField;

        [System.ServiceModel.MessageBodyMember]
		public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract ReplyEvaluation
		{
			get { return this._replyEvaluationField; }
			set { this._replyEvaluationField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotSimpleViewDataContract> AllLots
		{
			get { return this._allLotsField; }
			set { this._allLotsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String AuthorCode
		{
			get { return this._authorCodeField; }
			set { this._authorCodeField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EvaluationConfigItemGridViewDataContract> EvaluationConfigItems
		{
			get { return this._evaluationConfigItemsField; }
			set { this._evaluationConfigItemsField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> CurrentReplyAnalysisId
		{
			get { return this._currentReplyAnalysisIdField; }
			set { this._currentReplyAnalysisIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.Nullable<System.Int64> CurrentEvaluationConfigId
		{
			get { return this._currentEvaluationConfigIdField; }
			set { this._currentEvaluationConfigIdField = value; }
		}
		
        [System.ServiceModel.MessageBodyMember]
		public System.String EvaluationSystemName
		{
			get { return this._evaluationSystemNameField; }
			set { this._evaluationSystemNameField = value; }
		}

		/// <summary>
		/// This has no MessageBodyMember attribute, so it is not sent as a body part; it only
		/// serves IExtensibleDataObject.
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
	}
}
