/*
 * Removes one supplier's awarded bill-of-quantities items and re-renders the affected parts of the
 * award edit form, alongside two smaller handlers for the unique-contract checkbox and for
 * starting an objection reply. The removal finds the target entry with one predicate, asks the
 * tendering service to delete it and, only on success, drops the entry from both the
 * awarded-suppliers list and the award's supplier reports before refreshing flags and rendered
 * elements. The award total and the lot are recalculated at the end in every case. Each refresh
 * helper initializes its view element before rendering it through a writer from
 * CreateHtmlTextWriter.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent
  {
    protected override System.Web.Mvc.ActionResult RemoveSupplierAwardItemsInternal()
    {
      // An entry matches on reply id and contract id, and on lot only when it has one, so an entry
      // without a lot identifier matches any requested lot. The same predicate is applied to two
      // different collections below.
      System.Func<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode, bool> isTargetReport = node => node.Value.ReplyAnalysisUniqueIdentifier.Value == RemoveSupplierAwardItemsReplyUniqueIdentifier && (!node.Value.LotIdentifier.HasValue || node.Value.LotIdentifier.Value == RemoveSupplierAwardItemsLot) && node.Value.ContractUniqueIdentifier.Value == RemoveSupplierAwardItemsContract;
      using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
      {
        // Only the first match is used; with no match the service is not called and only the total
        // and lot refresh at the end run.
        var reportNode = base.Model.CurrentAwardedSuppliers.Value.FirstOrDefault(isTargetReport);
        if (reportNode != null)
        {
          // Stays null when the model has no current comparative analysis, so the request then
          // carries no analysis id.
          long? comparativeAnalysisId = null;
          if (base.Model.CurrentAnalysis.HasValue) comparativeAnalysisId = base.Model.CurrentAnalysis.Value.Id.Value.Value;
          // LastReport is true when more than one awarded-supplier entry shares the target's lot,
          // the target itself included; for example, two suppliers on the same lot give 2 > 1, so
          // true.
          var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveBillOfQuantitiesAwardItemsRequestMessage(CurrentUserContext) { AwardId = base.Model.CurrentAward.Value.Id.Value.Value, ComparativeAnalysisId = comparativeAnalysisId, LotIdentifier = reportNode.Value.LotIdentifier.Value, SourceIdentifier = RemoveSupplierAwardItemsReplyUniqueIdentifier, SupplierCode = reportNode.Value.SupplierCode.Value, RemoveReportAndContract = true, LastReport = base.Model.CurrentAwardedSuppliers.Value.Where(item => item.Value.LotIdentifier.Value == reportNode.Value.LotIdentifier.Value).Count() > 1 };
          var response = serviceClient.RemoveBillOfQuantitiesAwardItems(request);
          // On failure the model is left unchanged and no message is added to the panel.
          if (response.Success)
          {
            base.Model.CurrentAwardedSuppliers.Value.RemoveChildNode(reportNode);
            FillCurrentAwardedSuppliersContractsFields();
            // The award's own report collection is searched separately, and removal is skipped
            // when it holds no matching report.
            var supplierReport = base.Model.CurrentAward.Value.SupplierReports.Value.FirstOrDefault(isTargetReport);
            if (supplierReport != null)
            {
              base.Model.CurrentAward.Value.SupplierReports.Value.RemoveChildNode(supplierReport);
            }
            RefreshAwardedSuppliersList();
            // Recomputed from the reports that remain, so it becomes false when the collection has
            // no value or its last child was just removed.
            base.Model.HasAwardSupplierReports.Value = base.Model.CurrentAward.Value.SupplierReports.HasValue && base.Model.CurrentAward.Value.SupplierReports.Value.ChildNodesCount > 0;
            FillCurrentAwardedSuppliersContractsFields();
            RefreshUniqueContractCheckBox();
            base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditRemoveSupplierAwardItemsSuccess.Value);
            if (base.Model.AvailableRequestLots.Value.ChildNodesCount > 0)
            {
              // The rank is cleared only when request lots exist and the one-contract-per-lot
              // setting is on. The qualification item is matched by reply id alone, without lot or
              // contract.
              if (base.Model.AllowOneContractPerLotOnly.Value.Value)
              {
                var qualificationItem = (AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetModelValueNode)null;
                if (base.Model.AwardQualificationItems != null && base.Model.AwardQualificationItems.HasValue)
                {
                  var qualificationItems = base.Model.AwardQualificationItems.Value;
                  qualificationItem = qualificationItems.FirstOrDefault(itm => itm.Value.ReplyAnalysisUniqueIdentifier.Value == RemoveSupplierAwardItemsReplyUniqueIdentifier);
                }
                if (qualificationItem != null && qualificationItem.HasValue)
                {
                  qualificationItem.Value.Rank.Value = null;
                }
              }
            }
          }
        }
      }
      // Runs whether or not a report was found or the service call succeeded.
      CalculateAwardTotalValue();
      RefreshAwardedLot(RemoveSupplierAwardItemsLotId);
      return new System.Web.Mvc.EmptyResult();
    }
    /// <summary>
    /// The field set is rebuilt first so that the region and property visibility rules apply to the
    /// new element before it is rendered.
    /// </summary>
    private void RefreshAwardedSuppliersList()
    {
      InitializeAward_FieldSetElement();
      base.ShowHideRegions();
      base.ShowHideProperties();
      using (var writer = CreateHtmlTextWriter()) _fdsAward_FieldSet.Render(writer);
    }
    /// <summary>
    /// The tree element is initialized inside the writer's scope and rendered immediately
    /// afterwards.
    /// </summary>
    private void RefreshClassificationFlatTree()
    {
      using (var writer = CreateHtmlTextWriter())
      {
        InitializeClassificationFlatTreeElement();
        _fltClassificationFlatTree.Render(writer);
      }
    }
    /// <summary>
    /// Stores the posted value on the award before re-rendering, so the checkbox reflects the new
    /// state.
    /// </summary>
    protected override System.Web.Mvc.ActionResult OnUniqueContractBySupplierChangedInternal()
    {
      base.Model.CurrentAward.Value.UniqueContractBySupplier.Value = OnUniqueContractBySupplierChangedValue;
      RefreshUniqueContractCheckBox();
      return new System.Web.Mvc.EmptyResult();
    }
    /// <summary>
    /// Both elements are reinitialized from the model and then rendered into the same writer, the
    /// checkbox before its label.
    /// </summary>
    private void RefreshUniqueContractCheckBox()
    {
      InitializeUniqueContractBySupplierCheckBoxElement();
      InitializeUniqueContractBySupplierCheckBoxLabelElement();
      using (var writer = CreateHtmlTextWriter())
      {
        _chkUniqueContractBySupplierCheckBox.Render(writer);
        _lblUniqueContractBySupplierCheckBoxLabel.Render(writer);
      }
    }
    /// <summary>
    /// Each call replaces any existing objection decision with a new one linked to the current
    /// award id and the requested objection message.
    /// </summary>
    protected override System.Web.Mvc.ActionResult ReplyToAwardObjectionInternal()
    {
      base.Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();
      base.Model.CurrentObjectionDecision.Value.AwardObjectionDecisionsId.Value = base.Model.CurrentAward.Value.Id.Value.Value;
      base.Model.CurrentObjectionDecision.Value.ObjectionMessageId.Value = ReplyToAwardObjectionId;
      RefreshObjectionReplySection(true);
      return new System.Web.Mvc.EmptyResult();
    }
  }
}
