/*
 * Links the buyer work area's grid blocks to the request and tree-model layers. One method copies
 * the model's init action into the init request as the enum member's name. Another resolves a
 * fixed set of path strings to model grids exposed as INode. A third lazily prepares the included
 * auction widget and returns its controller. All three read the shared Model or the
 * _incWidgetAuction include, so Model must be set before they run.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel>
    {
        #region Properties

        /// <summary>
        ///  Invoked when FillInitModelRequestMessage() is invoked
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitBuyerWorkAreaSpecificAreaGridsModelRequestMessage req)
        {
            // Each check compares against one enum member and writes that member's name, so
            // ContractsBlock yields the string "ContractsBlock". The checks exclude one another,
            // so at most one assignment happens, and any other init action leaves
            // ControllerInitActionName untouched.
            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.RepliesBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.AwardsBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.AwardsBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.ContractsBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.BuyerCatalogBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.BuyerCatalogBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.ComparativeMapsBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.ComparativeMapsBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.NegotiationBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.NegotiationBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.EvaluationBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.EvaluationBlock.ToString();
            }

            if (Model.InitAction == BuyerWorkAreaSpecificAreaGridsInitActionEnum.EauctionBlock)
            {
                req.ControllerInitActionName = BuyerWorkAreaSpecificAreaGridsInitActionEnum.EauctionBlock.ToString();
            }
        }

        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            // Stays null for any path not listed below, so unknown paths fall through to the null
            // return.
            object attrib = null;
	
            // Keys are exact, case-sensitive strings made of "Model_" plus the property name, so
            // "Model_NegotiationGrid" selects Model.NegotiationGrid.
            switch (modelAttributePath)	
            {
                case "Model_CurrentSelectedRound":
                    attrib = Model.CurrentSelectedRound;
                    break;

                case "Model_RepliesGridList":
                    attrib = Model.RepliesGridList;
                    break;

                case "Model_AwardListGrid":
                    attrib = Model.AwardListGrid;
                    break;

                case "Model_ContractWidgetContractsGrid":
                    attrib = Model.ContractWidgetContractsGrid;
                    break;

                case "Model_BuyerCatalogListGrid":
                    attrib = Model.BuyerCatalogListGrid;
                    break;

                case "Model_ComparativeMapWidgetComparativeGrid":
                    attrib = Model.ComparativeMapWidgetComparativeGrid;
                    break;

                case "Model_NegotiationGrid":
                    attrib = Model.NegotiationGrid;
                    break;

                case "Model_EvaluationSheetGridList":
                    attrib = Model.EvaluationSheetGridList;
                    break;
            }

            // A matched property that is null or does not implement INode also yields null, so
            // callers cannot tell an unknown path from an empty or non-node value.
            if (attrib is INode)
            {
                return attrib as INode;
            }

            return null;
        }

        protected WidgetAuctionController GetWidgetAuctionController()
        {
            // Creates the include element on first use, and later calls reuse it.
            if (_incWidgetAuction == null)
            {
                InitializeWidgetAuctionElement();
            }

            // When no controller is attached yet, this asks the include's ModelCreator to load the
            // model for it before IncludedController is read. The result is returned as it stands,
            // even if it is still null.
            if (_incWidgetAuction.IncludedController == null)
            {
                _incWidgetAuction.ModelCreator.LoadModel(_incWidgetAuction);
            }

            return _incWidgetAuction.IncludedController;
        }
	

        #endregion Properties
    }
}
