/*
 * Carries the reply of a WCF message contract: a list of division information entries, the data
 * sheet id and identifier, a data sheet manager model key string, an optional summary mode and an
 * optional Excel export flag. Each property is a plain read and write of its field, so values
 * remain null until the service sets them. InitDataSheetSumaryModelResponseMessage extends the
 * class without adding anything.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Declares six body parts, ordered by name because none of them sets Order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDataSheetSumaryModelResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Not created here, so code that iterates it must handle null.
        /// </summary>
        private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;

        private System.Nullable<long> _dataSheetId;

        private string _dataSheetIdentifier;

        /// <summary>
        /// An opaque string passed through as set, with no format or length check.
        /// </summary>
        private string _dataSheetManagerModelKey;

        /// <summary>
        /// Null when no mode is given, which is distinct from the enum's zero value.
        /// </summary>
        private System.Nullable<DataSheetSummaryModeDataContract> _summaryMode;

        /// <summary>
        /// A Nullable bool, so a reader has three cases. GetValueOrDefault() turns null into false.
        /// </summary>
        private System.Nullable<bool> _isExportableToExcel;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get
            {
                return this._divisionInformations;
            }
            set
            {
                this._divisionInformations = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> DataSheetId
        {
            get
            {
                return this._dataSheetId;
            }
            set
            {
                this._dataSheetId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetIdentifier
        {
            get
            {
                return this._dataSheetIdentifier;
            }
            set
            {
                this._dataSheetIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DataSheetManagerModelKey
        {
            get
            {
                return this._dataSheetManagerModelKey;
            }
            set
            {
                this._dataSheetManagerModelKey = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract> SummaryMode
        {
            get
            {
                return this._summaryMode;
            }
            set
            {
                this._summaryMode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsExportableToExcel
        {
            get
            {
                return this._isExportableToExcel;
            }
            set
            {
                this._isExportableToExcel = value;
            }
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
    }
}
