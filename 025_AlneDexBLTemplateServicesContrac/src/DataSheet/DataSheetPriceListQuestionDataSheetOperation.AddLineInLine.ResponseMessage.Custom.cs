namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.BLTemplate.Services.Taxonomy;
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;



    /// <summary>
    /// <para xml:lang="en">Invokes DataSheet query and save operation for PriceListQuestion. Used by PriceListQuestionForm.
    /// It is not meant to be persisted and is immediately transformed into
    /// PriceListQuestion business object, which is then processed and persisted. Request data is used as scripting parameter
    /// to select data in database script. </para>
    /// </summary>
    [MessageContract]
    public class DataSheetPriceListQuestionAddLineInLineOperationResponseMessage : DataSheetPriceListQuestionAddLineInLineOperationResponseMessageGenerated
    {
    }
}
