/*
 * Holds the budget-origin controls of a change-request amendment view (currency boxes and radio
 * button groups) and small private helpers that each return a model node, a visibility decision or
 * one of those controls. Every decision reads Model.CurrentAmendment.Value.SIIFIntegration.Value
 * and Model.HasBudgetSettingsDetails. A check radio group is shown only when its check node is
 * visible and HasBudgetSettingsDetails holds true. An amount currency box is shown when its node
 * is visible and either HasBudgetSettingsDetails holds false or its own check node holds true.
 */
#region Using directives

using System;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Resources;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Models;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Client;
using AlneDex.Services.Community.Contracts.Proxy;


using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Client;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion Using directives

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Amount control for the GeneralPurposeFreeInvestment origin; rcs returns it and rcr
        /// decides whether it shows.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBudgetOriginGPFIValue;

        /// <summary>
        /// Each check radio group below pairs with the currency box after it, and the group's
        /// selected value gates that box through the matching rcy, rdf or rdm rule.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgBudgetOriginGPUCCheckValueP2Gen;
        protected MvcViewCurrencyBox _cbxBudgetOriginGPUCValue;

        protected MVCViewRadioButtonGroup _rdbgBudgetOriginSACheckValueP2Gen;
        protected MvcViewCurrencyBox _cbxBudgetOriginSAValue;

        protected MVCViewRadioButtonGroup _rdbgBudgetOriginIRCheckValueP2Gen;
        protected MvcViewCurrencyBox _cbxBudgetOriginIRValue;

        protected MVCViewRadioButtonGroup _rdbgBudgetOriginSFPCheckValueP2Gen;

        /// <summary>
        /// Returns true when the node is visible and either budget details are explicitly off or
        /// the free-investment check is true. With details false the box shows whatever the check
        /// holds; with details true it shows only if the check is true; with details unset only the
        /// check decides. The ternary means null is never returned.
        /// </summary>
        private bool? rcr()
        {
            return (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestmentCheck.Value.Value == true))) ? true : false;
        }

        private MVCViewElement rcs()
        {
            return _cbxBudgetOriginGPFIValue;
        }
        
        /// <summary>
        /// Check node whose visibility and value gate the GPUC radio group and, through rcy, the
        /// GPUC currency box.
        /// </summary>
        private INode rcu()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck;
        }

        private bool? rcv()
        {
            // Wrapping a plain bool means the result is never null. HasValue is tested before
            // Value.Value is read, so an unset HasBudgetSettingsDetails yields false instead of
            // failing.
            return new Nullable<bool>(
                Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.IsVisible && 
                Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true
            );
        }

        private MVCViewElement rcw()
        {
            return _rdbgBudgetOriginGPUCCheckValueP2Gen;
        }

        private INode rcx()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories;
        }

        /// <summary>
        /// Same rule as rcr for the unrestricted-categories amount: details false, or the GPUC
        /// check true, makes a visible node show. The &amp;&amp; short-circuits, so when the node
        /// is hidden the check node is never read.
        /// </summary>
        private bool? rcy()
        {
            return (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategories.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeUnrestrictedCategoriesCheck.Value.Value == true))) ? true : false;
        }
        
        private MVCViewElement rcz()
        {
            return _cbxBudgetOriginGPUCValue;
        }
        
        /// <summary>
        /// Check node for special allocations; read by rdc for its own visibility and by rdf for
        /// the SA amount box.
        /// </summary>
        private INode rdb()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck;
        }

        /// <summary>
        /// True only when the special-allocations check node is visible and budget details are
        /// explicitly true. For example, details unset gives false even when the node is visible.
        /// </summary>
        private bool? rdc()
        {
            return new Nullable<bool>(
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.IsVisible && 
                Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true
            );
        }

        private MVCViewElement rdd()
        {
            return _rdbgBudgetOriginSACheckValueP2Gen;
        }
        
        private INode rde()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations;
        }

        /// <summary>
        /// Shows the SA currency box when the node is visible and details are false or the
        /// special-allocations check is true. For example, details true with the check unset gives
        /// false.
        /// </summary>
        private bool? rdf()
        {
            return (Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value == true))) ? true : false;
        }
        
        private MVCViewElement rdg()
        {
            return _cbxBudgetOriginSAValue;
        }
        
        /// <summary>
        /// Check node for indigenous reserves; it drives rdj and the amount rule in rdm.
        /// </summary>
        private INode rdi()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck;
        }

        /// <summary>
        /// Same gate as the other check groups: the node must be visible and
        /// HasBudgetSettingsDetails must hold true.
        /// </summary>
        private bool? rdj()
        {
            return new Nullable<bool>(
                Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.IsVisible && 
                Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true
            );
        }

        private MVCViewElement rdk()
        {
            return _rdbgBudgetOriginIRCheckValueP2Gen;
        }
        
        private INode rdl()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves;
        }

        /// <summary>
        /// Indigenous-reserves amount shows when visible and either details are false or the IR
        /// check is true; the result is never null.
        /// </summary>
        private bool? rdm()
        {
            return (Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.IsVisible && ((Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == false) || (Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReservesCheck.Value.Value == true))) ? true : false;
        }
        
        private MVCViewElement rdn()
        {
            return _cbxBudgetOriginIRValue;
        }
        
        /// <summary>
        /// Check node for school feeding programs, read by rdq.
        /// </summary>
        private INode rdp()
        {
            return Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck;
        }

        /// <summary>
        /// Visible only when the school-feeding check node is visible and budget details are
        /// explicitly true.
        /// </summary>
        private bool? rdq()
        {
            return new Nullable<bool>(
                Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingProgramsCheck.IsVisible && 
                Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true
            );
        }

        /// <summary>
        /// Returns the SFP radio group whose visibility rdq decides.
        /// </summary>
        private MVCViewElement rdr()
        {
            return _rdbgBudgetOriginSFPCheckValueP2Gen;
        }
        
    }  // end of: ChangeRequestSettingsForAmendmentSupportControllerGenerated
}  // end of: AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
