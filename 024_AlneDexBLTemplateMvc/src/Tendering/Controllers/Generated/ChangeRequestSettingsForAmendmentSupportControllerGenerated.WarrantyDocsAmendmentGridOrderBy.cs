#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// The ChangeRequestSettingsForAmendmentSupport partial controller.
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
        #region WarrantyDocsAmendmentGridOrderBy
		
		/// <summary>
		/// Performs server side sorting.
		/// </summary>
		/// <param name="columnId">string representation of the column id.</param>
		/// <param name="sort">The direction.</param>
		/// <param name="grdWarrantyDocsAmendmentGridSelection">selected rows</param>
		/// <returns>ActionResult.</returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult WarrantyDocsAmendmentGridOrderBy(string columnId, string sort, string grdWarrantyDocsAmendmentGridSelection) {
			// The public action only forwards to the virtual handler so derived classes can change
			// behaviour without redeclaring the routed action or its GET-only attribute.
			return WarrantyDocsAmendmentGridOrderByInternal(columnId, sort, grdWarrantyDocsAmendmentGridSelection);
		}
		
		/// <summary>
		/// Default returns EmptyResult, so the grid gets an empty response and no sorting happens
		/// unless a derived controller overrides this. The selection string is passed through
		/// unparsed; interpreting it is up to the override.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult WarrantyDocsAmendmentGridOrderByInternal(string columnId, string sort, string grdWarrantyDocsAmendmentGridSelection) {
            return new System.Web.Mvc.EmptyResult();
        }

		#endregion WarrantyDocsAmendmentGridOrderBy

		#region BPINGridOrderBy
		
		/// <summary>
		/// Performs server side sorting.
		/// </summary>
		/// <param name="columnId">string representation of the column id.</param>
		/// <param name="sort">The direction.</param>
		/// <returns>ActionResult.</returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult BPINGridOrderBy(string columnId, string sort) {
			return BPINGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Same contract as the other grid handlers: EmptyResult unless overridden, with columnId
		/// and sort passed as received, possibly null.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult BPINGridOrderByInternal(string columnId, string sort) {
            return new System.Web.Mvc.EmptyResult();
        }

		#endregion BPINGridOrderBy

		#region SPGRCDPGridOrderBy
		
		/// <summary>
		/// Performs server side sorting.
		/// </summary>
		/// <param name="columnId">string representation of the column id.</param>
		/// <param name="sort">The direction.</param>
		/// <returns>ActionResult.</returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult SPGRCDPGridOrderBy(string columnId, string sort) {
			return SPGRCDPGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Receives no selection parameter, unlike the warranty documents grid, so an override
		/// cannot see selected rows.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SPGRCDPGridOrderByInternal(string columnId, string sort) {
            return new System.Web.Mvc.EmptyResult();
        }

		#endregion SPGRCDPGridOrderBy

		#region CDPVigenciasFuturasGridOrderBy
		
		/// <summary>
		/// Performs server side sorting.
		/// </summary>
		/// <param name="columnId">string representation of the column id.</param>
		/// <param name="sort">The direction.</param>
		/// <returns>ActionResult.</returns>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult CDPVigenciasFuturasGridOrderBy(string columnId, string sort) {
			return CDPVigenciasFuturasGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// Default EmptyResult; overriding is the only way to give this grid server-side sorting.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CDPVigenciasFuturasGridOrderByInternal(string columnId, string sort) {
            return new System.Web.Mvc.EmptyResult();
        }

		#endregion CDPVigenciasFuturasGridOrderBy

		/// <summary>
		/// Returning true marks this controller as a support controller for the base class; an
		/// override returning false would change how the base treats it.
		/// </summary>
		public override bool IsSupportController {
			get {
				return true;
			}
		}
		

		
	}
}

#pragma warning restore 1591
