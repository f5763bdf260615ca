/*
 * Gives the controller one accessor per compliance and civil-liability setting of the current
 * amendment, each returning that setting's tree node rather than its value. Every accessor walks
 * the same path: Model.CurrentAmendment is unwrapped as an amendment value node, its
 * FinancialSettings child is unwrapped as a financial-settings value node, and one property of
 * that model is returned. Nothing is cached, so each call reads whatever amendment is current at
 * that moment. The methods share no state beyond Model and need no order of calls.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using AmendmentNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>;
using FinancialSettingsNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.FinancialSettingsModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {
      /// <summary>
      /// The returned INode is the node object itself, so a caller can read or change the stored
      /// setting through it without going back through the amendment.
      /// </summary>
      private INode GetComplianceContractNode()
      {
         // Read inside out: CurrentAmendment is cast to the amendment node and its Value to
         // RequestAmendmentModelGenerated, then FinancialSettings is cast to the
         // financial-settings node and its Value to FinancialSettingsModelGenerated. A wrong
         // runtime type at any step throws InvalidCastException. A null CurrentAmendment,
         // amendment value or FinancialSettings passes its cast as null, and the next member
         // access then throws NullReferenceException.
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceContract;
      }
      /// <summary>
      /// Uses the same four-step unwrap as the contract accessor above, so the same type and null
      /// preconditions apply here and in every accessor below.
      /// </summary>
      private INode GetComplianceContractPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceContractPercentageCheck;
      }
      private INode GetComplianceContractValueCheckNode()
      {
         // Each group of compliance accessors returns the base node followed by its
         // percentage-check and value-check nodes.
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceContractValueCheck;
      }
      /// <summary>
      /// Starts the wages group, which repeats the contract group's three-node pattern.
      /// </summary>
      private INode GetComplianceWagesNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWages;
      }
      private INode GetComplianceWagesPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesPercentageCheck;
      }
      private INode GetComplianceWagesValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWagesValueCheck;
      }
      /// <summary>
      /// Starts the works group. Its check accessors are named ComplianceWorks… without the word
      /// Quality, unlike the base ComplianceWorksQuality node, so a search on the full base name
      /// misses them.
      /// </summary>
      private INode GetComplianceWorksQualityNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWorksQuality;
      }
      private INode GetComplianceWorksPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWorksPercentageCheck;
      }
      private INode GetComplianceWorksValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceWorksValueCheck;
      }
      /// <summary>
      /// Starts the service group, where the check names also drop Quality, matching the works
      /// group.
      /// </summary>
      private INode GetComplianceServiceQualityNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceServiceQuality;
      }
      private INode GetComplianceServicePercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceServicePercentageCheck;
      }
      private INode GetComplianceServiceValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceServiceValueCheck;
      }
      /// <summary>
      /// Starts the goods group, which follows the same naming as works and service.
      /// </summary>
      private INode GetComplianceGoodsQualityNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceGoodsQuality;
      }
      private INode GetComplianceGoodsPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceGoodsPercentageCheck;
      }
      private INode GetComplianceGoodsValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceGoodsValueCheck;
      }
      /// <summary>
      /// Starts the other group, whose property names carry no Quality suffix, so they follow the
      /// contract and wages pattern.
      /// </summary>
      private INode GetComplianceOtherNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceOther;
      }
      private INode GetComplianceOtherPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceOtherPercentageCheck;
      }
      private INode GetComplianceOtherValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).ComplianceOtherValueCheck;
      }
      /// <summary>
      /// Starts the civil-liability group. It returns the value check before the percentage check,
      /// the reverse of the compliance groups, and adds a fourth node for the minimum-wages check.
      /// </summary>
      private INode GetCivilLiabilityNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).CivilLiability;
      }
      private INode GetCivilLiabilityValueCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).CivilLiabilityValueCheck;
      }
      private INode GetCivilLiabilityPercentageCheckNode()
      {
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).CivilLiabilityPercentageCheck;
      }
      /// <summary>
      /// The only accessor that returns a minimum-wages check. No compliance group has a matching
      /// node.
      /// </summary>
      private INode GetCivilLiabilityMinWagesCheckNode()
      {
         // The unwrap happens again on every call here too, so a change to CurrentAmendment
         // between calls yields nodes from different amendments.
         return ((FinancialSettingsModelGenerated)((FinancialSettingsNode)((RequestAmendmentModelGenerated)((AmendmentNode)Model.CurrentAmendment).Value).FinancialSettings).Value).CivilLiabilityMinWagesCheck;
      }
   }
}
