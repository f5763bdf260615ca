/*
 * Declares the WCF response message for the procurement-contract list lookup. Its body is a typed
 * list of result rows plus a separate integer total. It declares no constructors, so the compiler
 * supplies a public parameterless one that calls the base response type's constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetProcurementContractsListbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null until assigned, so a reader must check for null as well as for an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> _procurementContracts;
        /// <summary>
        /// Set independently of ProcurementContracts, and nothing here ties it to the list's count.
        /// A list of 10 rows with a total of 250 is therefore a valid state, and an unset total
        /// reads 0.
        /// </summary>
        private int _procurementContractsTotal;
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> ProcurementContracts
        {
            get
            {
                return this._procurementContracts;
            }
            set
            {
                this._procurementContracts = value;
            }
        }
        [MessageBodyMember()]
        public int ProcurementContractsTotal
        {
            get
            {
                return this._procurementContractsTotal;
            }
            set
            {
                this._procurementContractsTotal = value;
            }
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
