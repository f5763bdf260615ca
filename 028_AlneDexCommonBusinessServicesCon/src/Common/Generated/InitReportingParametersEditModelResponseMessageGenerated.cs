/*
 * Defines the reply body for the report-parameter edit-model call: the report's path, label and
 * description, the export options, and the list of report parameters, each sent as its own WCF
 * message body part. The class declares no constructors, so it gets the implicit public
 * parameterless one and relies on ResponseMessageDataContract for anything common to replies. A
 * service fills the properties and the client reads them back. Every member is null when the
 * service leaves it unset, and the class keeps no link between SelectedExportType and the entries
 * of ListExportType.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Contract.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core.ValidationLibrary;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Message contract that wraps all the data to be used to call the service method.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitReportingParametersEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _reportPath;
        private string _reportLabel;
        private string _reportDescription;
        /// <summary>
        /// Nullable so the reply can carry three states: true, false, or null when the service did
        /// not set it.
        /// </summary>
        private Nullable<bool> _showExportTypes;
        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so ExportTypesDataContract must be a struct
        /// or enum; null here means no export type has been picked.
        /// </summary>
        private Nullable<ExportTypesDataContract> _selectedExportType;
        /// <summary>
        /// Both lists stay null unless the service assigns them, so a reader must tell an absent
        /// list apart from an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract> _listExportType;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> _reportingParameters;
        /// <summary>
        /// Keeps unmapped incoming XML for round trips; as in the request, it is not a body member
        /// and is not sent as a body part.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No member sets Order, so WCF writes the body parts alphabetically: ListExportType,
        /// ReportDescription, ReportLabel, ReportPath, ReportingParameters, SelectedExportType,
        /// ShowExportTypes. ReportPath comes before ReportingParameters because, after the shared
        /// "Report", the capital P sorts before the lowercase i.
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public string ReportPath
        {
            get
            {
                return this._reportPath;
            }
            set
            {
                this._reportPath = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ReportLabel
        {
            get
            {
                return this._reportLabel;
            }
            set
            {
                this._reportLabel = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ReportDescription
        {
            get
            {
                return this._reportDescription;
            }
            set
            {
                this._reportDescription = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Nullable<bool> ShowExportTypes
        {
            get
            {
                return this._showExportTypes;
            }
            set
            {
                this._showExportTypes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Nullable<ExportTypesDataContract> SelectedExportType
        {
            get
            {
                return this._selectedExportType;
            }
            set
            {
                this._selectedExportType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExportTypesDataContract> ListExportType
        {
            get
            {
                return this._listExportType;
            }
            set
            {
                this._listExportType = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> ReportingParameters
        {
            get
            {
                return this._reportingParameters;
            }
            set
            {
                this._reportingParameters = value;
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
