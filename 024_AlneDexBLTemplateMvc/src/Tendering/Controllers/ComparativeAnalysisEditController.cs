/*
 * Customizes the generated comparative analysis edit controller by routing its step, document and
 * approval key through nodes of the page model. Initialization adds the Connect service flag to
 * the init request, and after the model is filled the controller decides from the cached business
 * item configuration which price columns to show. RefresPageElements clears the comparison map
 * key, rebuilds the elements and renders the changed page fragments into one writer.
 */
using System;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Caching;
using static AlneDex.Mvc.Marketplace.CacheManager;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        public const string FLAT_TREE_DATA_KEY = "EVALUATION";

        #region Not Generated
        #region Stuff for NOT generated classcomparativeAnalysisEdit.

        #region overriden class properties

        /// <summary>
        /// Reads and writes through the model's CurrentStep node, so the step is kept in model
        /// state rather than in a controller field.
        /// </summary>
        public override StepMetaDataModel CurrentStep 
        { 
            get
            {
                return this.Model.CurrentStep.Value;
            }
            set
            {
                this.Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// Read-only, and it exposes the current analysis as the procedure document.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument { get { return this.Model.CurrentAnalysis.Value; } }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea { get { return _divApprovalArea; } }

        /// <summary>
        /// The getter returns the model's node itself, but the setter copies only value.Value into
        /// that existing node, so a null argument throws instead of replacing the node.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return this.Model.TaskApprovalModelKey;
            }
            set
            {
                this.Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds a new empty list on every read, so this page contributes no print elements.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                var tmp = new CustomList<MVCViewElement>();
                return tmp;
            }
        }
        #endregion

        /// <summary>
        /// The base fills the request first, then the Connect service flag is copied from the
        /// session resource provider.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitComparativeAnalysisEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            req.FenlalioConnectServiceIsActive = this.CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive;
        }

        protected override void FillModel(InitComparativeAnalysisEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Runs before the column checks and whether or not a business item configuration is
            // set.
            UpdateExportOnConnectAvailability();

            #region Hide Columns if needed
            // With no configuration name, or no cached configuration for it, the three Show flags
            // keep whatever value they already had.
            if (this.Model.BusinessItemConfigName.HasValue)
            {
                var businessItemConfiguration = BusinessItemLibraryCacheManager.Instance
                .Get(this.Model.BusinessItemConfigName.Value);
                if (businessItemConfiguration != null)
                {
                    var screenConfiguration = businessItemConfiguration.ScreenConfigurations[this.Model.ScreenConfigurationName.Value];

                    var itemsDocumentsDetailsConfiguration = screenConfiguration[AlneDex.BusinessItemLibrary.
                        MVC.DocumentsType.CostDocument];

                    // Searches the cost document line items for a ColumnLineType whose
                    // PropertyName equals the enum's name text, for example "Actualsaleamount";
                    // ShowSalesPrice is true only if such a column exists.
                    var activeInAnalysisBindedColumnType = (ColumnLineType)itemsDocumentsDetailsConfiguration.
                        Item.
                        Line.
                        Items.
                        Find(o => o is ColumnLineType && ((ColumnLineType)o).PropertyName == PropertyTypeEnum.Actualsaleamount.ToString());
                    this.Model.ShowSalesPrice.Value = activeInAnalysisBindedColumnType != null;

                    // Same lookup for the Activecost column, which drives ShowCostPrice.
                    var campaignPriceBindedColumnType = (ColumnLineType)itemsDocumentsDetailsConfiguration.
                        Item.
                        Line.
                        Items.
                        Find(o => o is ColumnLineType && ((ColumnLineType)o).PropertyName == PropertyTypeEnum.Activecost.ToString());
                    this.Model.ShowCostPrice.Value = campaignPriceBindedColumnType != null;

                    // Same lookup for the Activeceilingprice column, which drives
                    // ShowCeilingPrice.
                    var ceilingPriceBindedColumnType = (ColumnLineType)itemsDocumentsDetailsConfiguration.
                        Item.
                        Line.
                        Items.
                        Find(o => o is ColumnLineType && ((ColumnLineType)o).PropertyName == PropertyTypeEnum.Activeceilingprice.ToString());
                    this.Model.ShowCeilingPrice.Value = ceilingPriceBindedColumnType != null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Returns the text form of the model's InitAction value.
        /// </summary>
        public override String GetInitActionName()
        {
            return this.Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            // Cleared before InitializeElements so the elements are rebuilt without the previous
            // comparison map key.
            this.Model.ComparisonMapModelKey.Value = null;
            this.InitializeElements();
            // One writer collects all fragments in this order, and the using block disposes it
            // after the last fragment is written.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The approval area is optional, so it is rendered only when present.
                if (this.ApprovalArea != null)
                {
                    this.ApprovalArea.Render(writer);
                }

                _fdsAnalysisInfoP2Gen.Render(writer);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
                this.WriteRow(writer, _trRowWarnig);
            }
        }
        #endregion
        #endregion
    }
}
