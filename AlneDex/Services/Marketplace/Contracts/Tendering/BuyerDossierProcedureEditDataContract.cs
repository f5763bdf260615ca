// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierProcedureEditDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The buyer dossier as the procedure edit has it on the wire (the dossier's members: part 024's procedure edit puts it
    /// into its dossier model as the dossier).</summary>
    [Serializable]
    [DataContract]
    public class BuyerDossierProcedureEditDataContract : BuyerDossierDataContract
    {
    }
}
