/*
 * Builds the data this tendering work-area controller part uses to set up and render its view. For
 * the Index init action it copies stored identifiers into the init request. It resolves path keys
 * to model nodes and returns null for unknown paths. It also computes visibility and enabled flags
 * from the model's nullable wrapper values. Its option builders mark a filter option as selected
 * when it matches the model's current filter identifier.
 */
using System;
using System.Dynamic;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Values;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Marketplace.References;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
   {
      /* initialization */
      /* FillInitModelRequestMessage start */
      protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierWorkAreaModelRequestMessage req)
      {
         // Only the Index action fills the request. For any other init action, req is returned
         // with whatever the caller already set.
         if (Model.InitAction == OpportunityDossierWorkAreaInitActionEnum.Index)
         {
            /* init request attributes */
            req.DocUniqueIdentifier = _indexDocUniqueIdentifier;
            // The request gets whatever _indexDocUniqueIdentifier and _indexId hold at call time,
            // so they need their values before this runs.
            req.Id = _indexId;
            /* init not visibility attributes */
            req.ControllerInitActionName = OpportunityDossierWorkAreaInitActionEnum.Index.ToString();
         }
      }
      /* FillInitModelRequestMessage end */
      
      /* GetModelAttributeByPath start */
      public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
      {
         object retValue = null;
         // A path that matches no case leaves retValue null, so the method returns null rather
         // than throwing.
         switch (modelAttributePath)
         {
                     // CurrentStep is nullable. When it has no value the case falls out with
                     // retValue still null instead of reading Value.
                     case "Model_CurrentStep_Options":
                        if (Model.CurrentStep.HasValue) {
                           retValue = Model.CurrentStep.Value.Options;
                           break;
                        }
                        break;
               case "Model_RepliesDueDate":
                  retValue = Model.RepliesDueDate;
                  break;
               case "Model_SelectedContractNotice":
                  retValue = Model.SelectedContractNotice;
                  break;
               case "Model_ReplyList":
                  retValue = Model.ReplyList;
                  break;
               case "Model_BudgetList":
                  retValue = Model.BudgetList;
                  break;
                     case "Model_CurrentStep_Regions":
                        if (Model.CurrentStep.HasValue) {
                           retValue = Model.CurrentStep.Value.Regions;
                           break;
                        }
                        break;
            }
         // The as-cast gives null when the member is not an INode, so a caller gets null both for
         // an unknown path and for a non-node member.
         return retValue as INode;
      }
      /* GetModelAttributeByPath end */

      private ToolBarEnum? GetSelectedToolBarItem()
      {
         // Passes the base controller's selected toolbar item straight through.
         return GetToolBarSelectedItem();
      }

      private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
      {
         // The label is wrapped as is; the result comes only from folderLabel.
         return new StringValueWrapper(folderLabel);
      }

      private bool? IsContractNoticeAccessible()
      {
         // Unwraps the access flag to a plain bool, so although the return type is bool?, the
         // result is never null.
         return Model.HasAccessToContractNotice.Value.Value;
      }

      private bool? IsUnconfirmInterestVisible()
      {
         // All conditions are joined with && and evaluated left to right, so the first false one
         // stops the rest. For example, if HasSubmittedReplies is true, the interest state is
         // never read. object.Equals compares the boxed values by value, so comparing with true,
         // false or an enum member works.
         return object.Equals(Model.HasSubmittedReplies.Value.Value, false)
            && object.Equals(Model.CanConfirmInterest.Value, true)
            && Model.CanUnConfirmInterest.Value.Value
            && (object.Equals(RelatedPPIStateDataContract.Accepted, Model.CurrentDossier.Value.InterestState.Value)
               || object.Equals(RelatedPPIStateDataContract.Pending, Model.CurrentDossier.Value.InterestState.Value))
            && !object.Equals(Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.External)
            && Model.HasAccessToContractNotice.Value.Value;
      }

      private bool? IsReconfirmInterestVisible()
      {
         // Unlike unconfirm, this checks only for a Declined state and a non-External source, not
         // contract notice access. With state Declined, CanConfirmInterest true and source not
         // External, it returns true.
         return object.Equals(Model.CanConfirmInterest.Value, true)
            && object.Equals(RelatedPPIStateDataContract.Declined, Model.CurrentDossier.Value.InterestState.Value)
            && !object.Equals(Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.External);
      }

      private bool? IsConfirmInterestVisible()
      {
         // A null InterestState counts the same as Pending. With CanConfirmInterest true,
         // InterestState null and a non-External source, the result is the contract notice access
         // flag.
         if (object.Equals(Model.CanConfirmInterest.Value, true)
            && (Model.CurrentDossier.Value.InterestState == null
               || object.Equals(RelatedPPIStateDataContract.Pending, Model.CurrentDossier.Value.InterestState.Value))
            && !object.Equals(Model.CurrentDossier.Value.Source.Value, OpportunitySourceDataContract.External))
         {
            return Model.HasAccessToContractNotice.Value.Value;
         }
         // If any precondition fails, the result is false whatever the access flag holds.
         return false;
      }

      private bool? IsRegisterToReplyVisible()
      {
         // The null test on InterestState comes before its Value is read. A reply confirmation
         // that is absent or false both count as not yet confirmed.
         return Model.HasAccessToContractNotice.Value.Value
            && !(Model.CurrentDossier.Value.InterestState == null)
            && object.Equals(RelatedPPIStateDataContract.Accepted, Model.CurrentDossier.Value.InterestState.Value)
            && object.Equals(true, Model.IsRegisterToReplyAvailable.Value)
            && (!Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue
               || object.Equals(false, Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Value));
      }

      private MVCViewElement GetContractNoticeSelectElement()
      {
         // Returns the select element held in _selContractNoticeSelect.
         return _selContractNoticeSelect;
      }

      private bool? IsContractNoticeAccessDenied()
      {
         // The exact inverse of IsContractNoticeAccessible, so one of the two is always true.
         return !Model.HasAccessToContractNotice.Value.Value;
      }

      /// <summary>
      /// Constant predicate: any condition bound to it is always false.
      /// </summary>
      private static bool FalseExpression1()
      {
         return false;
      }

      private static bool FalseExpression2()
      {
         return false;
      }

      private bool? IsDeliveryPanelVisible()
      {
         // Checking HasValue first means a missing flag gives false rather than reading an empty
         // wrapper.
         return Model.IsDeliveryPanelAvailable.HasValue && object.Equals(Model.IsDeliveryPanelAvailable.Value.Value, true);
      }

      private bool? IsCreateReplyVisible()
      {
         // The same test as IsCreateReplyActionEnabled, plus contract notice access. So the action
         // can count as enabled while hidden, but not visible while disabled.
         return Model.HasAccessToContractNotice.Value.Value
            && Model.IsCreateReplyActionAvailable.HasValue
            && object.Equals(Model.IsCreateReplyActionAvailable.Value.Value, true);
      }

      private static bool FalseExpression3()
      {
         return false;
      }

      private bool? IsCreateReplyActionEnabled()
      {
         return Model.IsCreateReplyActionAvailable.HasValue && object.Equals(Model.IsCreateReplyActionAvailable.Value.Value, true);
      }

      private INode GetMessagesFilterNode()
      {
         // The view binds the messages select to this node, and CreateMessagesFilterOption
         // compares against it.
         return Model.FilterMessagesUniqueIdentifier;
      }

      private MVCViewOption CreateMessagesFilterOption(ContractNoticeRefModelValueNode messageFilterSelectItem)
      {
         // The option shows RequestName and posts RequestUniqueIdentifier. It is selected only
         // when the filter has a value equal to that identifier, so a null filter selects nothing.
         return new MVCViewOption(null)
         {
            Text = messageFilterSelectItem.Value.RequestName,
            Value = messageFilterSelectItem.Value.RequestUniqueIdentifier,
            Selected = Model.FilterMessagesUniqueIdentifier.HasValue
               && Model.FilterMessagesUniqueIdentifier.Value.Equals(messageFilterSelectItem.Value.RequestUniqueIdentifier.Value)
         };
      }

      private static bool FalseExpression4()
      {
         return false;
      }

      private static bool FalseExpression5()
      {
         return false;
      }

      private static bool FalseExpression6()
      {
         return false;
      }

      private static bool FalseExpression7()
      {
         return false;
      }

      private static bool FalseExpression8()
      {
         return false;
      }

      private static bool FalseExpression9()
      {
         return false;
      }

      private INode GetBiddersFilterNode()
      {
         // The bidders select binds to this node, which is matched against each item's
         // UniqueIdentifier.
         return Model.BiddersFilterContractNoticeUniqueIdentifier;
      }

      private MVCViewOption CreateBiddersFilterOption(ContractNoticeRefModelValueNode biddersFilterSelectItem)
      {
         // Unlike the other filters, this one uses UniqueIdentifier and not
         // RequestUniqueIdentifier as both the option value and the match key.
         return new MVCViewOption(null)
         {
            Text = biddersFilterSelectItem.Value.RequestName,
            Value = biddersFilterSelectItem.Value.UniqueIdentifier,
            Selected = Model.BiddersFilterContractNoticeUniqueIdentifier.HasValue
               && Model.BiddersFilterContractNoticeUniqueIdentifier.Value.Equals(biddersFilterSelectItem.Value.UniqueIdentifier.Value)
         };
      }

      private static bool FalseExpression10()
      {
         return false;
      }

      private INode GetAnnouncementsFilterNode()
      {
         // Node the announcements select binds to; CreateAnnouncementsFilterOption compares each
         // item with it.
         return Model.FilterAnnouncementsUniqueIdentifier;
      }

      private MVCViewOption CreateAnnouncementsFilterOption(ContractNoticeRefModelValueNode announcementsFilterSelectItem)
      {
         // Selected only when FilterAnnouncementsUniqueIdentifier has a value equal to the item's
         // RequestUniqueIdentifier.
         return new MVCViewOption(null)
         {
            Text = announcementsFilterSelectItem.Value.RequestName,
            Value = announcementsFilterSelectItem.Value.RequestUniqueIdentifier,
            Selected = Model.FilterAnnouncementsUniqueIdentifier.HasValue
               && Model.FilterAnnouncementsUniqueIdentifier.Value.Equals(announcementsFilterSelectItem.Value.RequestUniqueIdentifier.Value)
         };
      }

      private static bool FalseExpression11()
      {
         return false;
      }

      private INode GetClarificationsFilterNode()
      {
         // Node the clarifications select binds to; CreateClarificationsFilterOption compares each
         // item with it.
         return Model.FilterClarificationsUniqueIdentifier;
      }

      private MVCViewOption CreateClarificationsFilterOption(ContractNoticeRefModelValueNode clarificationsFilterSelectItem)
      {
         // Built like the messages option. When FilterClarificationsUniqueIdentifier has no value,
         // every option comes out unselected.
         return new MVCViewOption(null)
         {
            Text = clarificationsFilterSelectItem.Value.RequestName,
            Value = clarificationsFilterSelectItem.Value.RequestUniqueIdentifier,
            Selected = Model.FilterClarificationsUniqueIdentifier.HasValue
               && Model.FilterClarificationsUniqueIdentifier.Value.Equals(clarificationsFilterSelectItem.Value.RequestUniqueIdentifier.Value)
         };
      }

      private static bool FalseExpression12()
      {
         return false;
      }

      private static bool FalseExpression13()
      {
         // Returns the same constant false as the other FalseExpression helpers.
         return false;
      }
   }
}
