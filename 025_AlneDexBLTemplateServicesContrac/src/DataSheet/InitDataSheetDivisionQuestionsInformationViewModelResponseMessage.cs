/*
 * WCF response message contract for the division questions information view model, shaped entirely
 * by its generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;

    [MessageContract]
    public class InitDataSheetDivisionQuestionsInformationViewModelResponseMessage : Generated.InitDataSheetDivisionQuestionsInformationViewModelResponseMessageGenerated
    {
        /// <summary>
        /// Creates an empty response through the base constructor.
        /// </summary>
        public InitDataSheetDivisionQuestionsInformationViewModelResponseMessage() : base() { }
    }
}
