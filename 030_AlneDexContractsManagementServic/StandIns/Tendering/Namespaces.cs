// Stand-in for the product's own code: the XML namespaces of the ContractsManagement Tendering messages, which no part ships.
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    /// <summary>The namespaces the generated messages name (their wrapper namespace).</summary>
    public static class Namespaces
    {
        /// <summary>Version 2 of the Tendering service contract, after the part's other service contract namespaces.</summary>
        public const string ServiceContractV2 = "http://www.alnedex.pt/contractsmanagement/Tendering/v2";
    }
}
