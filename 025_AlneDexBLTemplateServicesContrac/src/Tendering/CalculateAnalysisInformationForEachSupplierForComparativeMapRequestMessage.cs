namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateAnalysisInformationForEachSupplierForComparativeMapRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
