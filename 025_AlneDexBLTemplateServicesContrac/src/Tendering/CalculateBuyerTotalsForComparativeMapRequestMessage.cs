namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateBuyerTotalsForComparativeMapRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateBuyerTotalsForComparativeMapRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateBuyerTotalsForComparativeMapRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected CalculateBuyerTotalsForComparativeMapRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateBuyerTotalsForComparativeMapRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateBuyerTotalsForComparativeMapRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
