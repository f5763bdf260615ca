using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Common;

namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    /// <summary>
    ///     Defines the IService ICommonService service endpoint contract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.contracts.example/evaluationmanagement/Common")]
    public interface ICommonService : IService
    {
        #region service interface methods

        /// <summary>
        ///     Service method definition for operation InitHomeModel.
        /// </summary>
        [OperationContract()]
        InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request);
        
        /// <summary>
        ///     Operation definition for associating a market. It changes user accessible market.
        /// </summary>
        [OperationContract()]
        InitAssociateMarketModelResponseMessage InitAssociateMarketModel(InitAssociateMarketModelRequestMessage request);
        #endregion
    } // ICommonService
}
