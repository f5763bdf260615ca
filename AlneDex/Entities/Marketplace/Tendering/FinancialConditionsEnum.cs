// Stand-in for the product's marketplace entities: the financial conditions a financial document can carry; the
// display screen's model lists them, and no code names one yet.
namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum FinancialConditionsEnum
    {
    }
}
