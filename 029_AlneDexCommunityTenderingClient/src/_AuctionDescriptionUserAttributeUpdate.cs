namespace AlneDex.Community.Tendering.Client
{

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionDescriptionUserAttributeUpdateDataContractGenerated",
            Namespace = "http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.Community.Tendering.Client.AuctionDescriptionUserAttributeUpdate))]
    public class AuctionDescriptionUserAttributeUpdateDataContractGenerated : AlneDex.Community.Tendering.Client.Entity {
        
        private string AssemblyClassField;
        
        private string AssemblyLocationField;
        
        private string AssemblyMethodField;
        
        private System.Nullable<long> AuctionDescriptionIdIdField;
        
        private System.Nullable<AlneDex.Community.Tendering.Client.EventActionDataContract> EventField;
        
        private System.Nullable<AlneDex.Community.Tendering.Client.EventLevelDataContract> EventLevelField;
        
        private string EventTargetField;
        
        private long IdField;
        
        private bool IsMultiSelectionField;
        
        private bool IsRequiredField;
        
        private string KeyField;
        
        private string LimitedValuesField;
        
        private long MetaUserAttributeIdField;
        
        private string NameField;
        
        private string TextField;
        
        private string TypeField;
        
        private string ValueField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyClass {
            get {
                return this.AssemblyClassField;
            }
            set {
                this.AssemblyClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyLocation {
            get {
                return this.AssemblyLocationField;
            }
            set {
                this.AssemblyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyMethod {
            get {
                return this.AssemblyMethodField;
            }
            set {
                this.AssemblyMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> AuctionDescriptionIdId {
            get {
                return this.AuctionDescriptionIdIdField;
            }
            set {
                this.AuctionDescriptionIdIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.Community.Tendering.Client.EventActionDataContract> Event {
            get {
                return this.EventField;
            }
            set {
                this.EventField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.Community.Tendering.Client.EventLevelDataContract> EventLevel {
            get {
                return this.EventLevelField;
            }
            set {
                this.EventLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventTarget {
            get {
                return this.EventTargetField;
            }
            set {
                this.EventTargetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMultiSelection {
            get {
                return this.IsMultiSelectionField;
            }
            set {
                this.IsMultiSelectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRequired {
            get {
                return this.IsRequiredField;
            }
            set {
                this.IsRequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Key {
            get {
                return this.KeyField;
            }
            set {
                this.KeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string LimitedValues {
            get {
                return this.LimitedValuesField;
            }
            set {
                this.LimitedValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long MetaUserAttributeId {
            get {
                return this.MetaUserAttributeIdField;
            }
            set {
                this.MetaUserAttributeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type {
            get {
                return this.TypeField;
            }
            set {
                this.TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VersionNumber")]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AuctionDescriptionUserAttributeUpdate", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuctionDescriptionUserAttributeUpdate : AuctionDescriptionUserAttributeUpdateDataContractGenerated {
    }
}
