namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models {
    
    
    public enum CompanyDataSearchBLViewInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum CompanyDataSearchBLViewPerspectiveEnum {
        
        Default = 0,
        
        Index = 1,
    }
    
    
    /// <summary>
    /// Single and Multiple are zero and one as actions, but one and two as views after Default.
    /// </summary>
    public enum CompanySearchViewFullInitActionEnum {
        
        Single = 0,
        
        Multiple = 1,
        
        Undefined = 2,
    }
    
    
    public enum CompanySearchViewFullPerspectiveEnum {
        
        Default = 0,
        
        Single = 1,
        
        Multiple = 2,
    }
    
    
    /// <summary>
    /// Update has no view of its own, so the page always shows Default.
    /// </summary>
    public enum ComparativeAnalysisConfigEditInitActionEnum {
        
        Update = 0,
    }
    
    
    public enum ComparativeAnalysisConfigEditPerspectiveEnum {
        
        Default = 0,
        
        // The perspective named after the screen, which the generated controller's page id reads.
        ComparativeAnalysisConfigEdit = 1,
    }
    
    
    public enum DocumentRedirectInitActionEnum {
        
        Index = 0,
    }
    
    
    public enum DocumentRedirectPerspectiveEnum {
        
        Default = 0,
        
        // The perspective named after the screen, which the generated controller's page id reads.
        DocumentRedirect = 1,
    }
}
