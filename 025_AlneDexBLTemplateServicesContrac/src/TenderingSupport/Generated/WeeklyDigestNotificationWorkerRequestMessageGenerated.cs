/*
 * Generated half of the weekly digest worker request: a WCF message contract on top of the shared
 * digest request base that declares no body members of its own. It has a protected parameterless
 * constructor, two constructors that pass a request caller or request info to the base, and
 * storage for unrecognized data. The hand-written WeeklyDigestNotificationWorkerRequestMessage
 * derives from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    [MessageContract()]
    public partial class WeeklyDigestNotificationWorkerRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.BaseDigestNotificationWorkerRequestMessage, IExtensibleDataObject
    {
        /// <summary>
        /// Holds members the serializer read but could not map to a property, so through
        /// IExtensibleDataObject they survive a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        protected WeeklyDigestNotificationWorkerRequestMessageGenerated()
        {
        }

        public WeeklyDigestNotificationWorkerRequestMessageGenerated(IRequestCaller reqCaller):
            base(reqCaller)
        {}

        public WeeklyDigestNotificationWorkerRequestMessageGenerated(RequestMessageInfo reqInfo):
            base(reqInfo)
        {}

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
