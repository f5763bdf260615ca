/*
 * Holds the body of a WCF response that supplies the data for editing a contract execution plan:
 * the current plan, data sheet type and document type, data sheet and container identifiers,
 * selected and updated business item lines, ids to remove, delivery dates, a description, a
 * supplier code and an edit-visibility flag. Each private field backs one public property. Every
 * property except ExtensionData is a message body member, so the serializer reads and writes the
 * properties, not the fields. The class computes nothing: the code that builds the response sets
 * the properties, and the receiver reads them after deserialisation.
 */
using System;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractExecutionPlanEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized keeps this field out of runtime [Serializable]-style serialization; it is
        /// reached only through ExtensionData, where the DataContractSerializer keeps elements it
        /// did not recognise so they can be written out again.
        /// </summary>
        [global::System.NonSerialized]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;



        /// <summary>
        /// Starts as null and stays null unless the service sets it, because nothing here requires
        /// a plan to be present.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract _currentPlan;
        /// <summary>
        /// DataSheetType and DocumentType wrap value types in Nullable, so null means "not
        /// supplied" and stays distinct from the type's default value.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> _dataSheetType;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> _documentType;
        /// <summary>
        /// DataSheetId and DataContainerId are Nullable&lt;long&gt;, so a missing id stays null
        /// rather than becoming 0; reading Value while HasValue is false throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private System.Nullable<long> _dataSheetId;
        /// <summary>
        /// This string sits beside the numeric DataSheetId, and nothing in the class checks that
        /// the two point at the same data sheet.
        /// </summary>
        private string _dataSheetIdentifier;
        private System.Nullable<long> _dataContainerId;
        /// <summary>
        /// Selected lines use the query result set type, while UpdatedLines uses
        /// BusinessItemLineDataContract, so moving items from one list to the other needs a
        /// conversion.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> _selectedBusinessItemLines;
        /// <summary>
        /// Both delivery dates are optional, and no check here keeps the real date in any order
        /// relative to the expected date.
        /// </summary>
        private System.Nullable<System.DateTime> _expectedDeliveryDate;
        private System.Nullable<System.DateTime> _realDeliveryDate;
        private string _contractModelKey;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> _updatedLines;
        /// <summary>
        /// RemoveIds carries bare long identifiers, while UpdatedLines carries full line objects;
        /// nothing in this class stops one id from appearing in both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _removeIds;
        private string _description;
        private string _supplierCompanyCode;
        /// <summary>
        /// EditVisible can be true, false or null when never set, so a consumer that wants to treat
        /// null as hidden must do so itself.
        /// </summary>
        private System.Nullable<bool> _editVisible;

        /// <summary>
        /// No Name is given, so the body element is named after the property; renaming any body
        /// property here changes the wire format that existing clients expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ContractExecutionPlanDataContract CurrentPlan
        {
            get { return _currentPlan; }
            set { _currentPlan = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract> DataSheetType
        {
            get { return _dataSheetType; }
            set { _dataSheetType = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract> DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> DataSheetId
        {
            get { return _dataSheetId; }
            set { _dataSheetId = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string DataSheetIdentifier
        {
            get { return _dataSheetIdentifier; }
            set { _dataSheetIdentifier = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> DataContainerId
        {
            get { return _dataContainerId; }
            set { _dataContainerId = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetBusinessItemLinesByProcurementContractIdQueryResultSetDataContract> SelectedBusinessItemLines
        {
            get { return _selectedBusinessItemLines; }
            set { _selectedBusinessItemLines = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.DateTime> ExpectedDeliveryDate
        {
            get { return _expectedDeliveryDate; }
            set { _expectedDeliveryDate = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<System.DateTime> RealDeliveryDate
        {
            get { return _realDeliveryDate; }
            set { _realDeliveryDate = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ContractModelKey
        {
            get { return _contractModelKey; }
            set { _contractModelKey = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract> UpdatedLines
        {
            get { return _updatedLines; }
            set { _updatedLines = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> RemoveIds
        {
            get { return _removeIds; }
            set { _removeIds = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string SupplierCompanyCode
        {
            get { return _supplierCompanyCode; }
            set { _supplierCompanyCode = value; }
        }

        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> EditVisible
        {
            get { return _editVisible; }
            set { _editVisible = value; }
        }

        /// <summary>
        /// The serializer reads and writes unknown members through these accessors, so both must
        /// stay for IExtensibleDataObject to keep data across a round trip.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
