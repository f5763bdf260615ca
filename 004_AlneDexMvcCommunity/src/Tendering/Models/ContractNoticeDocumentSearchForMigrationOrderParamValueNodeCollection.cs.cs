namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Represents a collection of <see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode"/> elements.
    /// </summary>
    /// <seealso cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNode"/>
    /// <seealso cref="AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentSearchForMigrationOrderParamDataContract"/>
    [Serializable]
    public class ContractNoticeDocumentSearchForMigrationOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeDocumentSearchForMigrationOrderParamValueNode, ContractNoticeDocumentSearchForMigrationOrderParamDataContract?>
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="ContractNoticeDocumentSearchForMigrationOrderParamValueNodeCollection"/> class.
        /// </summary>
        public ContractNoticeDocumentSearchForMigrationOrderParamValueNodeCollection()
        {
        }
    }
}
