/*
 * Generated abstract base for the buyer dossier workspace grids controller, typed on its grids
 * model through BusinessLineControllerBase. Its constructor passes the base class a false flag and
 * two one-element arrays, each holding the contract name of the init grids model operation.
 * FillInitModelRequestMessage then copies the model's InitAction onto an init request message as
 * text, so the request names the grid block being initialised. It reads this.Model, so the model
 * must be set before it is called. It is virtual, so a derived controller can add to or replace
 * how the request is filled.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Global Using Directives
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
    #endregion
    
    
    /// <summary>
    /// Base partial class of <see cref="BuyerDossierWorkspaceSpecificAreaGridsController"/>. A <see cref="BuyerDossierWorkspaceSpecificAreaGridsModel"/> to/from Request-Response.
    /// </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        
        #region Construtors
        /// <summary>
        /// Default Constructor.
        /// </summary>
        protected BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated() : 
                base(false, new string[] {
                        AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingOperationsContractNames.InitBuyerDossierWorkspaceSpecificAreaGridsModelOperation}, new string[] {
                        AlneDex.BLTemplate.Services.Contracts.Tendering.ITenderingOperationsContractNames.InitBuyerDossierWorkspaceSpecificAreaGridsModelOperation})
        {
        }
        #endregion
        
        #region Processing
        /// <summary>
        /// Populate an instance of <see cref="AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage"/> with properties to be filled. 
        /// </summary>
        /// <param name="req">Populated instance of <see cref="AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage"/>.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierWorkspaceSpecificAreaGridsModelRequestMessage req)
        {
            // Each of the seven checks compares InitAction with one block member and, on a match,
            // writes that member's name. For example, OpeningPhasesBlock becomes the string
            // "OpeningPhasesBlock", because ToString on a named enum value returns its name. The
            // checks are separate ifs rather than else-ifs, so all seven are evaluated on every
            // call.
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.OpeningPhasesBlock))
            {
                // The name is written rather than the numeric value, so the request holds the
                // block as readable text.
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.OpeningPhasesBlock.ToString();
            }
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.RepliesBlock.ToString();
            }
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ComparativeAnalysisBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ComparativeAnalysisBlock.ToString();
            }
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EvaluationsBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EvaluationsBlock.ToString();
            }
            // This branch follows the same pattern as the others, and the string always mirrors
            // the compared member, so renaming an enum member changes the text sent.
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionRequestsBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.EAuctionRequestsBlock.ToString();
            }
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.AwardsBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.AwardsBlock.ToString();
            }
            // If InitAction matches none of the seven blocks, ControllerInitActionName is left as
            // it was on req when passed in. A new block member added to the enum therefore needs
            // its own branch here, or its requests keep whatever value the field already held.
            if((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ProcurementContractsBlock))
            {
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsInitActionEnum.ProcurementContractsBlock.ToString();
            }
        }
        #endregion
    }
}
