/*
 * Supplies the generated base for the reply envelope controller, on top of
 * BusinessLineControllerBase with ReplyEnvelopeModel as its model. It copies the model's init
 * action into the init request message before the service runs, and lazily sets up and hands out
 * the controller of the ReplyNotes include. A set of private condition helpers reads flags on the
 * model, and each FalseCondition helper returns a constant false. Everything reads the shared
 * Model, so Model must be populated before any of these members is called.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.BI.MvcLib;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Config;
    using Fenlalio.CommonLibrary.Common.Helpers;

    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelInterfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Views.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.Translator.Services.Contracts;
    
    

    using AlneDex.BusinessItemLibrary.MVC;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community;
    using AlneDex.CommonBusiness.Mvc.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

    
    


    /// <summary>
    /// Generated controller for ReplyEnvelopeController.
    /// Do not change this file! Please define all overrides and such in the non-generated file.
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        #region Methods
        

        #region Handling Methods
        
        /// <summary>
        /// Modifies the request message, used for filling the model just before service execution
        /// </summary>
        /// <param name="req">request message</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitReplyEnvelopeModelRequestMessage req)
        {
            // Only Edit and View are copied as their enum names; for any other init action,
            // ControllerInitActionName keeps whatever value the request already had.
            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeInitActionEnum.Edit)
            {
                
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeInitActionEnum.Edit.ToString();
            }

            if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeInitActionEnum.View)
            {
                
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeInitActionEnum.View.ToString();
            }
            
        }

        /// <summary>
        /// Returns the ReplyNotes include's controller
        /// </summary>
        /// <returns>controller</returns>
        protected AlneDex.DataSheetManager.TenderingSupport.Controllers.ReplyNotesQuestionSupplierController GetReplyNotesController()
        {
            // Creates the include element on first use, so later calls reuse the same
            // _incReplyNotesInclude instance.
            if (_incReplyNotesInclude == null)
            {
                InitializeReplyNotesIncludeElement();
            }
            // The included controller exists only after its model has been loaded, so LoadModel
            // runs once here and is expected to populate IncludedController for the return below.
            if (_incReplyNotesInclude.IncludedController == null)
            {
                _incReplyNotesInclude.ModelCreator.LoadModel(_incReplyNotesInclude);
            }
            return _incReplyNotesInclude.IncludedController;
        }
        #endregion

  			private System.Nullable<bool> IsMainDocumentTypeNotProposal() {
				// Returns true for any document type other than Proposal, including an empty
				// value: when MainDocumentType.Value is null, object.Equals(null, Proposal) is
				// false, so the negation yields true.
				return (System.Nullable<bool>)(!object.Equals(this.Model.MainDocumentType.@Value, ((Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract>)AlneDex.Services.Marketplace.Contracts.Tendering.PlaceDocTypeDataContract.Proposal))) ;
			}
			/// <summary>
			/// Each FalseCondition helper returns a constant false and reads no model state, which
			/// is why they can be static.
			/// </summary>
			private static bool FalseCondition1() {
				
				return (bool)(false) ;
			}
			private static bool FalseCondition2() {
				
				return (bool)(false) ;
			}
			private static bool FalseCondition3() {
				
				return (bool)(false) ;
			}
			
			private static bool FalseCondition4() {
				
				return (bool)(false) ;
			}
			private System.Nullable<bool> IsWarrantyNumberAndWarrantyValidUntilShown() {
				// Returns true only when the hide flag is set to false; if the flag has no value
				// the result is false, so the fields stay hidden by default.
				return (System.Nullable<bool>)(this.Model.HideWarrantyNumberAndWarrantyValidUntil.HasValue && !this.Model.HideWarrantyNumberAndWarrantyValidUntil.@Value.Value) ;
			}
			
			private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetAllSelectedQuestionnaireNode() {
				// The explicit cast throws InvalidCastException if AllSelectedQuestionnaire does
				// not implement INode, and passes a null through unchanged.
				return (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)(this.Model.AllSelectedQuestionnaire) ;
			}
			private static bool FalseCondition5() {
				
				return (bool)(false) ;
			}
			private static bool FalseCondition6() {
				
				return (bool)(false) ;
			}
			private static bool FalseCondition7() {
				
				return (bool)(false) ;
			}
        #endregion
    }
}
