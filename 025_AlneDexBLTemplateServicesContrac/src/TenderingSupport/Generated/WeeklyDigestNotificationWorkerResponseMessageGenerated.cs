/*
 * Generated half of the weekly digest worker response: a WCF message contract over the shared
 * digest response base. It adds only extension data storage and a public parameterless
 * constructor, and the hand-written WeeklyDigestNotificationWorkerResponseMessage derives from it.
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
    public partial class WeeklyDigestNotificationWorkerResponseMessageGenerated : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.BaseDigestNotificationWorkerResponseMessage, IExtensibleDataObject
    {
        /// <summary>
        /// Filled through ExtensionData when the serializer meets members it does not recognize;
        /// like any reference field it starts null.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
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
        
        public WeeklyDigestNotificationWorkerResponseMessageGenerated()
        {}
    }
}
