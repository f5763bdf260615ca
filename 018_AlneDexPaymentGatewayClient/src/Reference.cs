namespace AlneDex.PaymentGateway.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdateNHT3_Sggk", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QueryResultColumnCUDListDataContract))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdateNHT3_Sggk : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long[] DeletedEntitiesField;

        private AlneDex.PaymentGateway.Client.QueryResultColumnUpdate[] ExistingEntitiesField;

        private AlneDex.PaymentGateway.Client.QueryResultColumnCreate[] NewEntitiesField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.QueryResultColumnUpdate[] ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.QueryResultColumnCreate[] NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfWhereClauseCreateWhereClauseUpdate7QrB7CKG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WhereClauseCUDListDataContract))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUDListDataContractOfWhereClauseCreateWhereClauseUpdate7QrB7CKG : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long[] DeletedEntitiesField;

        private AlneDex.PaymentGateway.Client.WhereClauseUpdate[] ExistingEntitiesField;

        private AlneDex.PaymentGateway.Client.WhereClauseCreate[] NewEntitiesField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.WhereClauseUpdate[] ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.WhereClauseCreate[] NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate7QrB7CKG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectedColumnCUDListDataContract))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUDListDataContractOfSelectedColumnCreateSelectedColumnUpdate7QrB7CKG : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long[] DeletedEntitiesField;

        private AlneDex.PaymentGateway.Client.SelectedColumnUpdate[] ExistingEntitiesField;

        private AlneDex.PaymentGateway.Client.SelectedColumnCreate[] NewEntitiesField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.SelectedColumnUpdate[] ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.SelectedColumnCreate[] NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultColumnUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/common/Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.QueryResultColumnUpdate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QueryResultColumnUpdateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string ColumnNameField;

        private AlneDex.PaymentGateway.Client.ColumnTypeDataContract ColumnTypeField;

        private System.Nullable<long> CustomQueryResultColumnsIdField;

        private AlneDex.PaymentGateway.Client.DataTypeDataContract DataTypeField;

        private long IdField;

        private System.Nullable<bool> IsVisibleField;

        private string TitleField;

        private int VersionNumberField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                this.ColumnNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.PaymentGateway.Client.ColumnTypeDataContract ColumnType {
            get {
                return this.ColumnTypeField;
            }
            set {
                this.ColumnTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CustomQueryResultColumnsId {
            get {
                return this.CustomQueryResultColumnsIdField;
            }
            set {
                this.CustomQueryResultColumnsIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.PaymentGateway.Client.DataTypeDataContract DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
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
        public System.Nullable<bool> IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                this.IsVisibleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultColumnCreateDataContractGenerated", Namespace="http://www.alnedex.pt/common/Common")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.QueryResultColumnCreate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QueryResultColumnCreateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string ColumnNameField;

        private AlneDex.PaymentGateway.Client.ColumnTypeDataContract ColumnTypeField;

        private System.Nullable<long> CustomQueryResultColumnsIdField;

        private AlneDex.PaymentGateway.Client.DataTypeDataContract DataTypeField;

        private long IdField;

        private System.Nullable<bool> IsVisibleField;

        private string TitleField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                this.ColumnNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.PaymentGateway.Client.ColumnTypeDataContract ColumnType {
            get {
                return this.ColumnTypeField;
            }
            set {
                this.ColumnTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CustomQueryResultColumnsId {
            get {
                return this.CustomQueryResultColumnsIdField;
            }
            set {
                this.CustomQueryResultColumnsIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.PaymentGateway.Client.DataTypeDataContract DataType {
            get {
                return this.DataTypeField;
            }
            set {
                this.DataTypeField = value;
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
        public System.Nullable<bool> IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                this.IsVisibleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WhereClauseUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/common/Querybuilder")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WhereClauseUpdate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WhereClauseUpdateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long AttributeIdField;

        private string AttributeNameField;

        private string BomAliasField;

        private string BomAttributePathField;

        private AlneDex.PaymentGateway.Client.BomDescriptor BomCompField;

        private long BomIdField;

        private string BomNameField;

        private System.Nullable<long> CustomQueryRulesIdField;

        private string FilterAttributeNameField;

        private System.Nullable<long> FilterFieldIdField;

        private string FilterInputField;

        private System.Nullable<AlneDex.PaymentGateway.Client.FilterOperatorDataContract> FilterOperatorField;

        private System.Nullable<AlneDex.PaymentGateway.Client.FilterTypeDataContract> FilterTypeField;

        private long IdField;

        private int VersionNumberField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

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
        public AlneDex.PaymentGateway.Client.BomDescriptor BomComp {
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
        public System.Nullable<AlneDex.PaymentGateway.Client.FilterOperatorDataContract> FilterOperator {
            get {
                return this.FilterOperatorField;
            }
            set {
                this.FilterOperatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.PaymentGateway.Client.FilterTypeDataContract> FilterType {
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="WhereClauseCreateDataContractGenerated", Namespace="http://www.alnedex.pt/common/Querybuilder")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.WhereClauseCreate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WhereClauseCreateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long AttributeIdField;

        private string AttributeNameField;

        private string BomAliasField;

        private string BomAttributePathField;

        private AlneDex.PaymentGateway.Client.BomDescriptor BomCompField;

        private long BomIdField;

        private string BomNameField;

        private System.Nullable<long> CustomQueryRulesIdField;

        private string FilterAttributeNameField;

        private System.Nullable<long> FilterFieldIdField;

        private string FilterInputField;

        private System.Nullable<AlneDex.PaymentGateway.Client.FilterOperatorDataContract> FilterOperatorField;

        private System.Nullable<AlneDex.PaymentGateway.Client.FilterTypeDataContract> FilterTypeField;

        private long IdField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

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
        public AlneDex.PaymentGateway.Client.BomDescriptor BomComp {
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
        public System.Nullable<AlneDex.PaymentGateway.Client.FilterOperatorDataContract> FilterOperator {
            get {
                return this.FilterOperatorField;
            }
            set {
                this.FilterOperatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<AlneDex.PaymentGateway.Client.FilterTypeDataContract> FilterType {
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
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CUDListDataContractOfBomAttributeDescriptorCreateBomAttributeDescriptorUpdate7QrB7CKG", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BomAttributeDescriptorCUDListDataContract))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CUDListDataContractOfBomAttributeDescriptorCreateBomAttributeDescriptorUpdate7QrB7CKG : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private long[] DeletedEntitiesField;

        private AlneDex.PaymentGateway.Client.BomAttributeDescriptorUpdate[] ExistingEntitiesField;

        private AlneDex.PaymentGateway.Client.BomAttributeDescriptorCreate[] NewEntitiesField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] DeletedEntities {
            get {
                return this.DeletedEntitiesField;
            }
            set {
                this.DeletedEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.BomAttributeDescriptorUpdate[] ExistingEntities {
            get {
                return this.ExistingEntitiesField;
            }
            set {
                this.ExistingEntitiesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AlneDex.PaymentGateway.Client.BomAttributeDescriptorCreate[] NewEntities {
            get {
                return this.NewEntitiesField;
            }
            set {
                this.NewEntitiesField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="BomAttributeDescriptorUpdateDataContractGenerated", Namespace="http://www.alnedex.pt/common/Querybuilder")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AlneDex.PaymentGateway.Client.BomAttributeDescriptorUpdate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BomAttributeDescriptorUpdateDataContractGenerated : object, System.Runtime.Serialization.IExtensibleDataObject {

        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string BridgeBomNameField;

        private string BridgeKeyNameField;

        private string BridgeRelatedKeyNameField;

        private AlneDex.PaymentGateway.Client.DataTypeDataContract DataTypeField;

        private string EnumFullNameField;

        private System.Nullable<bool> HasBridgeField;

        private long IdField;

        private string KeyNameField;

        private string LabelField;

        private string NameField;

        private string RelatedBomNameField;

        private string RelatedKeyNameField;

        private int VersionNumberField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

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
        public AlneDex.PaymentGateway.Client.DataTypeDataContract DataType {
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this.VersionNumberField;
            }
            set {
                this.VersionNumberField = value;
            }
        }
    }
}
