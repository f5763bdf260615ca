/*
 * Copies the data of an InitOpportunityBudgetEditModelResponseMessage into the tree nodes of the
 * controller's Model, one response member at a time, then calls OnAfterFillModel as the last step.
 * Each member follows one rule: if it is null, or is a list whose Count is zero, it is skipped and
 * its node keeps whatever it held. Otherwise the node's Value is set and OriginalValue is then
 * made equal to it. Object members go through the Transform of one of the models adapters, which
 * receives the node's current Value together with the response object. Plain members are assigned
 * directly, and string lists are rebuilt as new StringValueNode children. The response itself must
 * not be null, because its members are read without any check on resp.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MetaModels.Actions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        #region Generated Data populate method

        //Provide FillModel method
        protected virtual void FillModel(InitOpportunityBudgetEditModelResponseMessage resp)
        {
            //Fill Single Node
            if (resp.CurrentOpportunityDossier != null)
            {
                // The adapter receives the node's existing Value as well as the response dossier,
                // and whatever it returns becomes the new Value, so what happens to the old
                // contents is decided inside TenderingModelsAdapter.Transform.
                Model.CurrentOpportunityDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentOpportunityDossier.Value, resp.CurrentOpportunityDossier);
                // OriginalValue is taken from Value after the transform, so right after filling
                // both hold the transformed result; assigning it first would leave OriginalValue
                // with the value from before this fill.
                Model.CurrentOpportunityDossier.OriginalValue = Model.CurrentOpportunityDossier.Value;
            }
            //Fill Single Node
            if (resp.CurrentBudgetGroup != null)
            {
                // Same pattern as the dossier, but through OpportunityBudgetModelsAdapter; each
                // member goes to the adapter whose Transform overload accepts its type, so
                // changing a response member's type means changing the adapter called here.
                Model.CurrentBudgetGroup.Value = OpportunityBudgetModelsAdapter.Transform(Model.CurrentBudgetGroup.Value, resp.CurrentBudgetGroup);
                Model.CurrentBudgetGroup.OriginalValue = Model.CurrentBudgetGroup.Value;
            }
            //Fill Single Node
            if (resp.CurrentOpportunityBudget != null)
            {
                // A null CurrentOpportunityBudget in the response leaves the budget node untouched
                // rather than clearing it, so a partial response keeps earlier data.
                Model.CurrentOpportunityBudget.Value = OpportunityBudgetModelsAdapter.Transform(Model.CurrentOpportunityBudget.Value, resp.CurrentOpportunityBudget);
                Model.CurrentOpportunityBudget.OriginalValue = Model.CurrentOpportunityBudget.Value;
            }
            //Fill Single Node
            if (resp.DataSheetType != null)
            {
                // DataSheetType is not passed through an adapter; the response value is stored as
                // it comes.
                Model.DataSheetType.Value = resp.DataSheetType;
                Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;
            }
            //Fill Single Node
            if (resp.CurrentBudgetData != null)
            {
                // Budget data goes through OpportunityBudgetModelsAdapter like the budget group
                // and budget above.
                Model.CurrentBudgetData.Value = OpportunityBudgetModelsAdapter.Transform(Model.CurrentBudgetData.Value, resp.CurrentBudgetData);
                Model.CurrentBudgetData.OriginalValue = Model.CurrentBudgetData.Value;
            }
            //Fill Single Node
            if (resp.CurrentBudgetDivision != null)
            {
                // The budget division uses TenderingSupportModelsAdapter, unlike the other budget
                // members, which use OpportunityBudgetModelsAdapter.
                Model.CurrentBudgetDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentBudgetDivision.Value, resp.CurrentBudgetDivision);
                Model.CurrentBudgetDivision.OriginalValue = Model.CurrentBudgetDivision.Value;
            }
            //Fill List Node
            if (resp.BudgetDivisions != null && resp.BudgetDivisions.Count > 0)
            {
                //Populate values in collection
                Model.BudgetDivisions.Value = CommonModelsAdapter.Transform(Model.BudgetDivisions.Value, resp.BudgetDivisions);
                //Set OriginalValue
                Model.BudgetDivisions.OriginalValue = Model.BudgetDivisions.Value;
            }
            //Fill Single Node
            if (resp.CurrentCurrency != null)
            {
                // Currency is converted by CoreModelsAdapter, the same adapter later used for
                // FoundCategories.
                Model.CurrentCurrency.Value = CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }
            //Fill Native Type List
            if (resp.SelectedBudgetGroups != null && resp.SelectedBudgetGroups.Count > 0)
            {
                //Create model list
                Model.SelectedBudgetGroups.Value = new NodeBase<StringValueNode>();

                // OriginalValue takes the new node while it is still empty, before the loop below
                // adds the strings, so what it later shows depends on it and Value referring to
                // the same node instance.
                Model.SelectedBudgetGroups.OriginalValue = Model.SelectedBudgetGroups.Value;

                // The Count check above only decides whether the block runs; the loop walks Items
                // and adds one StringValueNode per string, in the order Items yields them.
                foreach (string item in resp.SelectedBudgetGroups.Items)
                    Model.SelectedBudgetGroups.Value.AddChildNode(new StringValueNode(item));
            }
            //Fill Native Type List
            if (resp.SelectedBudgetGroupForComparativeAnalysis != null && resp.SelectedBudgetGroupForComparativeAnalysis.Count > 0)
            {
                //Create model list
                Model.SelectedBudgetGroupForComparativeAnalysis.Value = new NodeBase<StringValueNode>();

                // A fresh node replaces any list left from an earlier fill, so strings from a
                // previous response are not carried over; as above, OriginalValue gets the node
                // before it has children.
                Model.SelectedBudgetGroupForComparativeAnalysis.OriginalValue = Model.SelectedBudgetGroupForComparativeAnalysis.Value;

                // Each string becomes its own child node, for example two strings in Items give
                // two StringValueNode children in that order.
                foreach (string item in resp.SelectedBudgetGroupForComparativeAnalysis.Items)
                    Model.SelectedBudgetGroupForComparativeAnalysis.Value.AddChildNode(new StringValueNode(item));
            }
            //Fill Native Type
            if (resp.SelectedBudgetGroupType != null)
            {
                // SelectedBudgetGroupType is copied directly, with no conversion.
                Model.SelectedBudgetGroupType.Value = resp.SelectedBudgetGroupType;
                Model.SelectedBudgetGroupType.OriginalValue = Model.SelectedBudgetGroupType.Value;
            }
            //Fill SimpleType
            if (resp.BudgetGroupStartNumber != null)
            {
                // Start number, start index, end index and page number are each copied on their
                // own; nothing checks that the start index is not above the end index, and a
                // response carrying only some of them leaves the others at their earlier values.
                Model.BudgetGroupStartNumber.Value = resp.BudgetGroupStartNumber;
                Model.BudgetGroupStartNumber.OriginalValue = Model.BudgetGroupStartNumber.Value;
            }
            //Fill SimpleType
            if (resp.BudgetGroupStartIndex != null)
            {
                // Any non-null start index is stored without a range check.
                Model.BudgetGroupStartIndex.Value = resp.BudgetGroupStartIndex;
                Model.BudgetGroupStartIndex.OriginalValue = Model.BudgetGroupStartIndex.Value;
            }
            //Fill SimpleType
            if (resp.BudgetGroupEndIndex != null)
            {
                // The end index is stored without comparing it to the start index.
                Model.BudgetGroupEndIndex.Value = resp.BudgetGroupEndIndex;
                Model.BudgetGroupEndIndex.OriginalValue = Model.BudgetGroupEndIndex.Value;
            }
            //Fill SimpleType
            if (resp.BudgetGroupPageNumber != null)
            {
                // The page number is likewise stored as given, independent of the index values
                // above.
                Model.BudgetGroupPageNumber.Value = resp.BudgetGroupPageNumber;
                Model.BudgetGroupPageNumber.OriginalValue = Model.BudgetGroupPageNumber.Value;
            }
            //Fill Native Type
            if (resp.CalvalioCategoryDescription != null)
            {
                // The category description is copied as a plain value.
                Model.CalvalioCategoryDescription.Value = resp.CalvalioCategoryDescription;
                Model.CalvalioCategoryDescription.OriginalValue = Model.CalvalioCategoryDescription.Value;
            }
            //Fill List Node
            if (resp.FoundCategories != null && resp.FoundCategories.Count > 0)
            {
                //Populate values in collection
                Model.FoundCategories.Value = CoreModelsAdapter.Transform(Model.FoundCategories.Value, resp.FoundCategories);
                //Set OriginalValue
                Model.FoundCategories.OriginalValue = Model.FoundCategories.Value;
            }
            //Fill Native Type
            if (resp.DocTypeFullName != null)
            {
                // DocTypeFullName is stored as the given value, without conversion.
                Model.DocTypeFullName.Value = resp.DocTypeFullName;
                Model.DocTypeFullName.OriginalValue = Model.DocTypeFullName.Value;
            }
            //Fill List Node
            if (resp.TimeUnits != null && resp.TimeUnits.Count > 0)
            {
                //Populate values in collection
                Model.TimeUnits.Value = TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value, resp.TimeUnits);
                //Set OriginalValue
                Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;
            }
            //Fill Native Type
            if (resp.ProfileName != null)
            {
                // ProfileName is copied directly; an empty but non-null value still passes the
                // null check and replaces the previous name.
                Model.ProfileName.Value = resp.ProfileName;
                Model.ProfileName.OriginalValue = Model.ProfileName.Value;
            }
            //Fill List Node
            if (resp.BudgetGroupsProcedureRequests != null && resp.BudgetGroupsProcedureRequests.Count > 0)
            {
                //Populate values in collection
                Model.BudgetGroupsProcedureRequests.Value = TenderingModelsAdapter.Transform(Model.BudgetGroupsProcedureRequests.Value, resp.BudgetGroupsProcedureRequests);
                //Set OriginalValue
                Model.BudgetGroupsProcedureRequests.OriginalValue = Model.BudgetGroupsProcedureRequests.Value;
            }
            //Fill Native Type
            if (resp.PublicOperationCode != null)
            {
                // The operation code is copied directly when present.
                Model.PublicOperationCode.Value = resp.PublicOperationCode;
                Model.PublicOperationCode.OriginalValue = Model.PublicOperationCode.Value;
            }
            //Fill List Node
            if (resp.AvailableRides != null && resp.AvailableRides.Count > 0)
            {
                //Populate values in collection
                Model.AvailableRides.Value = RidesModelsAdapter.Transform(Model.AvailableRides.Value, resp.AvailableRides);
                //Set OriginalValue
                Model.AvailableRides.OriginalValue = Model.AvailableRides.Value;
            }
            //Fill List Node
            if (resp.MyRides != null && resp.MyRides.Count > 0)
            {
                //Populate values in collection
                Model.MyRides.Value = TenderingModelsAdapter.Transform(Model.MyRides.Value, resp.MyRides);
                //Set OriginalValue
                Model.MyRides.OriginalValue = Model.MyRides.Value;
            }
            //Fill Native Type
            if (resp.RideProfileName != null)
            {
                // The ride profile name is stored apart from ProfileName above, so each can be set
                // without the other.
                Model.RideProfileName.Value = resp.RideProfileName;
                Model.RideProfileName.OriginalValue = Model.RideProfileName.Value;
            }
            //Fill SimpleType
            if (resp.AvailableRidesStartNumber != null)
            {
                // The four AvailableRides paging values follow the same rule as the budget group
                // ones: each non-null value is copied alone, with no check between them.
                Model.AvailableRidesStartNumber.Value = resp.AvailableRidesStartNumber;
                Model.AvailableRidesStartNumber.OriginalValue = Model.AvailableRidesStartNumber.Value;
            }
            //Fill SimpleType
            if (resp.AvailableRidesStartIndex != null)
            {
                Model.AvailableRidesStartIndex.Value = resp.AvailableRidesStartIndex;
                Model.AvailableRidesStartIndex.OriginalValue = Model.AvailableRidesStartIndex.Value;
            }
            //Fill SimpleType
            if (resp.AvailableRidesEndIndex != null)
            {
                // Start and end index are stored without validation against each other.
                Model.AvailableRidesEndIndex.Value = resp.AvailableRidesEndIndex;
                Model.AvailableRidesEndIndex.OriginalValue = Model.AvailableRidesEndIndex.Value;
            }
            //Fill SimpleType
            if (resp.AvailableRidesPageNumber != null)
            {
                Model.AvailableRidesPageNumber.Value = resp.AvailableRidesPageNumber;
                Model.AvailableRidesPageNumber.OriginalValue = Model.AvailableRidesPageNumber.Value;
            }
            //Fill SimpleType
            if (resp.MyRidesStartNumber != null)
            {
                // MyRides has its own set of four paging values, separate from AvailableRides, so
                // filling one set never changes the other.
                Model.MyRidesStartNumber.Value = resp.MyRidesStartNumber;
                Model.MyRidesStartNumber.OriginalValue = Model.MyRidesStartNumber.Value;
            }
            //Fill SimpleType
            if (resp.MyRidesStartIndex != null)
            {
                Model.MyRidesStartIndex.Value = resp.MyRidesStartIndex;
                Model.MyRidesStartIndex.OriginalValue = Model.MyRidesStartIndex.Value;
            }
            //Fill SimpleType
            if (resp.MyRidesEndIndex != null)
            {
                // The end index is copied alone; a missing start index in the same response keeps
                // the old one.
                Model.MyRidesEndIndex.Value = resp.MyRidesEndIndex;
                Model.MyRidesEndIndex.OriginalValue = Model.MyRidesEndIndex.Value;
            }
            //Fill SimpleType
            if (resp.MyRidesPageNumber != null)
            {
                // The page number is stored as given, with no check against the index values.
                Model.MyRidesPageNumber.Value = resp.MyRidesPageNumber;
                Model.MyRidesPageNumber.OriginalValue = Model.MyRidesPageNumber.Value;
            }
            //Fill List Node
            if (resp.RideRequestStatus != null && resp.RideRequestStatus.Count > 0)
            {
                //Populate values in collection
                Model.RideRequestStatus.Value = RidesModelsAdapter.Transform(Model.RideRequestStatus.Value, resp.RideRequestStatus);

                // As with the other nodes, OriginalValue is set only after Value holds the
                // converted list.
                Model.RideRequestStatus.OriginalValue = Model.RideRequestStatus.Value;
            }
            //Fill Native Type
            if (resp.ComparativeAnalysisProfileName != null)
            {
                // The comparative analysis profile name and document type name below are kept
                // apart from ProfileName and DocTypeFullName, so the two sets are filled
                // independently.
                Model.ComparativeAnalysisProfileName.Value = resp.ComparativeAnalysisProfileName;
                Model.ComparativeAnalysisProfileName.OriginalValue = Model.ComparativeAnalysisProfileName.Value;
            }
            //Fill Native Type
            if (resp.ComparativeAnalysisDocTypeFullName != null)
            {
                // Copied directly when present.
                Model.ComparativeAnalysisDocTypeFullName.Value = resp.ComparativeAnalysisDocTypeFullName;
                Model.ComparativeAnalysisDocTypeFullName.OriginalValue = Model.ComparativeAnalysisDocTypeFullName.Value;
            }
            //Fill List Node
            if (resp.BudgetComparativeAnalysis != null && resp.BudgetComparativeAnalysis.Count > 0)
            {
                //Populate values in collection
                Model.BudgetComparativeAnalysis.Value = TenderingModelsAdapter.Transform(Model.BudgetComparativeAnalysis.Value, resp.BudgetComparativeAnalysis);
                //Set OriginalValue
                Model.BudgetComparativeAnalysis.OriginalValue = Model.BudgetComparativeAnalysis.Value;
            }
            //Fill SimpleType
            if (resp.BudgetComparativeAnalysisStartNumber != null)
            {
                // The third set of four paging values, for the comparative analysis, again copied
                // one by one with no check between them.
                Model.BudgetComparativeAnalysisStartNumber.Value = resp.BudgetComparativeAnalysisStartNumber;
                Model.BudgetComparativeAnalysisStartNumber.OriginalValue = Model.BudgetComparativeAnalysisStartNumber.Value;
            }
            //Fill SimpleType
            if (resp.BudgetComparativeAnalysisStartIndex != null)
            {
                Model.BudgetComparativeAnalysisStartIndex.Value = resp.BudgetComparativeAnalysisStartIndex;
                Model.BudgetComparativeAnalysisStartIndex.OriginalValue = Model.BudgetComparativeAnalysisStartIndex.Value;
            }
            //Fill SimpleType
            if (resp.BudgetComparativeAnalysisEndIndex != null)
            {
                // The end index is stored without comparison to the start index.
                Model.BudgetComparativeAnalysisEndIndex.Value = resp.BudgetComparativeAnalysisEndIndex;
                Model.BudgetComparativeAnalysisEndIndex.OriginalValue = Model.BudgetComparativeAnalysisEndIndex.Value;
            }
            //Fill SimpleType
            if (resp.BudgetComparativeAnalysisPageNumber != null)
            {
                // The last member filled; its absence does not stop the call below.
                Model.BudgetComparativeAnalysisPageNumber.Value = resp.BudgetComparativeAnalysisPageNumber;
                Model.BudgetComparativeAnalysisPageNumber.OriginalValue = Model.BudgetComparativeAnalysisPageNumber.Value;
            }

            // Called unconditionally after all members, even when every one was null or empty, so
            // it always sees the model in the state this fill left it.
            OnAfterFillModel();
        }
        #endregion

    }
}
