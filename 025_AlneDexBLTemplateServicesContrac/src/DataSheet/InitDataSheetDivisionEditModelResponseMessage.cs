/*
 * WCF response message contract whose content comes entirely from the generated base class; this
 * subclass adds only a public no-argument constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;

    [MessageContract]
    public class InitDataSheetDivisionEditModelResponseMessage : Generated.InitDataSheetDivisionEditModelResponseMessageGenerated
    {
        public InitDataSheetDivisionEditModelResponseMessage() : base() { }
    }
}
