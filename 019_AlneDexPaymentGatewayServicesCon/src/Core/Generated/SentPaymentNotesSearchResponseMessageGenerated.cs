/*
 * Defines the WCF message contract returned by a sent payment notes search. It carries the
 * matching rows in the message body as a CustomListDataContract of result set entries.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated{
	[MessageContractAttribute()]
	public class SentPaymentNotesSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject{
		/// <summary>
		/// Null until the service assigns it; nothing in this class creates an empty list.
		/// </summary>
		private CustomListDataContract<SentPaymentNotesSearchQueryResultSetDataContract> _queryResult;
		[NonSerializedAttribute()]
    	private ExtensionDataObject _extensionDataField;
		[MessageBodyMemberAttribute()]
		public CustomListDataContract<SentPaymentNotesSearchQueryResultSetDataContract> QueryResult
		{
			get
			{
				return this._queryResult;
			}
			set
			{
				this._queryResult = value;
			}
		}
		public ExtensionDataObject ExtensionData{
		    get
		    {
		        return this._extensionDataField;
		    }
		    set
		    {
		        this._extensionDataField = value;
		    }
		}
	}
}
