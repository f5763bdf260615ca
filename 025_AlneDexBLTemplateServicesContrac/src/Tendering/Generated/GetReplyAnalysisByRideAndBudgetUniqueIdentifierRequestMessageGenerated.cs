/*
 * Declares the WCF request message for finding a reply analysis from a ride unique identifier and
 * a budget unique identifier. Both strings travel as separate body members and stay null until
 * set. The class neither checks that both are supplied nor relates one to the other; that is left
 * to whatever handles the message.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// The first of the two lookup keys. If only one of the two is set, the other is sent as
        /// null.
        /// </summary>
        private string _rideUniqueIdentifier;
        private string _budgetUniqueIdentifier;
        /// <summary>
        /// Protected, so only derived types can construct the message without a caller or request
        /// info.
        /// </summary>
        protected GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessageGenerated() : 
                base()
        {
        }
        public GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetReplyAnalysisByRideAndBudgetUniqueIdentifierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public string RideUniqueIdentifier
        {
            get
            {
                return this._rideUniqueIdentifier;
            }
            set
            {
                this._rideUniqueIdentifier = value;
            }
        }
        [MessageBodyMember()]
        public string BudgetUniqueIdentifier
        {
            get
            {
                return this._budgetUniqueIdentifier;
            }
            set
            {
                this._budgetUniqueIdentifier = value;
            }
        }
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
