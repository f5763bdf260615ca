/*
 * Holds the response for the data sheet test model: the current sheet, an optional sheet type, the
 * current division and a list of divisions, plus extension data. Every member is a plain
 * field-backed property, and nothing relates CurrentDivision to the Divisions list or
 * DataSheetType to CurrentSheet. With no Order values, the body parts are written alphabetically:
 * CurrentDivision, CurrentSheet, DataSheetType, Divisions.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    
    /// <summary>
    /// Generated class. It's not recommended to change this file, since subsequent changes will be lost in the next Wizard Wizard generation.
    /// To change this class' content, change the partial file or inherited class instead.
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [MessageContractAttribute()]
    public class InitDataSheetTestModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Typed as an interface, so the object assigned must be a concrete type the data contract
        /// serializer can resolve as a known type, or writing the message fails.
        /// </summary>
        private IDataSheetDataContract _currentSheet;
        
        /// <summary>
        /// Nullable value type; null means no sheet type was supplied.
        /// </summary>
        private System.Nullable<DataSheetTypeDataContract> _dataSheetType;
        
        private BusinessItemOutlineContainerDataContract _currentDivision;
        
        /// <summary>
        /// Held by reference and null until assigned; check for null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _divisions;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns the stored reference, so changes made through it affect the message.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public IDataSheetDataContract CurrentSheet {
            get {
                return this._currentSheet;
            }
            set {
                this._currentSheet = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<DataSheetTypeDataContract> DataSheetType {
            get {
                return this._dataSheetType;
            }
            set {
                this._dataSheetType = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public BusinessItemOutlineContainerDataContract CurrentDivision {
            get {
                return this._currentDivision;
            }
            set {
                this._currentDivision = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> Divisions {
            get {
                return this._divisions;
            }
            set {
                this._divisions = value;
            }
        }
        
        /// <summary>
        /// Not a body part; carries data the serializer could not map to a member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
