/*
 * Gives the active offer search its response shape: one body member, QueryResult, holding a list
 * of string value pairs, plus an ExtensionData slot for IExtensibleDataObject. Its members match
 * the provider-marketplace response member for member, but the two types are unrelated, so an edit
 * to one does not reach the other.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
	#region class ZalvaRoActiveOfferSearchResponseMessageGenerated

    [MessageContract]
    public class ZalvaRoActiveOfferSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<StringValuePairDataContract> _queryResult;

        [NonSerialized]
		private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
		public CustomListDataContract<StringValuePairDataContract> QueryResult
        {
            get {	return this._queryResult;	}
            set	{ 	this._queryResult = value; 	}
        }

		public ExtensionDataObject ExtensionData
        {
            get	{ 	return _extensionDataField; }
            set	{ 	_extensionDataField = value; }
        }
    }

    #endregion
}
