#region Using Directives
#region Using System

using System;
using System.Collections.Generic;

#endregion


#region Using Fenlalio.CommonLibrary

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion


#region Using AlneDex

using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
#endregion
#endregion
#pragma warning disable CS1572,CS1573,CS1587

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class ProcedureWorkflowViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowViewModel>
    {
        #region Initialize Elements
        #region Methods
        #region Virtual
        /// <summary>
        /// Creates the element of type MVCViewSpan.
        /// Id of the MVCViewSpan: spnStep012Gen.
        /// </summary>
        /// <param name="parent">Parent of new created MVCViewSpan.</param>
        /// <param name="stepsItem">Current item in the list</param>
        /// <param name="rowIdxSteps">Index of the current item in the list</param>
        /// <param name="item">Current item in the list</param>
        /// <param name="rowIdxWorkflows">Index of the current item in the list</param>
        /// <returns>Newly created element of type MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeStep012GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // The same wrapper instance serves as both HelpText and Title. Text gets its own
            // wrapper with the same format and values.
            var sentenceWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Step {0} - {1} - ({2})"),
                Values = new CustomList<IValueWrapper<string>>(
                    new IValueWrapper<string>[]
                    {
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess
                    })
            };
            // Shown only when ApprovalsRequiredForSuccess has a value, which is the opposite of
            // the condition on spnStep01Gen. Exactly one of the two headings is visible for each
            // step. The Id combines the workflow row and the step row, for example
            // spnStep012Gen_0_2 for the third step of the first workflow, so that it stays unique
            // across nested lists.
            var spanElement = new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowView.spnStep012Gen@@")
            {
                Controller = this,
                Id = string.Format("spnStep012Gen_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                CssClass = "Bold",
                IsVisible = new DelegateValueWrapper<bool?>(() => ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess.HasValue),
                ParentElement = parent,
                HelpText = sentenceWrapper,
                Title = sentenceWrapper,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Step {0} - {1} - ({2})"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[]
                        {
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess
                        })
                }
            };
            // Text is always assigned a StringFormatValueWrapper just above, so this check always
            // holds here; the attribute is always written.
            if (spanElement.Text is StringFormatValueWrapper)
            {
                // Builds one entry per placeholder, in the same order as {0}, {1} and {2}, so the
                // client can fill the translated sentence. A missing value becomes an empty string
                // rather than null. For example, Order 2, Type 1 and ApprovalsRequiredForSuccess 3
                // give the values "2", "1" and "3".
                var attribute = new List<object>()
                {
                    new { Name = string.Empty, Value = ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order.HasValue ? ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order.Value.ToString() : string.Empty },
                    new { Name = string.Empty, Value = ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type.HasValue ? ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type.Value.ToString() : string.Empty },
                    new { Name = string.Empty, Value = ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess.HasValue ? ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess.Value.ToString() : string.Empty }
                };
                // The values are serialized for an HTML attribute and stored under
                // data-sentencevalues, which holds the heading values for translation.
                spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribute);
            }
            return spanElement;
        }


        /// <summary>
        /// Creates the element of type MVCViewSpan.
        /// Id of the MVCViewSpan: spnStep01Gen.
        /// </summary>
        /// <param name="parent">Parent of new created MVCViewSpan.</param>
        /// <param name="stepsItem">Current item in the list</param>
        /// <param name="rowIdxSteps">Index of the current item in the list</param>
        /// <param name="item">Current item in the list</param>
        /// <param name="rowIdxWorkflows">Index of the current item in the list</param>
        /// <returns>Newly created element of type MVCViewSpan.</returns>
        public virtual MVCViewSpan InitializeStep01GenElement(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            var sentenceWrapper = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("Step {0} - {1}"),
                Values = new CustomList<IValueWrapper<string>>(
                    new IValueWrapper<string>[]
                    {
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type
                    })
            };
            // This is the heading without the approval count, visible only when
            // ApprovalsRequiredForSuccess has no value. It pairs with spnStep012Gen, and the two
            // visibility conditions must stay opposite.
            var spanElement = new MVCViewSpan("BusinessLine.Workflow.ProcedureWorkflowView.spnStep01Gen@@")
            {
                Controller = this,
                Id = string.Format("spnStep01Gen_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                CssClass = "Bold",
                IsVisible = new DelegateValueWrapper<bool?>(() => !((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess.HasValue),
                ParentElement = parent,
                HelpText = sentenceWrapper,
                Title = sentenceWrapper,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Step {0} - {1}"),
                    Values = new CustomList<IValueWrapper<string>>(
                        new IValueWrapper<string>[]
                        {
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order,
                        ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type
                        })
                }
            };
            if (spanElement.Text is StringFormatValueWrapper)
            {
                // Carries two values only, matching the two placeholders in "Step {0} - {1}".
                var attribute = new List<object>()
                {
                    new { Name = string.Empty, Value = ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order.HasValue ? ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Order.Value.ToString() : string.Empty },
                    new { Name = string.Empty, Value = ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type.HasValue ? ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).Type.Value.ToString() : string.Empty }
                };
                spanElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attribute);
            }
            return spanElement;
        }


        /// <summary>
        /// Creates the element of type MVCViewLiteral.
        /// Id of the MVCViewLiteral: litSpacer2.
        /// </summary>
        /// <param name="parent">Parent of new created MVCViewLiteral.</param>
        /// <param name="stepsItem">Current item in the list</param>
        /// <param name="rowIdxSteps">Index of the current item in the list</param>
        /// <param name="item">Current item in the list</param>
        /// <param name="rowIdxWorkflows">Index of the current item in the list</param>
        /// <returns>Newly created element of type MVCViewLiteral.</returns>
        public virtual MVCViewLiteral InitializeSpacer2Element(MVCViewElement parent, ApprovalWorkflowTaskGroupModelValueNode stepsItem, int rowIdxSteps, ProcedureWorkflowHookModelValueNode item, int rowIdxWorkflows)
        {
            // The spacer follows the same visibility rule as spnStep012Gen, so it appears only
            // under the heading that shows the approval count. The literal is created with null,
            // unlike the spans, which are created with a key.
            var literalElement = new MVCViewLiteral(null)
            {
                Controller = this,
                Id = string.Format("litSpacer2_{0}_{1}", rowIdxWorkflows, rowIdxSteps),
                IsVisible = new DelegateValueWrapper<bool?>(() => ((ApprovalWorkflowTaskGroupModelGenerated)(stepsItem).Value).ApprovalsRequiredForSuccess.HasValue),
                ParentElement = parent,
                Text = new StringValueWrapper("&nbsp;"),
            };
            // Text is a plain StringValueWrapper holding "&nbsp;", not a format wrapper, so this
            // block does not run and no data-sentencevalues attribute is added.
            if (literalElement.Text is StringFormatValueWrapper)
            {
                var valueAttribute = new List<object>();
                var sentense = literalElement.Text as StringFormatValueWrapper;
                foreach (var value in sentense.Values)
                {
                    // A missing value is sent as an empty string, so the list keeps one entry per
                    // format value in order.
                    valueAttribute.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                literalElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueAttribute);
            }
            return literalElement;
        }
        #endregion
        #endregion
        #endregion
        #region Fields
        #endregion
    }
    #pragma warning restore CS1572,CS1573,CS1587
}
