using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for ResponseMessage of element ReplyAnalysisLoadDataSheet.
    /// </summary>
    [MessageContract]
    public class ReplyAnalysisLoadDataSheetResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed as an interface, so the serializer must know the concrete type sent, for example
        /// through known types; an unknown type fails deserialization.
        /// </summary>
        private IDataSheetDataContract _sheet;
        private CustomListDataContract<DataSheetDivisionInformationDataContract> _divisionInformations;
        private CustomListDataContract<LotDataContract> _lots;
        /// <summary>
        /// Nullable, so null means no value was given and is different from 0 places.
        /// </summary>
        private short? _intermediumDecimalPlaces;
        /// <summary>
        /// Same rule as IntermediumDecimalPlaces: null is not 0, so callers must choose their own
        /// default.
        /// </summary>
        private short? _totalsDecimalPlaces;
        /// <summary>
        /// May be null when no currency is set.
        /// </summary>
        private CurrencyRefDataDataContract _currentCurrency;
        /// <summary>
        /// Null and empty lists are both possible; check before iterating.
        /// </summary>
        private CustomListDataContract<TimeUnitLovDataContract> _timeUnits;
        private string _procedureRequestUID;
        /// <summary>
        /// Not a body member; it holds members this version does not know.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        // Gets or sets the value of _sheet.
        /// </summary>
        [MessageBodyMember]
        public IDataSheetDataContract Sheet
        {
            get { return this._sheet; }
            set { this._sheet = value; }
        }

        /// <summary>
        // Gets or sets the value of _divisionInformations.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<DataSheetDivisionInformationDataContract> DivisionInformations
        {
            get { return this._divisionInformations; }
            set { this._divisionInformations = value; }
        }

        /// <summary>
        // Gets or sets the value of _lots.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LotDataContract> Lots
        {
            get { return this._lots; }
            set { this._lots = value; }
        }

        /// <summary>
        // Gets or sets the value of _intermediumDecimalPlaces.
        /// </summary>
        [MessageBodyMember]
        public short? IntermediumDecimalPlaces
        {
            get { return this._intermediumDecimalPlaces; }
            set { this._intermediumDecimalPlaces = value; }
        }

        /// <summary>
        // Gets or sets the value of _totalsDecimalPlaces.
        /// </summary>
        [MessageBodyMember]
        public short? TotalsDecimalPlaces
        {
            get { return this._totalsDecimalPlaces; }
            set { this._totalsDecimalPlaces = value; }
        }

        /// <summary>
        // Gets or sets the value of _currentCurrency.
        /// </summary>
        [MessageBodyMember]
        public CurrencyRefDataDataContract CurrentCurrency
        {
            get { return this._currentCurrency; }
            set { this._currentCurrency = value; }
        }

        /// <summary>
        // Gets or sets the value of _timeUnits.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<TimeUnitLovDataContract> TimeUnits
        {
            get { return this._timeUnits; }
            set { this._timeUnits = value; }
        }

        /// <summary>
        // Gets or sets the value of _procedureRequestUID.
        /// </summary>
        [MessageBodyMember]
        public string ProcedureRequestUID
        {
            get { return this._procedureRequestUID; }
            set { this._procedureRequestUID = value; }
        }

        /// <summary>
        // Gets or sets the value of _extensionDataField.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
