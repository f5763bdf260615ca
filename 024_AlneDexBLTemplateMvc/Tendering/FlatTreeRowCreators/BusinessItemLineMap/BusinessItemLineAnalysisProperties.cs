// Stand-in for the business item line map's own generated piece (not in the first commit): the analysis values a map's analysis row
// shows (the sums of a supplier's and of the selected lines, their indexes against the base and reference prices, blank).
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public enum BusinessItemLineAnalysisProperties
    {
        Blank,
        Sum_Total_Supplier,
        Index_TotalSupplier_IBP,
        Index_TotalSupplier_IRP,
        Sum_Selected,
        Index_TotalSelectedSupplier_IBP,
        Index_TotalSelectedSupplier_IRP,
        TotalSupplierBP_ArticleNoValue,
        Index_TotalSupplierBP_ArticleNoValue_IBP,
        Index_TotalSupplierBP_ArticleNoValue_IRP,
        TotalSupplierMP_ArticleNoValue,
        Index_TotalSupplierMP_ArticleNoValue_IBP,
        Index_TotalSupplierMP_ArticleNoValue_IRP,
        TotalSupplier_AllArticlesWithValue,
        Index_TotalSupplier_AllArticlesWithValue_IBP,
        Index_TotalSupplier_AllArticlesWithValue_IRP
    }
}
