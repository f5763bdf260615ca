namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Using statements
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.UserSession;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
    #endregion
    /// <summary>
    /// Represents the view controller "AlneDex.Mvc.Community.Tendering.ContractDetailViewController" generated code-behind class.
    /// Please do not change or override this class in any way!
    /// If you have to override some function from here please use the partial class ContractDetailViewController.cs
    /// that already has this class as a base class and you can override whatever you want from there.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes the "lnkViewLinkByPercentage" element and all its properties.
        /// It also returns the initialized element.
        /// </summary>
        /// <returns>The initialized "lnkViewLinkByPercentage" element that contains all the properties.</returns>
        public virtual MVCViewLink InitializeViewLinkByPercentageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement actionsColByPercentageColumn, GetContractExecutionPlansByContractDetailQueryResultSetModelValueNode item, int rowIdxContractExecutionPlansByPercentageGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the three always show
            // the same string unless one property is reassigned on its own.
            var linkText = new StringValueWrapper("View");

            // The sentence code ends with "@", unlike the fieldset's code, and is passed to the
            // constructor rather than set through the SentenceCode property.
            var result = new MVCViewLink(/* SentenceCode */ "Community.Tendering.ContractDetailView.lnkViewLinkByPercentage@")
            {
                // Set controller.
                Controller = this,
                // Set id.
                Id = string.Format("lnkViewLinkByPercentage_{0}", rowIdxContractExecutionPlansByPercentageGrid),
                // Set CSS class.
                CssClass = "PaddingRight5",
                // Set "IsVisible" property to custom logic.
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // This is a custom logic code similar to the property, but DataBind has not yet been called.
                    return !(item.Value.PlanState.Value == PlanStateDataContract.FinalApproved);
                }),
                // Set parent element.
                ParentElement = actionsColByPercentageColumn,
                // Set help text.
                HelpText = linkText,
                // Set title.
                Title = linkText,
                // Set text.
                Text = linkText,
                // Event handler for the "OpenInNewWindow" property. 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
                    //
                    // Opens in parent window.
                    //
                    // Return value.
                    return false;
                })
            };

            // Only a formatted text carries placeholder values; this link's text is a plain
            // StringValueWrapper, so the block is skipped unless Text is replaced with a
            // StringFormatValueWrapper before this point.
            if (result.Text is StringFormatValueWrapper)
            {
                // Entries are anonymous objects with SentenceCode and Value, and SentenceCode is
                // always empty here, so each value is sent as literal text.
                var values = new List<object>();
                var spText = result.Text as StringFormatValueWrapper;

                // Each placeholder value becomes one entry in the same order as spText.Values, so
                // the client can rebuild the formatted sentence by position.
                foreach (var value in spText.Values)
                {
                    // A value without HasValue is sent as an empty string rather than dropped,
                    // which keeps later values at their original positions.
                    values.Add(new
                    {
                        SentenceCode = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The values are written as an HTML attribute so the client side can read them
                // back together with the sentence code.
                result.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }

            // At the run-time the actions below will be executed:
            result.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                // Starter configuration for the target view.
                ModalDialogId = "ContractExecutionPlanEditByPercentage",
                DialogHeight = 400,
                DialogWidth = 700,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,

                // Controller call information.
                AreaName = AREA_NAME,
                ControllerName = "ContractExecutionPlanEditByPercentage",
                ActionName = "View",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        // Argument names must match the parameter names of the
                        // ContractExecutionPlanEditByPercentage View action, spelling included, or
                        // model binding on that action gets no value for them.
                        Name = "contractModelKey",
                        Value = this.Model.ModelKey
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "planId",
                        Value = item.Value.PlanId
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "planIdentifier",
                        Value = item.Value.PlanUniqueIdentifier
                    },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "contractDetailUniqueIdentitifier",
                        Value = this.Model.ContractDetail.Value.UniqueIdentifier
                    }
                })
            });

            // The action key is "ControllerName.ActionName" of the dialog target above; if the
            // trigger's controller or action changes, this key has to change with it.
            GetServiceActionConfiguration(new string[] { 
                "ContractExecutionPlanEditByPercentage.View"
            }, result);

            // Return the initialized view element.
            return result;
        }
        /// <summary>
        /// Initializes the "brkContractExecutionPlanBreak" element and all its properties.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractExecutionRowCell1ContractExecutionPlanBreakElement()
        {
            // Verify if the "brkContractExecutionPlanBreak" is not null and exists.
            if (this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkContractExecutionPlanBreak == null)
            {
                // Initialize the "ContractExecutionPlanBreak" element and all its properties.
                this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1BrkContractExecutionPlanBreak = new MVCViewBreakline(null)
                {
                    // Set controller.
                    Controller = this,
                    // Set id.
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractExecutionRow_tdCell1_brkContractExecutionPlanBreak",
                    // Set parent element.
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1
                };
            }
        }
        /// <summary>
        /// Initializes the "fdsContractInvoicesSection" element and all its properties.
        /// </summary>
        public virtual void InitializeContractInvoicesSectionElement()
        {
            // Verify if the "fdsContractInvoicesSection" is not null and exists.
            if (this._fdsContractInvoicesSection == null)
            {
                // Initialize the "ContractInvoicesSection" element and all its properties.
                this._fdsContractInvoicesSection = new MVCViewFieldSet(/* SentenceCode */ "Community.Tendering.ContractDetailView.fdsContractInvoicesSection")
                {
                    // Set controller.
                    Controller = this,
                    // Set id.
                    Id = "fdsContractInvoicesSection",
                    // Set parent element.
                    ParentElement = this._tblContainerTrContentRowTdCell1TblFormTrContractExecutionRowTdCell1,
                    // Set firing sentence code for the view element.
                    SentenceCode = "Community.Tendering.ContractDetailView.fdsContractInvoicesSection"
                };
                // Set legend.
                this._fdsContractInvoicesSection.Legend = new StringValueWrapper("Contract Invoices");

                // Initialize the child elements collection.
                this._fdsContractInvoicesSection.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Initialize the "ContractInvoiceGrid" child grid element and all its properties.
                this.InitializeContractInvoiceGridElement();
                // Add to the child elements collection the specific child element.
                this._fdsContractInvoicesSection.ChildElements.Add(this._grdContractInvoiceGrid);
            }
        }
    }
}
