namespace AlneDex.Mvc.Community.Categories.Models {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Categories.Models;
    
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    [Serializable()]
    public partial class CategoriesGroupEditModel : AlneDex.Mvc.Community.Categories.Models.Generated.CategoriesGroupEditModelGenerated {
        
        /// <summary>
        /// Method constructor. You should not modify this method, else this will likely break the automated code generation of the part. 
        /// </summary>
        public CategoriesGroupEditModel(Nullable<CategoriesGroupEditInitActionEnum> initAction, Nullable<CategoriesGroupEditPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective) {
            
            // !! DANGER ZONE!! - You should not modify the above line, else this will break the code generation for this part, as it might not map to the general generation implementation. You can alter the code below this point.
            
        }
    }
}
