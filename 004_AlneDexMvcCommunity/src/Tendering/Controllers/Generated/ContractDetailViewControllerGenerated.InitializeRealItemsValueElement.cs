/*
 * Builds the per-row view elements of the contract execution plans grid on the contract detail
 * view, and a container div for the percentage-based plans grid that is created only once. Each
 * row method receives the parent column element, the row's result-set node and the row index. It
 * creates an element whose Id, and Name where one is set, ends with the row index so that rows
 * stay distinct, and binds the element to one field of the row node. When that field is enabled,
 * the method stores a node identifier with the same name on the field. The link method also
 * attaches a trigger that opens the plan edit page in a modal dialog and calls back into this
 * view.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Web;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.Common.Validations;
    using global::Fenlalio.CommonLibrary.Data;
    using global::Fenlalio.CommonLibrary.Expressions;
    using global::Fenlalio.CommonLibrary.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Helpers;
    using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;

    using AlneDex.Mvc.Community.Tendering.Models;



    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>

    {

        /// <summary>
        /// Builds a disabled, left-aligned numeric box showing the row's received quantity with no
        /// number mask; row 3 gets Id and Name "nbxRealItemsValue_3".
        /// </summary>
        public virtual MvcViewNumericBox InitializeRealItemsValueElement(MVCViewElement realItemsColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            // One empty wrapper serves as both help text and title, so the box shows neither.
            var __NODE_RealItemsValue = new StringValueWrapper("");
            var cmpRealItemsValue = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxRealItemsValue@")
            {
                Controller = this,
                Id = $"nbxRealItemsValue_{rowIdxContractExecutionPlansGrid}",
                Name = $"nbxRealItemsValue_{rowIdxContractExecutionPlansGrid}",
                ValueNode = () => item.Value.ReceivedQuanity,
                IsEnabled = false,
        
                ParentElement = realItemsColColumn,
                HelpText = __NODE_RealItemsValue,
                Title = __NODE_RealItemsValue,
                AddAttributes =
                    {
                        [new StringValueWrapper("style")] = new StringValueWrapper("text-align: left;"),
                    },
                MaskType = NumberDataMask.None,
                Value = item.Value.ReceivedQuanity,

            };

            // The minimum is copied only when the quantity node exists and its MinValue both
            // exists and has a value; otherwise the box keeps whatever minimum it had on
            // construction.
            if (item.Value.ReceivedQuanity != null && item.Value.ReceivedQuanity.MinValue != null && item.Value.ReceivedQuanity.MinValue.HasValue)
            {
                cmpRealItemsValue.MinValue = item.Value.ReceivedQuanity.MinValue;
            }

            // The same guard applies to the maximum, so the two bounds are set independently and a
            // node may supply one without the other.
            if (item.Value.ReceivedQuanity != null && item.Value.ReceivedQuanity.MaxValue != null && item.Value.ReceivedQuanity.MaxValue.HasValue)
            {
                cmpRealItemsValue.MaxValue = item.Value.ReceivedQuanity.MaxValue;
            }

            // Only enabled fields get an identifier, and its Name equals the box's Id, which links
            // the model node back to this row's element.
            if (item.HasValue && item.Value.ReceivedQuanity != null && item.Value.ReceivedQuanity.IsEnabled)
            {
                var nodeId_RealItemsValue = new MVCViewElementNodeIdentifier(item.Value.ReceivedQuanity);
                nodeId_RealItemsValue.Name = $"nbxRealItemsValue_{rowIdxContractExecutionPlansGrid}";
                item.Value.ReceivedQuanity.NodeId = nodeId_RealItemsValue;
            }

            return cmpRealItemsValue;
        }

        /// <summary>
        /// Builds a label whose resource key appends the row's plan state to
        /// "CommonLibrary.Common.PlanState.", and the label shows no text when the row or its state
        /// has no value.
        /// </summary>
        public virtual MVCViewLabel InitializePlanStateValueElement(MVCViewElement planStateColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            // AddIfNew registers the shared screen code once, even though this method runs for
            // every row.
            IncludedScreenCodes.AddIfNew($"CommonLibrary.Common.PlanState");
            var lblPlanStateValue = new MVCViewLabel($"CommonLibrary.Common.PlanState.{item.Value.PlanState}")
            { 
                Controller = this,
                Id = $"lblPlanStateValue_{rowIdxContractExecutionPlansGrid}",
                ValueNode = () => item.Value.PlanState,
                ParentElement = planStateColColumn,
                Text = item.HasValue && item.Value.PlanState.HasValue ? item.Value.PlanState : null,
            };

            // When the text is a format wrapper, each of its values is written into the
            // data-sentencevalues attribute as an entry with an empty name, and a value without
            // content becomes an empty string.
            if (lblPlanStateValue.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var planStateValueHelperStringFormatValueWrapper = lblPlanStateValue.Text as StringFormatValueWrapper;
                foreach (var val in planStateValueHelperStringFormatValueWrapper.Values)
                {
                    dataSentenceValues.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                lblPlanStateValue.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
            }




            // Same rule as the numeric box: only an enabled plan state field gets an identifier
            // named after this row's label Id.
            if (item.HasValue && item.Value.PlanState != null && item.Value.PlanState.IsEnabled)
            {
                var nodeId_PlanStateValue = new MVCViewElementNodeIdentifier(item.Value.PlanState);
                nodeId_PlanStateValue.Name = $"lblPlanStateValue_{rowIdxContractExecutionPlansGrid}";
                item.Value.PlanState.NodeId = nodeId_PlanStateValue;
            }

            return lblPlanStateValue;
        }




        /// <summary>
        /// Builds the "View" action link for one row, hidden for deployed plans, which opens the
        /// plan edit page in a modal dialog.
        /// </summary>
        public virtual MVCViewLink InitializeViewLinkElement(MVCViewElement actionsColColumn, GetContractExecutionPlansByContractDetailIdQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansGrid)
        {
            var __NODE_LinkValue = new StringValueWrapper("View");
            var lnkViewLink = new MVCViewLink("Community.Tendering.ContractDetailView.lnkViewLink@")
            { 
                Controller = this,
                Id = $"lnkViewLink_{rowIdxContractExecutionPlansGrid}",
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // The delegate is evaluated whenever visibility is read, not when the link
                        // is built, so the result follows the row's current plan state.
                        return (item.Value.PlanState.Value) != (PlanStateDataContract?)PlanStateDataContract.PlanDeployed;
                    }),
                ParentElement = actionsColColumn,
                HelpText = __NODE_LinkValue,
                Title = __NODE_LinkValue,
                Text = __NODE_LinkValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // This repeats the label's rule for building data-sentencevalues, applied to the link
            // text.
            if (lnkViewLink.Text is StringFormatValueWrapper)
            {
                var dataSentenceValues = new List<object>();
                var linkValueHelperStringFormatValueWrapper = lnkViewLink.Text as StringFormatValueWrapper;
                foreach (var val in linkValueHelperStringFormatValueWrapper.Values)
                {
                    dataSentenceValues.Add(new { name = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                }

                lnkViewLink.Attributes["data-sentencevalues"] = dataSentenceValues.SerializeToHtmlAttribute();
            }



            // The dialog is 700 wide and 400 high, has a title and a scrolling iframe, and does
            // not close on Esc. It opens the View action of ContractExecutionPlanEdit with the
            // contract model key, the plan id and the plan unique identifier.
            var clickTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                ModalDialogId = $"ContractExecutionPlanEdit",
                DialogHeight = 400,
                DialogWidth = 700,
                ScrollBar = false,

                EscClose = false,

                ModalClose = true,

                ShowTitle = true,

                IframeScrollBar = true,

                AreaName = AREA_NAME,

                ControllerName = "ContractExecutionPlanEdit",

                ActionName = "View",

                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // The contract model key is passed as an explicit argument, and the
                        // callback URL below is built with includeModelKey set to false.
                        Name = "contractModelKey",
                        Value = Model.ModelKey,
                
                    },new MVCViewArgument
                    {
                        Name = "planId",
                        Value = item.Value.PlanId,
                    },new MVCViewArgument
                    {
                        Name = "planIdentifier",
                        Value = item.Value.PlanUniqueIdentifier,
                    },
                },
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractDetailView", "OnPlanInPlanViewChanged", includeModelKey: false)
            };

            // The trigger is added to the link's click trigger list, and any triggers already in
            // that list are kept.
            lnkViewLink.OnClick.Add(clickTrigger);

            // The service action configuration for "ContractExecutionPlanEdit.View" is applied to
            // the finished link before it is returned.
            GetServiceActionConfiguration(new[] { "ContractExecutionPlanEdit.View" }, lnkViewLink);
            return lnkViewLink;
        }

        /// <summary>
        /// Creates the percentage grid container on the first call only; once the field is set,
        /// later calls do nothing.
        /// </summary>
        public virtual void InitializeExecutionGridByPercentageDivElement()
        {
            if (_divExecutionGridByPercentageDiv == null)
            {
                // The div is visible only when the contract's execution type node and its value
                // exist and equal PercentOfExecutionAfter; in any other case it is hidden.
                var divExecutionGridByPercentageDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divExecutionGridByPercentageDiv",

                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.ContractExecutionType != null && Model.ContractDetail.Value.ContractExecutionType.Value != null && Model.ContractDetail.Value.ContractExecutionType.Value.HasValue ? (Model.ContractDetail.Value.ContractExecutionType.Value == (ContractExecutionTypeDataContract?)ContractExecutionTypeDataContract.PercentOfExecutionAfter) : false),


                    ParentElement = _fdsContractExecutionPlanSection,
                };

                // The new div is cached in its field before the grid is initialized, and the
                // section field is read at this point to become its parent.
                _divExecutionGridByPercentageDiv = divExecutionGridByPercentageDiv;

                // The child collection must exist before the Add below, and it replaces any
                // children set on the div before this line.
                _divExecutionGridByPercentageDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid field added on the next line is read only after this initializer
                // returns.
                InitializeContractExecutionPlansByPercentageGridElement();

                _divExecutionGridByPercentageDiv.ChildElements.Add(_grdContractExecutionPlansByPercentageGrid);


            }
        }


    }


}
