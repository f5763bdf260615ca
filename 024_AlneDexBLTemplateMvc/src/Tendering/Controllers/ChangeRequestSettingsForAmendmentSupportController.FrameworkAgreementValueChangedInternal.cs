/*
 * These handlers react to edits of an amendment's SIIF integration settings by updating the model
 * on the controller and re-rendering just the affected fragments. Each one writes the new value
 * into the current amendment's SIIF integration, rebuilds the matching row or table elements,
 * renders them through a writer from CreateHtmlTextWriter, and returns an EmptyResult rather than
 * a view. The expense-type handler also seeds the BPIN tree for investments, resets the
 * budget-origin checks and reloads the BPIN elements.
 */
using System;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{

	public partial class ChangeRequestSettingsForAmendmentSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{
		protected override System.Web.Mvc.ActionResult FrameworkAgreementValueChangedInternal()
		{
			Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.Value = FrameworkAgreementValueChangedValue;
			// Turning the framework agreement off clears the point and pillar codes, so no
			// selection stays tied to a disabled agreement.
			if (!Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement.Value.Value)
			{
				Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode.Value = null;
				Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode.Value = null;
			}

			// The rows are rebuilt after the model change so they reflect any cleared codes, and
			// both are written through one writer.
			InitializeFrameworkAgreementAmendmentPointsRowElement();
			InitializeFrameworkAgreementPillarsAmendmentRowElement();

			using (var writer = CreateHtmlTextWriter())
			{
				WriteRow(writer, _trFrameworkAgreementAmendmentPointsRow);
				WriteRow(writer, _trFrameworkAgreementPillarsAmendmentRow);
			}

			return new System.Web.Mvc.EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult UpdateCompanyRegisterInSIIFAmendmentInternal(System.Web.Mvc.FormCollection frmData)
		{
			// A null value leaves the model flag and the amendment's RegisteredInSIIF untouched,
			// but the budget table is still rebuilt and rendered.
			if (UpdateCompanyRegisterInSIIFAmendmentValue != null)
			{
				Model.CompanyRegisterInSIIF.Value = UpdateCompanyRegisterInSIIFAmendmentValue.Value;
				// Keeps the amendment's copy in step with the model-level flag.
				Model.CurrentAmendment.Value.SIIFIntegration.Value.RegisteredInSIIF.Value = Model.CompanyRegisterInSIIF.Value;
			}
			InitializeBudgetSettingsAmendmentBugetSettingsTableElement();
			using (var writer = CreateHtmlTextWriter())
			{
				_fdsBudgetSettingsAmendmentTblBugetSettingsTable.Render(writer);
			}
			return new System.Web.Mvc.EmptyResult();
		}

		protected override System.Web.Mvc.ActionResult ExpenseTypeChangedInternal()
		{
			if (!String.IsNullOrEmpty(ExpenseTypeChangedValue))
			{
				// Enum.Parse throws ArgumentException when the text is neither a member name nor a
				// number; a numeric string parses even if no member has that value.
				Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value =
					(AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract)Enum.Parse(typeof(AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract), ExpenseTypeChangedValue);

				if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Investment)
				{
					// For Investment the BPIN list is created if absent, so the count check below
					// can run.
					if (!Model.CurrentAmendment.Value.BPINItems.HasValue)
						Model.CurrentAmendment.Value.BPINItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode>();

					// A seed row with the current year as text and state New is added only when
					// the list is empty; existing rows are kept.
					if (Model.CurrentAmendment.Value.BPINItems.Value.Count() == 0)
					{
						var childNode = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode();
						childNode.Value = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModel();
						childNode.Value.Year.Value = DateTime.Now.Year.ToString();
						childNode.Value.State.Value = AlneDex.Services.Marketplace.Contracts.ExternalIntegration.StateDataContract.New;

						Model.CurrentAmendment.Value.BPINItems.Value.AddChildNode(childNode);
					}
				}
			}
			else
			{
				// Null or empty text clears the expense type and skips BPIN seeding.
				Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value = null;
			}

			// When budget details apply, each of the six budget-origin checks is set to null and
			// its matching handler is then called with that cleared value.
			if (Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true)
			{
				Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value = null;
				BudgetOriginGNBCheckChangedInternal();

				Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value = null;
				BudgetOriginGSPCheckChangedInternal();

				Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralRoyaltySystemCheck.Value = null;
				BudgetOriginGRSCheckChangedInternal();

				Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesCheck.Value = null;
				BudgetOriginOwnResourcesCheckChangedInternal();

				Model.CurrentAmendment.Value.SIIFIntegration.Value.CreditResourcesCheck.Value = null;
				BudgetOriginCreditResourcesCheckChangedInternal();

				Model.CurrentAmendment.Value.SIIFIntegration.Value.OwnResourcesAGRICheck.Value = null;
				BudgetOriginOwnResourcesAGRICheckChangedInternal();
			}

			// BPIN elements are reloaded on every path, including when the expense type was
			// cleared.
			ReloadBPINElements();

			return new System.Web.Mvc.EmptyResult();
		}

	}
}
