/*
 * Request message carrying outline and container ids, an availability mode, a procedure profile
 * instance code, a profile document name, a configuration name, a data-sheet type and a controller
 * action name. Every id and value-type member is nullable, so a caller can omit any of them, and
 * nothing in this class checks which combination is supplied. Members are written unwrapped into
 * the body in Order 0 to 7. Unrecognised incoming data is kept in ExtensionData.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
   [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class InitDataSheetQuestionEditModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Both ids are nullable longs; an unset message sends null, which the receiver can tell
        /// apart from 0.
        /// </summary>
        private long? _businessItemOutlineId;
        
        private long? _dataContainerId;
        
        /// <summary>
        /// Nullable value type; null leaves the mode unspecified.
        /// </summary>
        private DataSheetQuestionsAvailabilityModeDataContract? _dataSheetQuestionsAvailabilityMode;
        
        private string _procedureProfileInstanceCode;
        
        private string _profileDocUniqueName;
        
        private string _businessItemConfigurationName;
        
        private DataSheetTypeDataContract? _dataSheetType;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		
		/// <summary>
		/// Protected, so code outside the class hierarchy cannot build a message without a caller;
		/// the public constructors pass the IRequestCaller or RequestMessageInfo unchanged to the
		/// base class.
		/// </summary>
		protected InitDataSheetQuestionEditModelRequestMessageGenerated(){
        }
		
        public InitDataSheetQuestionEditModelRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller){
		}
		
		
		public InitDataSheetQuestionEditModelRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {
		}

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public long? BusinessItemOutlineId
        {
            get => this._businessItemOutlineId;
	        set => this._businessItemOutlineId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public long? DataContainerId
        {
            get => this._dataContainerId;
	        set => this._dataContainerId = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public DataSheetQuestionsAvailabilityModeDataContract? DataSheetQuestionsAvailabilityMode
        {
            get => this._dataSheetQuestionsAvailabilityMode;
	        set => this._dataSheetQuestionsAvailabilityMode = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=3)]
        public string ProcedureProfileInstanceCode
        {
            get => this._procedureProfileInstanceCode;
	        set => this._procedureProfileInstanceCode = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=4)]
        public string ProfileDocUniqueName
        {
            get => this._profileDocUniqueName;
	        set => this._profileDocUniqueName = value;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Order=5)]
        public string BusinessItemConfigurationName
        {
            get => this._businessItemConfigurationName;
	        set => this._businessItemConfigurationName = value;
        }
        
        /// <summary>
        /// Same nullable type and name as the response member DataSheetType, but nothing here links
        /// the two.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=6)]
        public DataSheetTypeDataContract? DataSheetType
        {
            get => this._dataSheetType;
	        set => this._dataSheetType = value;
        }
        
        /// <summary>
        /// Order 7 is the last body member; a new member would take Order 8.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=7)]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get => this._extensionDataField;
	        set => this._extensionDataField = value;
        }
    }
}
