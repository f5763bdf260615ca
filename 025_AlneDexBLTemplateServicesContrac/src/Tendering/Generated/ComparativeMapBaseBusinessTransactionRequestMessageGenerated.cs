/*
 * Defines the body of the WCF request for a comparative-map business transaction. It carries an
 * analysis id, a PPI string, a request identifier and an ItemsToUpdate map from long keys to
 * strings. Each value is a pass-through MessageBodyMember property over a private field, and the
 * constructors only forward to RequestMessageDataContract.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Runtime;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.WCF.Validators;
using Fenlalio.CommonLibrary.WCF.Utils;
using Fenlalio.CommonLibrary.WCF;
using Fenlalio.CommonLibrary.Services.Contracts.SOA;
using System.Collections.Generic;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract]
	public class ComparativeMapBaseBusinessTransactionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		protected ComparativeMapBaseBusinessTransactionRequestMessageGenerated()
		{
		}
		public ComparativeMapBaseBusinessTransactionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
		{
		}

		public ComparativeMapBaseBusinessTransactionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
		#region Fields
		/// <summary>
		/// A plain long, so an unset id is sent as 0.
		/// </summary>
		private long _comparativeAnalysisId;
		private string _pPI;
		private string _requestUniqueIdentifier;
		/// <summary>
		/// Null until set. A Dictionary cannot hold duplicate keys: adding key 5 with "a" and then
		/// assigning items[5] = "b" through the indexer leaves one entry, "b", while calling Add
		/// for key 5 a second time throws.
		/// </summary>
		private Dictionary<long, string> _itemsToUpdate;
		#endregion Fields

		#region DataProperties
		[MessageBodyMember()]
		public long ComparativeAnalysisId
		{
			get { return _comparativeAnalysisId; }
			set { this._comparativeAnalysisId = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string PPI
		{
			get { return _pPI; }
			set { this._pPI = value; }
		}
		#endregion DataProperties

		#region DataProperties
		[MessageBodyMember()]
		public string RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			set { this._requestUniqueIdentifier = value; }
		}
		#endregion DataProperties

		#region DataProperties
		/// <summary>
		/// The setter keeps the caller's dictionary instance, so entries added to it later also
		/// appear in this request.
		/// </summary>
		[MessageBodyMember()]
		public Dictionary<long, string> ItemsToUpdate
		{
			get { return _itemsToUpdate; }
			set { this._itemsToUpdate = value; }
		}
		#endregion DataProperties

		#region IExtensibleDataObject
		[NonSerialized()]
		private ExtensionDataObject _extensionDataField;

		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion IExtensibleDataObject
	}
}
