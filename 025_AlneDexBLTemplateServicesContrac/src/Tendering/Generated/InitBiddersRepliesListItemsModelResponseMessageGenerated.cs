/*
 * Returns a list of bidders-replies list items, two nullable flags and a ProcessCodeBuyer string
 * as a WCF response body. The service fills the field-backed properties and the client reads them.
 * With no declared constructor, the implicit public parameterless one is used.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitBiddersRepliesListItemsModelResponseMessageGenerated : ResponseMessageDataContract,
                                                                            IExtensibleDataObject
    {
        #region Properties

        /// <summary>
        /// Null and empty are distinct: the field starts null and changes only through the
        /// BiddersRepliesList setter.
        /// </summary>
        private CustomListDataContract<GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract>
            _biddersRepliesList;

        [MessageBodyMember]
        public CustomListDataContract<GetProcedureBiddersRepliesListItemByListIdQueryResultSetDataContract>
            BiddersRepliesList
        {
            get { return _biddersRepliesList; }
            set { _biddersRepliesList = value; }
        }

        /// <summary>
        /// IsInBiddersRepliesList and HasLots each have three states, and null means the service
        /// left the flag unset. A check such as HasLots == true treats null like false.
        /// </summary>
        private bool? _isInBiddersRepliesList;

        [MessageBodyMember]
        public bool? IsInBiddersRepliesList
        {
            get { return _isInBiddersRepliesList; }
            set { _isInBiddersRepliesList = value; }
        }

        private bool? _hasLots;

        [MessageBodyMember]
        public bool? HasLots
        {
            get { return _hasLots; }
            set { _hasLots = value; }
        }

        private string _processCodeBuyer;

        [MessageBodyMember]
        public string ProcessCodeBuyer
        {
            get { return _processCodeBuyer; }
            set { _processCodeBuyer = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        [NonSerialized] private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
