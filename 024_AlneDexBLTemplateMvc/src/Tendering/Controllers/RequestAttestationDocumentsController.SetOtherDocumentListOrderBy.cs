/*
 * Sorts the other-documents grid by the clicked column and renders it, and sets each row's two
 * phase checkboxes from the document's nullable DeliveredOnAward flag. The sort action first calls
 * the private helper, which reorders Model.OtherDocumentsList and stores the column and direction
 * in AdministrativeDocumentTemplateListSearchCriteria. That stored value decides the direction on
 * the next call. The contract-phase checkbox shows a true flag and the attestation-phase checkbox
 * shows a false flag, so the attestation column sorts on the negated flag.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
	using Fenlalio.CommonLibrary.MvcLib.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Popups;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.Error;
	using Fenlalio.CommonLibrary.Utils;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

	/// <summary>
	/// Class RequestAttestationDocumentsController.
	/// </summary>
	/// <seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated" />
	public partial class RequestAttestationDocumentsController : RequestAttestationDocumentsControllerGenerated 
	{	
		#region private helpers

		/// <summary>
		/// Sets the OtherDocument list order by.
		/// </summary>
		/// <param name="columnId">The column identifier.</param>
		/// <param name="sort">The sort.</param>
		private void SetOtherDocumentListOrderBy(string columnId, string sort)
		{
			// The sorted items are copied into a fresh node collection, which then replaces the
			// model's list. OrderBy and OrderByDescending are stable, so documents with equal keys
			// keep their previous relative order.
			NodeBase<RequiredOtherDocumentModelValueNode> orderedList = new NodeBase<RequiredOtherDocumentModelValueNode>();
			string criteria = string.Empty;
			// Each column toggles direction. If the stored criteria is that column's DESC value,
			// the list is sorted ascending and ASC is stored. Otherwise it is sorted descending
			// and DESC is stored. So the first click on a column, or a click after a different
			// column, sorts descending. For example, stored "ColumnOtherDocumentDescriptionDESC"
			// plus a click on that column gives ascending.
			switch (columnId)
			{
				case "ColumnOtherDocumentDescription":
					if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "ColumnOtherDocumentDescriptionDESC")
					{
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderBy(x=>x.Value.Description.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "ColumnOtherDocumentDescriptionASC";
					}
					else
					{
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderByDescending(x => x.Value.Description.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "ColumnOtherDocumentDescriptionDESC";
					}
					break;
				case "OtherDocumentsContractPhase":
					if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "OtherDocumentsContractPhaseDESC")
					{
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderBy(x=>x.Value.DeliveredOnAward.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "OtherDocumentsContractPhaseASC";
					}
					else
					{
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderByDescending(x => x.Value.DeliveredOnAward.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "OtherDocumentsContractPhaseDESC";
					}
					break;
				case "OtherDocumentsAttestationPhase":
					if (Model.AdministrativeDocumentTemplateListSearchCriteria.Value == "OtherDocumentsAttestationPhaseDESC")
					{
						// Negating the nullable flag keeps null as null, and nulls compare lowest.
						// Ascending order therefore lists documents with no flag first, then those
						// delivered on award, then those not delivered on award.
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderBy(x => !x.Value.DeliveredOnAward.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "OtherDocumentsAttestationPhaseASC";
					}
					else
					{
						orderedList.AddRange(Model.OtherDocumentsList.Value.OrderByDescending(x => !x.Value.DeliveredOnAward.Value).ToList<RequiredOtherDocumentModelValueNode>());
						Model.OtherDocumentsList.Value = orderedList;
						criteria = "OtherDocumentsAttestationPhaseDESC";
					}
					break;
			}
			// A columnId that matches no case leaves the list unchanged and stores the empty
			// string, so the next click on any column sorts descending.
			Model.AdministrativeDocumentTemplateListSearchCriteria.Value = criteria;
		}

		#endregion
		
		#region overrides

		/// <summary>
		/// Handler of action GridOtherDocumentsOrderBy of RequestAttestationDocumentsController controller.
		/// Handles events of the element GridOtherDocuments of the specified Page.
		/// </summary>
		/// <param name="columnId">System.String.</param>
		/// <param name="sort">System.String.</param>
		/// <returns>ActionResult.</returns>
		protected override ActionResult GridOtherDocumentsOrderByInternal(string columnId, string sort)
		{
			
			//placeholder for custom code before the default implementation:
			SetOtherDocumentListOrderBy(columnId, sort);
			//end of custom code placeholder

			UpdateCurrentContextUrl();
			// The sort has already run at this point, so the reordered list is in the model when
			// the grid element is set up.
			InitializeGridOtherDocumentsElement();
		
			using (HtmlTextWriter wr = CreateHtmlTextWriter())
			{
				_grdGridOtherDocuments.Render(wr);
			}

			// The grid markup is written through the writer above, so the action result itself
			// carries no content.
			return new EmptyResult();
		}

		/// <summary>
		/// Initializes the otherDocumentsAttestationPhaseCB element in its default state
		/// </summary>
		/// <param name="otherDocumentsAttestationPhaseColumn">Corresponding otherDocumentsAttestationPhase Column.</param>
		/// <param name="item">The item.</param>
		/// <param name="rowIdxGridOtherDocuments">Corresponding row index.</param>
		/// <returns></returns>
		public override MVCViewCheckBox InitializeOtherDocumentsAttestationPhaseCBElement(MVCViewElement otherDocumentsAttestationPhaseColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode item, int rowIdxGridOtherDocuments)
		{
			MVCViewCheckBox result = base.InitializeOtherDocumentsAttestationPhaseCBElement(otherDocumentsAttestationPhaseColumn, item, rowIdxGridOtherDocuments);

			if(Model.OtherDocumentsList.HasValue && Model.OtherDocumentsList.ChildNodesCount>0)
			{
				NodeBase<RequiredOtherDocumentModelValueNode> documents = Model.OtherDocumentsList.Value;
				// The row's document is looked up again by NodeId in the model's list. If none
				// matches, the checkbox keeps the state the base method gave it.
				var currDoc = documents.Where(document => document.NodeId == item.NodeId).FirstOrDefault();

				// A missing document or a null flag also leaves the checkbox as the base method
				// set it.
				if (currDoc != null && currDoc.Value.DeliveredOnAward.HasValue && currDoc.Value.DeliveredOnAward.Value.HasValue)
				{
					// The checkbox is checked only when the flag is false, the opposite of the
					// contract-phase checkbox. So for a non-null flag exactly one of the two
					// checkboxes is checked.
					if (!currDoc.Value.DeliveredOnAward.Value.Value)
					{
						result.IsChecked = true;
					}
				}

			}
			

			return result;
		}

		/// <summary>
		/// Initializes the otherDocumentsContractPhaseCB element in its default state
		/// </summary>
		/// <param name="otherDocumentsContractPhaseColumn">Corresponding otherDocumentsContractPhase Column.</param>
		/// <param name="item">The item.</param>
		/// <param name="rowIdxGridOtherDocuments">Corresponding row index.</param>
		/// <returns></returns>
		public override MVCViewCheckBox InitializeOtherDocumentsContractPhaseCBElement(MVCViewElement otherDocumentsContractPhaseColumn, AlneDex.Mvc.Marketplace.Tendering.Models.RequiredOtherDocumentModelValueNode item, int rowIdxGridOtherDocuments)
		{
			MVCViewCheckBox result = base.InitializeOtherDocumentsContractPhaseCBElement(otherDocumentsContractPhaseColumn, item, rowIdxGridOtherDocuments);

			if (Model.OtherDocumentsList.HasValue && Model.OtherDocumentsList.ChildNodesCount > 0)
			{
				NodeBase<RequiredOtherDocumentModelValueNode> documents = Model.OtherDocumentsList.Value;
				var currDoc = documents.Where(document => document.NodeId == item.NodeId).FirstOrDefault();

				if (currDoc != null && currDoc.Value.DeliveredOnAward.HasValue && currDoc.Value.DeliveredOnAward.Value.HasValue)
				{
					// The checkbox is checked only when the flag is true. Its sort column uses the
					// flag directly, without negation.
					if (currDoc.Value.DeliveredOnAward.Value.Value)
					{
						result.IsChecked = true;
					}
				}

			}


			return result;
		}
		#endregion
	}
}
