/*
 * WCF response message contract for the division information view model; every member is inherited
 * from the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;

    [MessageContract]
    public class InitDataSheetDivisionInformationViewModelResponseMessage : Generated.InitDataSheetDivisionInformationViewModelResponseMessageGenerated
    {
        /// <summary>
        /// The public no-argument constructor lets a new response be created with nothing and
        /// filled in afterwards.
        /// </summary>
        public InitDataSheetDivisionInformationViewModelResponseMessage() : base() { }
    }
}
