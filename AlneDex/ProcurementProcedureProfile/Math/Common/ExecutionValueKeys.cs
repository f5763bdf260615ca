// Stand-in for the product's procurement math: the keys under which an execution item carries its values.
namespace AlneDex.ProcurementProcedureProfile.Math.Common
{
    public static class ExecutionValueKeys
    {
        /// <summary>The value before the change: "OLD_" and the value's name.</summary>
        public const string OldPrefix = "OLD_";

        /// <summary>The value after the change: "NEW_" and the value's name.</summary>
        public const string NewPrefix = "NEW_";

        public const string CostPriceTotal = "CostPT";
        public const string CeilingPriceTotal = "CeilingPT";
        public const string SalesPriceTotal = "SalesPT";
        public const string LotKey = "LotKey";
        public const string LotBasePrice = "LotBasePrice";

        /// <summary>The lot code of the outline the change comes from.</summary>
        public const string OutlineLotCode = "BIO_LotCode";

        /// <summary>The totals an outline carries when it moves from one lot to another.</summary>
        public const string OutlineTotalValues = "BIO_TotalValues";

        /// <summary>The totals a child outline carries when it moves from one lot to another.</summary>
        public const string OutlineTotalValue = "BIO_TotalValue";
    }
}
