/*
 * Decides, for four budget origins (GNB, GSP, PFE, PFH), whether each origin's check field and
 * value field in the current amendment's SIIF integration settings are shown. It also returns the
 * model tree node and the controller view element each field is bound to. A check predicate needs
 * HasBudgetSettingsDetails to be true. A value predicate shows the value when that flag is false
 * or when the origin's own check is true, so an origin's two fields change together as the model
 * changes. Every predicate reads Model.CurrentAmendment.Value.SIIFIntegration.Value without null
 * checks, so that chain must be populated before any of them is called.
 */
using System;
using AlneDex.Mvc.Archive;
using AlneDex.Mvc.Marketplace.Models;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Utils;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Marketplace.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ExternalIntegration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BusinessItemLibrary.MVC;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// The GNB check is shown only when its node is visible and HasBudgetSettingsDetails holds
		/// true. The &amp;&amp; short-circuits, so Value is read only after HasValue succeeds, and
		/// an unset flag yields false. The nullable wrapper never carries null here.
		/// </summary>
		private bool? IsBudgetOriginGNBCheckVisible()
		{
			return new System.Nullable<System.Boolean>(((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(this.Model.HasBudgetSettingsDetails.Value, true)));
		}

		/// <summary>
		/// Returns the view element already held in a controller field; nothing is created per
		/// call.
		/// </summary>
		private MVCViewElement GetBudgetOriginGNBCheckElement()
		{
			return this._rdbgBudgetOriginGNBCheckValueP2Gen;
		}

		/// <summary>
		/// The GNB value node is a sibling of the GNB check node under the same SIIF integration
		/// node.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginGNBValueNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget;
		}

		/// <summary>
		/// Shown when the node is visible and the flag is false, the flag is unset, or the GNB
		/// check is true. Example: flag true, check false hides it. Flag true, check true shows it
		/// beside the check. Flag unset shows it while the check itself stays hidden.
		/// </summary>
		private bool? IsBudgetOriginGNBValueVisible()
		{
			return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value, false)) || !this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.HasValue && object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralNationalBudgetCheck.Value, true))));
		}

		private MVCViewElement GetBudgetOriginGNBValueElement()
		{
			return this._cbxBudgetOriginGNBValue;
		}

		/// <summary>
		/// Its HasValue and Value are what IsBudgetOriginGSPValueVisible reads to decide on the GSP
		/// value.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginGSPCheckNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck;
		}

		/// <summary>
		/// Same rule as the GNB check, applied to the GSP check node: visible only while
		/// HasBudgetSettingsDetails is true.
		/// </summary>
		private bool? IsBudgetOriginGSPCheckVisible()
		{
			return new System.Nullable<System.Boolean>(((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(this.Model.HasBudgetSettingsDetails.Value, true)));
		}

		private MVCViewElement GetBudgetOriginGSPCheckElement()
		{
			return this._rdbgBudgetOriginGSPCheckValueP2Gen;
		}

		/// <summary>
		/// The GSP value node is read by IsBudgetOriginGSPValueVisible for its IsVisible flag.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginGSPValueNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations;
		}

		/// <summary>
		/// Uses the same three-way rule as the GNB value. An unset HasBudgetSettingsDetails alone
		/// is enough to show the GSP value if its node is visible.
		/// </summary>
		private bool? IsBudgetOriginGSPValueVisible()
		{
			return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value, false)) || !this.Model.HasBudgetSettingsDetails.HasValue || (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue && object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value, true))));
		}

		private MVCViewElement GetBudgetOriginGSPValueElement()
		{
			return this._cbxBudgetOriginGSPValue;
		}

		/// <summary>
		/// Its HasValue and Value decide the PFE value's visibility when HasBudgetSettingsDetails
		/// is true.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginPFECheckNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck;
		}

		/// <summary>
		/// Same rule as the other check predicates: visible only while HasBudgetSettingsDetails is
		/// true and the node is visible.
		/// </summary>
		private bool? IsBudgetOriginPFECheckVisible()
		{
			return new System.Nullable<System.Boolean>(((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(this.Model.HasBudgetSettingsDetails.Value, true)));
		}

		private MVCViewElement GetBudgetOriginPFECheckElement()
		{
			return this._rdbgBudgetOriginPFECheckValueP2Gen;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginPFEValueNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation;
		}

		/// <summary>
		/// This rule has only two branches: the flag is false, or the PFE check is true. Unlike the
		/// GNB and GSP value rules, an unset flag does not show the value by itself. Example: flag
		/// unset and check unset gives false; flag unset and check true gives true.
		/// </summary>
		private bool? IsBudgetOriginPFEValueVisible()
		{
			return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducation.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value, false)) || (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.HasValue && object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForEducationCheck.Value, true))));
		}

		private MVCViewElement GetBudgetOriginPFEValueElement()
		{
			return this._cbxBudgetOriginPFEValue;
		}

		/// <summary>
		/// Its HasValue and Value feed IsBudgetOriginPFHValueVisible.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginPFHCheckNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck;
		}

		/// <summary>
		/// Visible only while HasBudgetSettingsDetails is true and the PFH check node is visible.
		/// </summary>
		private bool? IsBudgetOriginPFHCheckVisible()
		{
			return new System.Nullable<System.Boolean>(((this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.IsVisible && this.Model.HasBudgetSettingsDetails.HasValue) && object.Equals(this.Model.HasBudgetSettingsDetails.Value, true)));
		}

		private MVCViewElement GetBudgetOriginPFHCheckElement()
		{
			return this._rdbgBudgetOriginPFHCheckValueP2Gen;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetBudgetOriginPFHValueNode()
		{
			return this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth;
		}

		/// <summary>
		/// Follows the two-branch PFE rule: shown when the node is visible and either the flag is
		/// false or the PFH check is true. With the flag unset, the PFH check must be true for the
		/// value to appear.
		/// </summary>
		private bool? IsBudgetOriginPFHValueVisible()
		{
			return (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.IsVisible && ((this.Model.HasBudgetSettingsDetails.HasValue && object.Equals(this.Model.HasBudgetSettingsDetails.Value, false)) || (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.HasValue && object.Equals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealthCheck.Value, true))));
		}
	}
}
