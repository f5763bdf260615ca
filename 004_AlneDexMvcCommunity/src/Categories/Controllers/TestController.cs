namespace AlneDex.Mvc.Community.Categories.Controllers {
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.Threading;
    
    using AlneDex.Services.Community.Contracts.Categories;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    using System.Web.Mvc;

    public partial class TestController : Fenlalio.CommonLibrary.MvcLib.Controllers.FenlalioControllerBase {
        
        /// <summary>
        /// Method constructor
        /// </summary>
        public TestController() {

           		// use this method to manually insert custom logic into the controller's constructor
           		// if you wish to entirely overwrite the constructor, you can just delete this method
           	}        
            
        
        /// <summary>
        /// Health check endpoint. Every argument is optional; a null sleep or flag is passed
        /// through unchanged, and it is up to the base Ping how each is handled.
        /// </summary>
        public ActionResult Ping(Nullable<int> feSleep, Nullable<int> beSleep, Nullable<bool> goToBE, Nullable<int> dbSleep, Nullable<bool> goToDB) {
            
            // The service client lives only for this request and is disposed on leaving the block,
            // even when Ping throws.
            using(CategoriesServiceClient categoriesServiceClient = new CategoriesServiceClient()) {

                base.Ping(ServiceLocator.GetService<IThreadManager>(), categoriesServiceClient, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }
            // Replies with an empty body; a caller learns of success only from the status code.
            return new EmptyResult();

        
        }
    }
}
