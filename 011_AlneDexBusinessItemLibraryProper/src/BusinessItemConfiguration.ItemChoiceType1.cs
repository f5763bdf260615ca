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
        
        // The names the business item library's MVC part reads (part 024's business item line map), which are not the schema's.
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Code = None + 1,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Award,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        BuyerInitialQuantity,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CalculatedInitialCeilingPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CalculatedTotalPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CeilingItemUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CeilingPriceBase,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Checkbox,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostAndFinalPriceMatching,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostCeilingUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostFloorItemUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostFloorUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostPriceBase,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CostPriceEditable,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CountryRegion,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Currency,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        CurrencyMultiplier,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DeliveryTime,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Discount,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DiscountValue,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ExecutedTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FinalPriceRelativeToCostNPVRank,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FinalPriceWithDiscounts,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Float,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Formula,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSelectedSupplier_IBP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSelectedSupplier_IRP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplierBP_ArticleNoValue_IBP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplierBP_ArticleNoValue_IRP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplierMP_ArticleNoValue_IBP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplierMP_ArticleNoValue_IRP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplier_AllArticlesWithValue_IBP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplier_AllArticlesWithValue_IRP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplier_IBP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Index_TotalSupplier_IRP,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemCode,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemDescription,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemId,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemMatchingPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemPriceGathered,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemQuantity,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemQuantityGathered,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemUnitOfMeasureUOM,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ItemUnitQuantity,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        MeasurementUnit,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        MultiLineTextType,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        NetPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        NotesAddOn,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PartialResult,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Percentage,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Price,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyBusinessItemProposalTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyBusitemAwardPurchasedTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingBASEPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingBASEPRICEAwardTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingBASEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingBASEPRICEProposalTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingBASEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingREFERENCEPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingREFERENCEPRICEAwardTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingREFERENCEPRICEOnTotalIncludingItemsWithoutQuotationBASEPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingREFERENCEPRICEProposalTotal,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyPurchaseIndexRegardingREFERENCEPRICETotalIncludingItemsWithoutQuotationMINIMUMPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyTotalComparableAmount,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyTotalWithItemsWithoutQuotationBASEPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PropertyTotalWithItemsWithoutQuotationMINIMUMPRICE,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Rate,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SalesCeilingUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SalesFloorItemUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SalesFloorUnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SalesPriceBase,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Sum_Selected,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Sum_Total_Supplier,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalAmountForLine,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalCeilingPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalCostPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalPriceWithVAT,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalResult,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalSalesPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalSupplierBP_ArticleNoValue,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalSupplierMP_ArticleNoValue,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalSupplier_AllArticlesWithValue,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitCeilingPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitCostPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitOfMeasure,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitSalesPrice,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        VAT,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        VATValue,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Volume,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Weight,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Actualsaleamount,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Activecost,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Activeceilingprice,

        // Added (not in the first commit): the property types the award edit's row and cell creators (part 024) look up, of another
        // version of this configuration (from 1000 on, so that no value repeats one above).
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DecimalValue = 1000,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DoubleIntegerValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        DoubleNumericValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FrameworkAgreementQuantity,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        MultipleNumericValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Name,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Number,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        OfferedUnitOfMeasure,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PositiveIntegerSingleValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PositiveNumericSingleValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PriceValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Qty,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SingleIntegerValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        SingleNumericValue,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Total,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalTax,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitPriceQuantityWithQuantitySegments,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        UnitValue,
        // Added (not in the first commit): the sales and cost price ceiling percentages the award edit (part 024) looks for among a
        // line's columns to show those prices.
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Fields_SalesCeilingPercentage,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Fields_CostPriceCeilingPercentage,
        // Added (not in the first commit): the names the award edit's header row (part 024) gives the reference, description, unit
        // and quantity columns.
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PROP_REFERENCE = Reference,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PROP_DESCRIPTION = Description,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PROP_UNIT_OF_MEASURE = UnitOfMeasure,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        PROP_QUANTITY = Quantity,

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
        
        // The names part 024's business item line map gives the decimal types, which are not the schema's.
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Default = None,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Total = TotalDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Totals = TotalDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        TotalDecimal = TotalDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Intermedium = IntermediumDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IntermediumDecimal = IntermediumDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Limited = IntermediumDecimals,
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Currency = PercentageDecimals,

        // Added (not in the first commit): the decimal types the award edit's cells (part 024) format with, of another version of this
        // configuration (from 1000 on, so that no value repeats one above).
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        BaseCurrency = 1000,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FixedLimitedByOffers,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        FixedNumberofPosition,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        ImRate,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IntermediateUnitPrice,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        IntermediumCurrency,
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        Prices,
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
