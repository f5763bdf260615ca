using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace AlneDex.BusinessItemLibraryProperties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        ConfigurationName,
        
        Interval,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Formula,
        
        GrandTotal,
        
        RestrictedGrandTotal,
        
        No,
        
        Yes = GrandTotal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum PropertyTypes {
        
        Number,
        
        Price,
        
        Text,
        
        Date,
        
        DateTime,
        
        Boolean,
        
        NumberType = Number,
        
        PriceType = Price,
        
        TextType = Text,
        
        DateType = Date,
        
        DateTimeType = DateTime,
        
        BooleanType = Boolean,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum PropertyTypeEnum {
        
        OtherValue,
        
        Reference,
        
        Description,
        
        Quantity,
        
        RequestReference,
        
        CeilingPrice,
        
        CeilingPriceTotal,
        
        CostPrice,
        
        CostPriceTotal,
        
        SalesPrice,
        
        SalesPriceTotal,
        
        ReplyReference,
        
        ReplySelectedLine,
        
        ReplyPrice,
        
        ReplyPriceTotal,
        
        ReplyDiscountPercentage,
        
        ReplyDiscountValue,
        
        AwardPrice,
        
        AwardPriceTotal,
        
        LowestPrice,
        
        LowestPriceTotal,
        
        SourceRequisitionNumber,
        
        DeliveryAddress,
        
        ShipDate,
        
        DeliveryDate,
        
        Unit,
        
        LeadTime,
        
        BillingQuantity,
        
        BillingPrice,
        
        BillingDiscountPercentage,
        
        BillingDiscountValue,
        
        BillingPriceTotal,
        
        GlobalDiscount,
        
        ComercialDiscount,
        
        ProfitMargin,
        
        TotalUnitPriceBudget,
        
        TotalBudget,
        
        SourceRequisitionLineNumber,
        
        ItemIndexSumSupplierIBP,
        
        ItemIndexSumSupplierIRP,
        
        ItemIndexSumSelectedSupplierIBP,
        
        ItemIndexSumSelectedSupplierIRP,

        ItemSumSupplierBPArticleNoValue,

        ItemIndexSumSupplierBPArticleNoValueIBP,

        ItemIndexSumSupplierBPArticleNoValueIRP,

        ItemSumSupplierMPArticleNoValue,

        ItemIndexSumSupplierMPArticleNoValueIBP,

        ItemIndexSumSupplierMPArticleNoValueIRP,

        ItemSumSupplierArticlesWithValue,

        ItemIndexSumSupplierArticlesWithValueIBP,

        ItemIndexSumSupplierArticlesWithValueIRP,

        ItemLevel,
        
        ItemIsIncludedIn,
        
        ItemIsAlternativeOf,
        
        ItemCountsToTotal,
        
        ItemType,
        
        SupplierNotes,
        
        BuyerNotes,
        
        BaseQuantity,
        
        BaseReplyPrice,
        
        BaseReplyPriceTotal,
        
        BaseReplyDiscountPercentage,
        
        BaseReplyDiscountValue,
        
        Category,
        
        MinimumBid,
        
        MinimumBidPerc,

        PriceType,

        NumberType,

        StringType,

        TextType,

        Text,

        LongText,

        DecimalMonetary,

        RequestPrice,

        AuctionValue,

        UnknownType,

        CompanyName,

        None,

        ITEMLEVEL = ItemLevel,

        ITEMISINCLUDEDIN = ItemIsIncludedIn,

        COUNTSTOTOTAL = ItemCountsToTotal,

        BUYERCOMMENTS = BuyerNotes,

        SUPPLIERCOMMENTS = SupplierNotes,

        TEXT = Text,

        NUMBER = NumberType,

        TEXTAREA = LongText,

        Abstract = Description,

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum PropertyDisplayModesType {
        
        Write,
        
        Read,
        
        OptionalRead,
        
        NotAvailable,
        
        WriteException,
        
        ReadException,
        
        Mandatory,
        
        Optional,
        
        InputByDefault,
        
        Editable = Write,
        
        InputOnly = Write,
        
        ReadOnly = Read,
        
        READONLY = Read,
        
        READANDWRITE = Write,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum LayoutZoneType {
        
        Codes,
        
        Description,
        
        BellowDescription,
        
        MeasuresAndQuantities,
        
        Prices,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum DocumentDisplayModeType {
        
        Item,
        
        Summary,
        
        Chapter,
        
        Billing,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum OptionListProvidersType {
        
        NumberRange,
        
        UnitsOfMeasure,
        
        Discount,
        
        ExtraSpecs,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum SpecificPropertiesType {
        
        CounterProposal,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum DecimalTypeEnum {
        
        None,
        
        IntermediumDecimals,
        
        TotalDecimals,
        
        PercentageDecimals,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://models.example/mdastudio/models/businessItemConfigurationModel", IsNullable=false)]
    public enum DocumentsType {
        
        Request,
        
        NegotiationRequest,

        RequestAmendment,

        Reply,
        
        NegotiationReply,
        
        ReplyAnalysis,
        
        ComparativeAnalysis,
        
        ComparativeEvaluation,
        
        Award,
        
        ProcurementContract,
        
        SalesContract,
        
        Budget,
        
        EAuction,

        ManualProcurementContract,

        EAuctionProcedure,

        RequestDocument = Request,
    }

    public interface IBusinessItemLinePropertyValue
    {
        bool? GetBooleanValue();
        decimal? GetDecimalValue();
        string GetStringValue();
        DateTime? GetDateTimeValue();
    }

    public interface IBusinessItemLineDataSource
    {
        DocumentsType GetCreatedOnDocumentType();
        string GetPropertyValue(string propertyName);
        void SetPropertyValue(string propertyName, string value);
    }
}
