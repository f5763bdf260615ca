namespace AlneDex.CertificateValidator.Client {
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WhereClauseUpdate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhereClauseUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class WhereClauseUpdateDataContractGenerated : Entity {
        
        private long AttributeIdField;
        
        private string AttributeNameField;
        
        private string BomAliasField;
        
        private string BomAttributePathField;
        
        private BomDescriptor BomCompField;
        
        private long BomIdField;
        
        private string BomNameField;
        
        private System.Nullable<long> CustomQueryRulesIdField;
        
        private string FilterAttributeNameField;
        
        private System.Nullable<FilterControlTypeDataContract> FilterControlTypeField;
        
        private System.Nullable<long> FilterFieldIdField;
        
        private string FilterInputField;
        
        private System.Nullable<long> FilterInputBoolField;
        
        private System.Nullable<System.DateTime> FilterInputDateField;
        
        private System.Nullable<long> FilterInputEnumField;
        
        private System.Nullable<FilterOperatorDataContract> FilterOperatorField;
        
        private System.Nullable<FilterTypeDataContract> FilterTypeField;
        
        private long IdField;
        
        private NieLovItemCUDListDataContract LovItemsField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long AttributeId {
            get {
                return this.AttributeIdField;
            }
            set {
                this.AttributeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName {
            get {
                return this.AttributeNameField;
            }
            set {
                this.AttributeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BomAlias {
            get {
                return this.BomAliasField;
            }
            set {
                this.BomAliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BomAttributePath {
            get {
                return this.BomAttributePathField;
            }
            set {
                this.BomAttributePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BomDescriptor BomComp {
            get {
                return this.BomCompField;
            }
            set {
                this.BomCompField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long BomId {
            get {
                return this.BomIdField;
            }
            set {
                this.BomIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BomName {
            get {
                return this.BomNameField;
            }
            set {
                this.BomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CustomQueryRulesId {
            get {
                return this.CustomQueryRulesIdField;
            }
            set {
                this.CustomQueryRulesIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterAttributeName {
            get {
                return this.FilterAttributeNameField;
            }
            set {
                this.FilterAttributeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterControlTypeDataContract> FilterControlType {
            get {
                return this.FilterControlTypeField;
            }
            set {
                this.FilterControlTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterFieldId {
            get {
                return this.FilterFieldIdField;
            }
            set {
                this.FilterFieldIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterInput {
            get {
                return this.FilterInputField;
            }
            set {
                this.FilterInputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterInputBool {
            get {
                return this.FilterInputBoolField;
            }
            set {
                this.FilterInputBoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FilterInputDate {
            get {
                return this.FilterInputDateField;
            }
            set {
                this.FilterInputDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterInputEnum {
            get {
                return this.FilterInputEnumField;
            }
            set {
                this.FilterInputEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterOperatorDataContract> FilterOperator {
            get {
                return this.FilterOperatorField;
            }
            set {
                this.FilterOperatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterTypeDataContract> FilterType {
            get {
                return this.FilterTypeField;
            }
            set {
                this.FilterTypeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NieLovItemCUDListDataContract LovItems {
            get {
                return this.LovItemsField;
            }
            set {
                this.LovItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BomDescriptor))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BomDescriptorDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class BomDescriptorDataContractGenerated : Entity {
        
        private string AliasField;
        
        private BomAttributeDescriptorCUDListDataContract AttributesField;
        
        private BomAttributeDescriptorCUDListDataContract AttributesWithoutAssociationsField;
        
        private CustomListDataContractOfstring DefaultColumnsField;
        
        private long IdField;
        
        private string LabelField;
        
        private NieLovDefinitionCUDListDataContract LovsField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Alias {
            get {
                return this.AliasField;
            }
            set {
                this.AliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BomAttributeDescriptorCUDListDataContract Attributes {
            get {
                return this.AttributesField;
            }
            set {
                this.AttributesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BomAttributeDescriptorCUDListDataContract AttributesWithoutAssociations
        {
            get
            {
                return this.AttributesWithoutAssociationsField;
            }
            set
            {
                this.AttributesWithoutAssociationsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CustomListDataContractOfstring DefaultColumns {
            get {
                return this.DefaultColumnsField;
            }
            set {
                this.DefaultColumnsField = value;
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
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NieLovDefinitionCUDListDataContract Lovs {
            get {
                return this.LovsField;
            }
            set {
                this.LovsField = value;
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
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BomAttributeDescriptorUpdate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BomAttributeDescriptorUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorUpdateDataContractGenerated : Entity {
        
        private string BridgeBomNameField;
        
        private string BridgeKeyNameField;
        
        private string BridgeRelatedKeyNameField;
        
        private DataTypeDataContract DataTypeField;
        
        private string EnumFullNameField;
        
        private System.Nullable<bool> HasBridgeField;
        
        private long IdField;
        
        private string KeyNameField;
        
        private string LabelField;
        
        private string NameField;
        
        private string RelatedBomNameField;
        
        private string RelatedKeyNameField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeBomName {
            get {
                return this.BridgeBomNameField;
            }
            set {
                this.BridgeBomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeKeyName {
            get {
                return this.BridgeKeyNameField;
            }
            set {
                this.BridgeKeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeRelatedKeyName {
            get {
                return this.BridgeRelatedKeyNameField;
            }
            set {
                this.BridgeRelatedKeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DataTypeDataContract DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnumFullName {
            get {
                return this.EnumFullNameField;
            }
            set {
                this.EnumFullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasBridge {
            get {
                return this.HasBridgeField;
            }
            set {
                this.HasBridgeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyName {
            get {
                return this.KeyNameField;
            }
            set {
                this.KeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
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
        public string RelatedBomName {
            get {
                return this.RelatedBomNameField;
            }
            set {
                this.RelatedBomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelatedKeyName {
            get {
                return this.RelatedKeyNameField;
            }
            set {
                this.RelatedKeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BomAttributeDescriptorCreate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BomAttributeDescriptorCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class BomAttributeDescriptorCreateDataContractGenerated : Entity {
        
        private string BridgeBomNameField;
        
        private string BridgeKeyNameField;
        
        private string BridgeRelatedKeyNameField;
        
        private DataTypeDataContract DataTypeField;
        
        private string EnumFullNameField;
        
        private System.Nullable<bool> HasBridgeField;
        
        private long IdField;
        
        private string KeyNameField;
        
        private string LabelField;
        
        private string NameField;
        
        private string RelatedBomNameField;
        
        private string RelatedKeyNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeBomName {
            get {
                return this.BridgeBomNameField;
            }
            set {
                this.BridgeBomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeKeyName {
            get {
                return this.BridgeKeyNameField;
            }
            set {
                this.BridgeKeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BridgeRelatedKeyName {
            get {
                return this.BridgeRelatedKeyNameField;
            }
            set {
                this.BridgeRelatedKeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public DataTypeDataContract DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnumFullName {
            get {
                return this.EnumFullNameField;
            }
            set {
                this.EnumFullNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasBridge {
            get {
                return this.HasBridgeField;
            }
            set {
                this.HasBridgeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyName {
            get {
                return this.KeyNameField;
            }
            set {
                this.KeyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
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
        public string RelatedBomName {
            get {
                return this.RelatedBomNameField;
            }
            set {
                this.RelatedBomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelatedKeyName {
            get {
                return this.RelatedKeyNameField;
            }
            set {
                this.RelatedKeyNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NieLovDefinitionUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NieLovDefinitionUpdate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class NieLovDefinitionUpdateDataContractGenerated : Entity {
        
        private long IdField;
        
        private NieLovItemCUDListDataContract ItemsField;
        
        private string NameField;
        
        private int VersionNumber1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NieLovItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NieLovItemUpdate))]
    [System.Runtime.Serialization.DataContractAttribute(Name="NieLovItemUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class NieLovItemUpdateDataContractGenerated : Entity {
        
        private long IdField;
        
        private string LabelField;
        
        private long ValueField;
        
        private int VersionNumber1Field;
        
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
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="VersionNumber", IsRequired=true)]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NieLovItemCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NieLovItemCreate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class NieLovItemCreateDataContractGenerated : Entity {
        
        private long IdField;
        
        private string LabelField;
        
        private long ValueField;
        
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
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                this.LabelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NieLovDefinitionCreate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NieLovDefinitionCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class NieLovDefinitionCreateDataContractGenerated : Entity {
        
        private long IdField;
        
        private NieLovItemCUDListDataContract ItemsField;
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NieLovItemCUDListDataContract Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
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
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WhereClauseCreate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhereClauseCreateDataContractGenerated", Namespace="http://www.alnedex.pt/commonlibrary/Querybuilder")]
    public class WhereClauseCreateDataContractGenerated : Entity {
        
        private long AttributeIdField;
        
        private string AttributeNameField;
        
        private string BomAliasField;
        
        private string BomAttributePathField;
        
        private BomDescriptor BomCompField;
        
        private long BomIdField;
        
        private string BomNameField;
        
        private System.Nullable<long> CustomQueryRulesIdField;
        
        private string FilterAttributeNameField;
        
        private System.Nullable<FilterControlTypeDataContract> FilterControlTypeField;
        
        private System.Nullable<long> FilterFieldIdField;
        
        private string FilterInputField;
        
        private System.Nullable<long> FilterInputBoolField;
        
        private System.Nullable<System.DateTime> FilterInputDateField;
        
        private System.Nullable<long> FilterInputEnumField;
        
        private System.Nullable<FilterOperatorDataContract> FilterOperatorField;
        
        private System.Nullable<FilterTypeDataContract> FilterTypeField;
        
        private long IdField;
        
        private NieLovItemCUDListDataContract LovItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long AttributeId {
            get {
                return this.AttributeIdField;
            }
            set {
                this.AttributeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName {
            get {
                return this.AttributeNameField;
            }
            set {
                this.AttributeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BomAlias {
            get {
                return this.BomAliasField;
            }
            set {
                this.BomAliasField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BomAttributePath {
            get {
                return this.BomAttributePathField;
            }
            set {
                this.BomAttributePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public BomDescriptor BomComp {
            get {
                return this.BomCompField;
            }
            set {
                this.BomCompField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long BomId {
            get {
                return this.BomIdField;
            }
            set {
                this.BomIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BomName {
            get {
                return this.BomNameField;
            }
            set {
                this.BomNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CustomQueryRulesId {
            get {
                return this.CustomQueryRulesIdField;
            }
            set {
                this.CustomQueryRulesIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterAttributeName {
            get {
                return this.FilterAttributeNameField;
            }
            set {
                this.FilterAttributeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterControlTypeDataContract> FilterControlType {
            get {
                return this.FilterControlTypeField;
            }
            set {
                this.FilterControlTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterFieldId {
            get {
                return this.FilterFieldIdField;
            }
            set {
                this.FilterFieldIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterInput {
            get {
                return this.FilterInputField;
            }
            set {
                this.FilterInputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterInputBool {
            get {
                return this.FilterInputBoolField;
            }
            set {
                this.FilterInputBoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FilterInputDate {
            get {
                return this.FilterInputDateField;
            }
            set {
                this.FilterInputDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FilterInputEnum {
            get {
                return this.FilterInputEnumField;
            }
            set {
                this.FilterInputEnumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterOperatorDataContract> FilterOperator {
            get {
                return this.FilterOperatorField;
            }
            set {
                this.FilterOperatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<FilterTypeDataContract> FilterType {
            get {
                return this.FilterTypeField;
            }
            set {
                this.FilterTypeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NieLovItemCUDListDataContract LovItems {
            get {
                return this.LovItemsField;
            }
            set {
                this.LovItemsField = value;
            }
        }
    }
}
