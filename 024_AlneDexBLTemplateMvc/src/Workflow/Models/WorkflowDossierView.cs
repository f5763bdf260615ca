namespace AlneDex.BLTemplate.Mvc.Workflow.Models {
    
    
    /// <summary>
    /// EditRequest has no view of its own; Edit is one in both enums, but View is two here while
    /// its view is named ViewAPP.
    /// </summary>
    public enum AnnualPurchasingPlanWorkflowViewInitActionEnum {
        
        EditRequest = 0,
        
        Edit = 1,
        
        View = 2,
        
        // Added (not in the first commit): the init action piece 11 of the view's generated controller checks.
        RequestEdit = 3,
    }
    
    
    public enum AnnualPurchasingPlanWorkflowViewPerspectiveEnum {
        
        Default = 0,
        
        Edit = 1,
        
        ViewAPP = 2,
        
        // Added (not in the first commit): the perspective piece 11 of the view's generated controller opens by default.
        ViewProcedure = 3,
    }
    
    
    public enum ProcedureWorkflowDossierViewInitActionEnum {
        
        EditRequest = 0,
        
        Edit = 1,
        
        View = 2,
    }
    
    
    public enum ProcedureWorkflowDossierViewPerspectiveEnum {
        
        Default = 0,
        
        Edit = 1,
        
        ViewProcedure = 2,
    }
    
    
    /// <summary>
    /// Both actions share the single Default view, since the Perspective enum has no other member.
    /// </summary>
    public enum ProcedureWorkflowViewInitActionEnum {
        
        EditRequest = 0,
        
        Edit = 1,
    }
    
    
    public enum ProcedureWorkflowViewPerspectiveEnum {
        
        Default = 0,
    }
}
