namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateLowestValuesForComparativeMapRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateLowestValuesForComparativeMapRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateLowestValuesForComparativeMapRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected CalculateLowestValuesForComparativeMapRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateLowestValuesForComparativeMapRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateLowestValuesForComparativeMapRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
