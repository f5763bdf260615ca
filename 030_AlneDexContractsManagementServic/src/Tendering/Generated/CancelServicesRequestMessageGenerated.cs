/*
 * Carries a list of numeric service ids to cancel as the single body member of a request, with
 * public constructors that forward a request caller or request info to the base, plus a holder for
 * unrecognized data.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Interoperation;
using Fenlalio.CommonLibrary.Services.Contracts.Labels;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract()]
    public class CancelServicesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null until set: the class never creates a list, so a new request carries null rather
        /// than an empty list, and duplicate or zero ids pass unchecked.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _selectedCancelServicesId;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected; create the request through one of the public constructors.
        /// </summary>
        protected CancelServicesRequestMessageGenerated() : 
                base()
        {
        }
        
        public CancelServicesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelServicesRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [MessageBodyMember()]
        public CustomListDataContract<long> SelectedCancelServicesId
        {
            get
            {
                return this._selectedCancelServicesId;
            }
            set
            {
                this._selectedCancelServicesId = value;
            }
        }

        /// <summary>
        /// Not a body member; a supporting serializer keeps unmapped elements here.
        /// </summary>
        public ExtensionDataObject ExtensionData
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
