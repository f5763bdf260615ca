/*
 * Holds the body of a WCF response: three lists of
 * GetRequestInterestedSuppliersQueryResultSetDataContract rows and four strings, each exposed as a
 * message body part. Every accessor just reads or writes its private field. Values are therefore
 * neither validated nor derived from one another, and a member that is never set stays null. The
 * class also implements IExtensibleDataObject through a field that is kept outside the body.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// MessageContract lets WCF map the properties marked MessageBodyMember directly onto the SOAP
    /// body instead of treating the whole object as one serialized value.
    /// </summary>
    [MessageContract()]
    public class InitWidgetSuppliersInterestedModelResponseMessageGenerated : ResponseMessageDataContract
                                                                                           , IExtensibleDataObject
    {
        
        /// <summary>
        /// The wire element name defaults to the property name, so renaming a body member changes
        /// the message that existing clients expect.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> SuppliersInterestedListTop5
        {
            get { return this._suppliersInterestedListTop5; }
            set { this._suppliersInterestedListTop5 = value; }
        }
        
        /// <summary>
        /// Kept separate from the Top5 list. Nothing here fills one list from the other, so the
        /// service has to set each list it wants sent.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> SuppliersInterestedListAll
        {
            get { return this._suppliersInterestedListAll; }
            set { this._suppliersInterestedListAll = value; }
        }
        
        [MessageBodyMember()]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> SuppliersInterestedListToDisplay
        {
            get { return this._suppliersInterestedListToDisplay; }
            set { this._suppliersInterestedListToDisplay = value; }
        }
        
        [MessageBodyMember()]
        public string TimeZoneCode
        {
            get { return this._timeZoneCode; }
            set { this._timeZoneCode = value; }
        }

        /// <summary>
        /// PPI is carried as an opaque string with no format check.
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get { return this._ppi; }
            set { this._ppi = value; }
        }

        [MessageBodyMember()]
        public string RequestUniqueIdentifier
        {
            get { return this._requestUniqueIdentifier; }
            set { this._requestUniqueIdentifier = value; }
        }
        
        [MessageBodyMember()]
        public string SupplierBusinessCardName
        {
            get { return this._supplierBusinessCardName; }
            set { this._supplierBusinessCardName = value; }
        }
        
        #region Private members
        /// <summary>
        /// NonSerialized excludes this field from runtime field serialization.
        /// </summary>
        [NonSerialized()]
        ExtensionDataObject _extensionDataField;
        CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> _suppliersInterestedListTop5;
        CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> _suppliersInterestedListAll;
        CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> _suppliersInterestedListToDisplay;
        string _timeZoneCode;
        string _ppi;
        string _requestUniqueIdentifier;
        string _supplierBusinessCardName;
        #endregion

        #region IExtensibleDataObject implementation
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not sent as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion IExtensibleDataObject implementation
    }

}
