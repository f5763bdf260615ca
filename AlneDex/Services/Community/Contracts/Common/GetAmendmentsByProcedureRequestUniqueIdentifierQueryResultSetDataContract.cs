// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get amendments by procedure request unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract
    {
    }
}
