/*
 * Declares the generated abstract base of the categories-groups management controller, typed to
 * CategoriesGroupsManagementModel through CommunityManagementControllerBase. Its body is a set of
 * small private accessors: some return one of three text-box view elements held in fields, many
 * return a constant false, two return a nullable true, and one wraps a folder label in a string
 * value wrapper. None of the accessors writes any state, so they can be called in any order and as
 * often as needed with the same result. The protected enum at the end lists the perspective folder
 * entries with fixed integer values.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    
    using Fenlalio.CommonLibrary.Diagnostics;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Persistence;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Definition.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Activation;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Document;
    using Fenlalio.CommonLibrary.Services.Contracts.Infrastructure;
    using Fenlalio.CommonLibrary.Services.Contracts.MVAuthorization;
    using Fenlalio.CommonLibrary.Services.Contracts.OrgStructure;
    using Fenlalio.CommonLibrary.Services.Contracts.People;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;
    using Fenlalio.Logger.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.SentencesServices;
    using Fenlalio.Utilities.Helpers;
    
    using Fenlalio.CommonLibrary.MvcBase.Helpers.MvcRoute;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.MVCElements.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Delegates.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.ViewOptions;
    using Fenlalio.CommonLibrary.MvcInterface.Helpers.CommonHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Reflection.Proxies;
    
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Definition.Constants;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality; 
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Activation;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Infrastructure;
    using Fenlalio.CommonLibrary.Services.Contracts.OrgStructure;
    using Fenlalio.CommonLibrary.Services.Contracts.People;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;
    using Fenlalio.CommonLibrary.Services.Contracts.Document;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.SentencesServices;
    using Fenlalio.CommonLibrary.Services.Contracts.MVAuthorization;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Utility.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.PreparedActions;
    using Fenlalio.CommonLibrary.MvcLib.Models.MVCElements.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    using AlneDex.CommonBusiness.Mvc.You.Models;
    
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Categories.Models;
    
    
    public abstract partial class CategoriesGroupsManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<CategoriesGroupsManagementModel> {
    
        /// <summary>
        /// Builds a new StringValueWrapper around folderLabel on every call, so each caller gets
        /// its own wrapper instance; a null folderLabel is handed straight to the wrapper
        /// constructor with no check here.
        /// </summary>
        private static  Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> gqs(string folderName, string folderLabel) {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Returns whatever _txtAllWords2Search holds at the moment of the call; this is the only
        /// accessor here that returns the simple search box rather than the advanced one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gra() {
            return this._txtAllWords2Search;
        }
        
        /// <summary>
        /// Returns the current _txtAllWords2SearchAdvanced element; grm, grv and gsd return the
        /// same field, so all four give the same object at any given moment.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grb() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Returns the current _txtName element, as grn, grw and gse also do; if the field is null,
        /// every one of them returns null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grc() {
            return this._txtName;
        }
        
        /// <summary>
        /// Constant false with no inputs and no state, so the result never varies between calls.
        /// </summary>
        private static  bool grd() {
            return false;
        }
        
        private static  bool gre() {
            return false;
        }
        
        private static  bool grk() {
            return false;
        }
        
        private static  bool grl() {
            return false;
        }
        
        /// <summary>
        /// Same field as grb; kept as a separate method, so changing the field it returns here
        /// would not change what grb returns.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grm() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Same field as grc; each of these accessors is independent, so editing one leaves the
        /// others returning _txtName.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grn() {
            return this._txtName;
        }
        
        private static  bool grr() {
            return false;
        }
        
        private static  bool grs() {
            return false;
        }
        
        /// <summary>
        /// Returns a nullable bool that always carries a value: HasValue is true and Value is true,
        /// so a caller that treats null as a third case never sees it from here.
        /// </summary>
        private static  System.Nullable<bool> grt() {
            return new System.Nullable<bool>(true);
        }
        
        /// <summary>
        /// Constant false, like the other bool accessors; none of them reads the controller, which
        /// is why they can be static.
        /// </summary>
        private static  bool gru() {
            return false;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grv() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement grw() {
            return this._txtName;
        }
        
        /// <summary>
        /// Same result as grt: a nullable bool holding true, never null.
        /// </summary>
        private static  System.Nullable<bool> gsb() {
            return new System.Nullable<bool>(true);
        }
        
        /// <summary>
        /// Constant false.
        /// </summary>
        private static  bool gsc() {
            return false;
        }
        
        /// <summary>
        /// Same field as grb, grm and grv.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gsd() {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// Same field as grc, grn and grw.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gse() {
            return this._txtName;
        }
        
        /// <summary>
        /// Constant false; gsg to gsn below behave identically.
        /// </summary>
        private static  bool gsf() {
            return false;
        }
        
        private static  bool gsg() {
            return false;
        }
        
        private static  bool gsh() {
            return false;
        }
        
        private static  bool gsi() {
            return false;
        }
        
        private static  bool gsk() {
            return false;
        }
        
        private static  bool gsl() {
            return false;
        }
        
        private static  bool gsm() {
            return false;
        }
        
        private static  bool gsn() {
            return false;
        }
        
        /// <summary>
        /// Perspective folder entries with explicit values 0 to 2; code that stores or compares
        /// these as integers depends on the numbers, so a new entry should take a new value rather
        /// than renumber the existing ones.
        /// </summary>
        protected enum PerpectiveFoldersEnum {
            
            Back = 0,
            
            CreateTopButton = 1,
            
            ClosePopUp = 2,
        }
    }
}
