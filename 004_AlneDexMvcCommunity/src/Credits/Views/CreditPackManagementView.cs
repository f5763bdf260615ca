    /*
     * Concrete credit pack management page that takes all of its element binding unchanged from
     * the generated base class.
     */
    namespace AlneDex.Mvc.Community.Credits.Views
    {
        public class CreditPackManagementView : Generated.CreditPackManagementViewGenerated
        {
    
            public CreditPackManagementView() : base()
            {
    
            }
    
    
        }
    }
