// Stand-in for the product's own generated code (not in the first commit): the names under which the procedure profile catalog
// management's Index binds its arguments, as its index link writes them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public static class BindingParameters
    {
        public static class IndexBoundParameters
        {
            public const string CURRENT_PERSPECTIVE = "Perspective";
            public const string FULL_SEARCH_PATTERN = "AllWords2Search";
            public const string PAGE_NUMBER_BINDING = "PageNumber";
            public const string START_IDX_BINDING = "StartIdx";
            public const string END_IDX_BINDING = "EndIdx";
            public const string CURRENT_PAGING_STYLE_BINDING = "CurrentPagingStyle";
            public const string DISPLAY_ADVANCED_PARAMS_BINDING = "DisplayAdvancedParams";
            public const string ORDER_PARAM_BINDING = "OrderParam";
            public const string SEARCH_EXECUTED_BINDING = "SearchExecuted";
            public const string NAME_BINDING = "Name";
            public const string STATE_BINDING = "State";
            public const string CATALOG_VERSION_BINDING = "CatalogVersion";
            public const string DOCUMENTS_CATALOG_VERSION_BINDING = "DocumentsCatalogVersion";
            public const string CREATE_DATE_FROM_BINDING = "CreateDateFrom";
            public const string CREATE_DATE_TO_BINDING = "CreateDateTo";
        }
    }
}
