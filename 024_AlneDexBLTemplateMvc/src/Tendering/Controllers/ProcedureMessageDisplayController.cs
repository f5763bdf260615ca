/*
 * Completes the tendering procedure message display controller by choosing a popup master page,
 * registering extra screen codes and sending a buyer-side flag with the init request.
 * MasterPageName switches to "Support" only when the popup flag is set to true.
 * OnBeforeInitializeElements adds the screen codes before the base runs its element setup.
 * InitModelInternal replaces the generated version so that the request carries IsBuyerSide from
 * the session resource provider.
 */
using System.Web.Mvc;

using System.ServiceModel;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureMessageDisplayController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureMessageDisplayControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Returns the name of the screen's master page.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                // DisplayViewAsPopup is checked at three levels: it must be present, hold a value
                // and be true; a missing or false flag falls back to the base's "Default".
                if ( this.DisplayViewAsPopup.HasValue && this.DisplayViewAsPopup.Value.HasValue && this.DisplayViewAsPopup.Value.Value )
                {
                    return "Support";
                }

                return base.MasterPageName;
            }
        }

        /// <summary>
        /// Will happen before subnodes' InitializeElements is executed.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // AddIfNew keeps the list free of duplicates when this hook runs more than once, and
            // the codes are in place before the base's element setup runs.
            this.IncludedScreenCodes.AddIfNew( "CommonLibrary.Messages.MessageDisplay" );
            this.IncludedScreenCodes.AddIfNew( "Marketplace.Messages.MessageBoxManagement" );
            this.IncludedScreenCodes.AddIfNew( "Marketplace.Common.WorkArea" );
            this.IncludedScreenCodes.AddIfNew( "Marketplace.Messages.MessageManagement" );
            this.IncludedScreenCodes.AddIfNew( "BusinessLine.Tendering.Marketplace" );
            this.IncludedScreenCodes.AddIfNew( "BusinessLine.Tendering.BuyerDossierManagement" );
            this.IncludedScreenCodes.AddIfNew( "BusinessLine.Tendering.BuyerWorkArea" );
            this.IncludedScreenCodes.AddIfNew( "BusinessLine.Tendering.OpportunityDossierWorkspace" );
            this.IncludedScreenCodes.AddIfNew( "BusinessLine.Tendering.OpportunityWorkArea" );

            base.OnBeforeInitializeElements();
        }

        /// <summary>
        /// InitModel method to initialize its properties before showing the view's
        /// info
        /// It was overriden to Fill the InitModelRequestMessage with the IsBuyerSide value and make the Init Model work properly for both 
        /// buyer and supplier perspective
        /// </summary>
        protected override void InitModelInternal()
        {
            if( !this.AvoidCallingInitTransaction )
            {
                using( AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new  AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitProcedureMessageDisplayModelRequestMessage _req = new InitProcedureMessageDisplayModelRequestMessage( this.CurrentUserContext );
                    this.FillInitModelRequestMessage( _req );
                    // IsBuyerSide is set after FillInitModelRequestMessage, so it is the last
                    // value written to that field before the request is sent.
                    _req.IsBuyerSide = this.CurrentUserContext.SessionResourceProvider.BuyerSide;
                    var _resp = proxy.InitProcedureMessageDisplayModel( _req );                    
                    this.FillModel( _resp );
                }
                this.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue( this.ScreenCode, "Procedure Message Display") );
            }
        }

        #endregion

    }
}
