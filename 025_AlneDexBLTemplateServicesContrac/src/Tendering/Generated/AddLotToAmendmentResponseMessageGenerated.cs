/*
 * Generated response contract carrying the CreatedLot as a LotSimpleViewDataContract, an int
 * RequestVersionNumber, the RemovedQuestions as strings and the AddedQuestionsList of
 * QuestionHelperDataContract, each a MessageBodyMember with plain get/set. Its members match
 * AddLotToProcedureRequestResponseMessageGenerated one for one, but the types are unrelated, so
 * code handling both cannot treat one as the other.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public class AddLotToAmendmentResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{

		private AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract _createdLot;

		/// <summary>
		/// A plain int: a response whose version is never assigned reports 0.
		/// </summary>
		private int _requestVersionNumber;

		/// <summary>
		/// Null until assigned; the setter keeps the given list reference.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedQuestions;

		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> _addedQuestionsList;

		[NonSerialized()]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		[MessageBodyMember()]
		public AlneDex.Services.Marketplace.Contracts.Tendering.LotSimpleViewDataContract CreatedLot
		{
			get { return _createdLot; }
			set { _createdLot = value; }
		}

		[MessageBodyMember()]
		public int RequestVersionNumber
		{
			get { return _requestVersionNumber; }
			set { _requestVersionNumber = value; }
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedQuestions
		{
			get { return _removedQuestions; }
			set { _removedQuestions = value; }
		}

		[MessageBodyMember()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.QuestionHelperDataContract> AddedQuestionsList
		{
			get { return _addedQuestionsList; }
			set { _addedQuestionsList = value; }
		}

		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this._extensionDataField;
			}
			set
			{
				this._extensionDataField = value;
			}
		}

		/// <summary>
		/// Public, so the service can create the reply and the wrapper's implicit constructor can
		/// chain here.
		/// </summary>
		public AddLotToAmendmentResponseMessageGenerated() : base()
		{
		}

	}
}
