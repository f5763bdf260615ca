// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System.Runtime.Serialization;

    /// <summary>The expense type enum data contract values.</summary>
    [DataContract]
    public enum ExpenseTypeEnumDataContract
    {
        [EnumMember]
        BusinessExpense,
        [EnumMember]
        CAPEX,
        [EnumMember]
        CURRENT_INVESTMENT,
        [EnumMember]
        CapitalExpense,
        [EnumMember]
        Corriente,
        [EnumMember]
        CurrentRelatedExpense,
        [EnumMember]
        DecreaseInvestment,
        [EnumMember]
        Determined,
        [EnumMember]
        DoubleSIIF,
        [EnumMember]
        EXPENSE,
        [EnumMember]
        Expense,
        [EnumMember]
        Funcionamiento,
        [EnumMember]
        INDIVIDUAL_INVESTMENT,
        [EnumMember]
        INVESTMENT,
        [EnumMember]
        InvestimentoOuInversion,
        [EnumMember]
        Investment,
        [EnumMember]
        InvestmentExpenses,
        [EnumMember]
        LongTerm,
        [EnumMember]
        MBMR,
        [EnumMember]
        NoFunding,
        [EnumMember]
        OCSP,
        [EnumMember]
        OperatingCosts,
        [EnumMember]
        SIIF,
        [EnumMember]
        SchoolBreakfast,
        [EnumMember]
        Suplemento,
        [EnumMember]
        Tenderer,
        // The value the procedure edit's SIIF budget settings compare with (its generated name for the code "1").
        [EnumMember]
        _1
    }
}
