namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://contracts.example/paymentgateway/Receiverdata")]
    [System.SerializableAttribute()]
    public partial class BankTransferReceiverDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _bankName;

        private string _nIB;

        private string _iBAN;

        private string _sWIFT;

        private long _id;

        private System.Nullable<long> _paymentMethodBankTransferId;

        private int _versionNumber;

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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string BankName
        {
            get
            {
                return this._bankName;
            }
            set
            {
                this._bankName = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string NIB
        {
            get
            {
                return this._nIB;
            }
            set
            {
                this._nIB = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string IBAN
        {
            get
            {
                return this._iBAN;
            }
            set
            {
                this._iBAN = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public string SWIFT
        {
            get
            {
                return this._sWIFT;
            }
            set
            {
                this._sWIFT = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = false)]
        public System.Nullable<long> PaymentMethodBankTransferId
        {
            get
            {
                return this._paymentMethodBankTransferId;
            }
            set
            {
                this._paymentMethodBankTransferId = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
    }
}
