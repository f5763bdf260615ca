/*
 * Handles an amendment's budget-origin figures on the SIIF integration. One helper recomputes the
 * special-allocations amount from three optional inputs. The action stores a posted General
 * National Budget value, re-totals the budget origin and writes the refreshed table rows as HTML,
 * then returns an empty result. The sum must be recalculated before a total row is initialized, so
 * that the row is built from the updated figures.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccess;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated {
    	
    	/// <summary>
    	/// Rebuilds SpecialAllocations from scratch as the sum of IndigenousReserves,
    	/// SchoolFeedingPrograms and MunicipalitiesBanksMagdalenaRiver. Inputs that are missing or
    	/// negative add nothing; for example 100, null and -5 give 100.
    	/// </summary>
    	private void CalculateSAValue() {
    		
    		// Resetting first keeps repeated calls from adding onto a previous result.
    		Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value  = Convert.ToDecimal(0);
    		
    		if (Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.HasValue) {
    			var numberOfIndigenousReserves = Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value;
    			if (numberOfIndigenousReserves >= 0) {
    				Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value + (Model.CurrentAmendment.Value.SIIFIntegration.Value.IndigenousReserves.Value);
    			}
    		}
    		
    		if (Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.HasValue) {
    			var numberOfSchoolFeedingPrograms = Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value;
    			if (numberOfSchoolFeedingPrograms >= 0) {
    				Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value + (Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.Value);
    			}
    		}
    		
    		if (Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.HasValue) {
    			var numberOfMunicipalitiesBanksMagdalenaRiver = Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value;
    			if (numberOfMunicipalitiesBanksMagdalenaRiver >= 0) {
    				Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value = Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocations.Value + (Model.CurrentAmendment.Value.SIIFIntegration.Value.MunicipalitiesBanksMagdalenaRiver.Value);
    			}
    		}
    	}
    	
    	protected override ActionResult UpdateBudgetOriginGNBValueTotalInternal() {
    		// The posted value is applied only when budget settings details are unset or false, or
    		// are true with the General National Budget check set. Otherwise the stored value is
    		// left as it is.
    		if (!Model.HasBudgetSettingsDetails.HasValue || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == false) || (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value == true)) {
    			if (UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue != null) {
    				if (UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue != null) {
    					if (UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue >= 0) {
    						// The value is rounded to the amendment's totals precision, with
    						// midpoints going to even by default; for example, 1234.567 with two
    						// places becomes 1234.57.
    						UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue = Math.Round(UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.Value, Model.CurrentAmendment.Value.TotalsDecimalPlaces.Value.Value);
    						Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = Convert.ToDecimal(UpdateBudgetOriginGNBValueTotalBudgetOriginGNBValue.Value);
    						// The sum is recomputed before the total row is built so that the row
    						// shows the new figure.
    						CalculateSumOfBugetOriginAmendment();
    						InitializeBudgetOriginTotalRowElement();
    						using (var writer = CreateHtmlTextWriter()) {
    							// Only the total row is written here, because the GNB row already
    							// holds the accepted value.
    							WriteRow(writer, _trBudgetOriginTotalRow);
    						}
    						ReloadBPINElements();
    						return new EmptyResult();
    					}
    				}
    			}
    			// A missing or negative value is replaced with zero. The GNB row is then rebuilt
    			// and written along with the total row so that the zero replaces the rejected
    			// entry.
    			Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.Value = Convert.ToDecimal(0);
    			CalculateSumOfBugetOriginAmendment();
    			InitializeBudgetOriginGNBRowElement();
    			InitializeBudgetOriginTotalRowElement();
    			using (var writer = CreateHtmlTextWriter()) {
    				WriteRow(writer, _trBudgetOriginGNBRow);
    				WriteRow(writer, _trBudgetOriginTotalRow);
    			}
    		}
    		// BPIN elements are reloaded on every path, including when the posted value is not
    		// applied.
    		ReloadBPINElements();
    		return new EmptyResult();
    	}
    }
}
