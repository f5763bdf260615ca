using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the HasContractDetailForProcurementContractQueryResultSetModelValueNodeGenerated class
    /// </summary>
    [Serializable]
    public class HasContractDetailForProcurementContractQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.HasContractDetailForProcurementContractQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Kept next to the value constructor so that parameterless creation still works.
        /// </summary>
        public HasContractDetailForProcurementContractQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the model to the generated base without changes.
        /// </summary>
        public HasContractDetailForProcurementContractQueryResultSetModelValueNode(HasContractDetailForProcurementContractQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
