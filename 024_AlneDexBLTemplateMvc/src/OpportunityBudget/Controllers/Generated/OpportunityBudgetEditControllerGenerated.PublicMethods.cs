/*
 * Builds the view elements for one row of a grid of rides for the opportunity budget edit screen,
 * one method per column: two read-only spans, a disabled date box and a disabled text box. Each
 * method takes the parent column element, the row's value node and the row index, and puts that
 * index into the element's Id and Name so every row's controls stay distinct. It then sets the
 * displayed value and, when the row has a value and the bound field is non-null and enabled, gives
 * that field a NodeId that points back to the element by name. The methods share no state beyond
 * the controller they attach to, and all of them are virtual so a derived controller can replace
 * any column.
 */
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.Mvc.Community.Rides.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
    {
        #region Public Methods

        /// <summary> 
        /// Nome:		Ride Name
        /// </summary>		
        public virtual MVCViewSpan InitializeRideNameP2GenRideNameElement(MVCViewElement rideNameColumn, GetRidesByPublicOperationCodeQueryResultSetModelValueNode item, int rowIdxAvailableRidesMatchingResults)
        {
            // ValueNode is a lambda, so item.Value.RideName is read only when the framework
            // invokes it, not here; for row 3 the Id becomes tdRideNameP2Gen_spnRideName_3.
            var span = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tdRideNameP2Gen_spnRideName_{rowIdxAvailableRidesMatchingResults}",
                ValueNode = () => item.Value.RideName,
                ParentElement = rideNameColumn
            };

            // The span gets no text when the row is empty or the ride name has no value.
            span.Text = (IValueWrapper<string>)(item.HasValue && item.Value.RideName.HasValue ? item.Value.RideName : null);

            // Only text built from a format wrapper gets the extra attribute; a plain string
            // wrapper skips this block.
            if (span.Text is StringFormatValueWrapper formatText)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    // Each placeholder value becomes a pair with an empty Key, and a missing value
                    // becomes an empty string. For example, values "A" and one with no value give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized by JsonHelper into a form that can sit inside an HTML
                // attribute.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The NodeId name matches the span Id exactly, which ties the model field to this
            // row's element.
            if (item.HasValue && !ReferenceEquals(item.Value.RideName, null) && item.Value.RideName.IsEnabled)
            {
                item.Value.RideName.NodeId = new MVCViewElementNodeIdentifier(item.Value.RideName)
                {
                    Name = $"tdRideNameP2Gen_spnRideName_{rowIdxAvailableRidesMatchingResults}"
                };
            }

            return span;
        }

        /// <summary> 
        /// Nome:		Ride Publish Date
        /// </summary>		
        public virtual MVCViewDateTimeBox InitializeRidePublishDateGenElement(MVCViewElement ridePublishDateColumn, GetRidesByPublicOperationCodeQueryResultSetModelValueNode item, int rowIdxAvailableRidesMatchingResults)
        {
            // One empty wrapper is shared by both HelpText and Title.
            var toolTipMVCExpression = (new StringValueWrapper(""));

            // The date box stays disabled, so the publish date is shown but can't be edited.
            var dateTimeBox = new MVCViewDateTimeBox($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.dtmbRidePublishDateGen@")
            {
                Controller = this,
                Id = $"dtmbRidePublishDateGen_{rowIdxAvailableRidesMatchingResults}",
                Name = $"dtmbRidePublishDateGen_{rowIdxAvailableRidesMatchingResults}",
                ValueNode = () => item.Value.PublishDate,
                IsEnabled = false,
                ParentElement = ridePublishDateColumn,
                HelpText = toolTipMVCExpression,
                Title = toolTipMVCExpression,
                Value = (IValueWrapper<DateTime?>)item.Value.PublishDate,
            };

            // The working-hours check receives the box itself and the key item_PublishDate, and
            // its boolean result is wrapped for the view.
            dateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dateTimeBox, $"item_PublishDate"));

            // Unlike the spans, this NodeId name adds a _txt_ segment, so it differs from the box
            // Id; for row 3 it is dtmbRidePublishDateGen_txt_3.
            if (item.HasValue && !ReferenceEquals(item.Value.PublishDate, null) && item.Value.PublishDate.IsEnabled)
            {
                item.Value.PublishDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.PublishDate)
                {
                    Name = $"dtmbRidePublishDateGen_txt_{rowIdxAvailableRidesMatchingResults}"
                };
            }

            return dateTimeBox;
        }

        /// <summary> 
        /// Nome:		company
        /// </summary>		
        public virtual MVCViewSpan InitializespanCompanyElement(MVCViewElement colCompanyColumn, GetRidesByPublicOperationCodeQueryResultSetModelValueNode item, int rowIdxAvailableRidesMatchingResults)
        {
            // This follows the same pattern as the ride name span but is bound to CompanyName,
            // with Ids like spnspanCompany_0.
            var span = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"spnspanCompany_{rowIdxAvailableRidesMatchingResults}",
                ValueNode = () => item.Value.CompanyName,
                ParentElement = colCompanyColumn
            };

            // A missing company name leaves the span without text.
            span.Text = (IValueWrapper<string>)(item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null);

            if (span.Text is StringFormatValueWrapper formatText)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> value in formatText.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // This attribute is set only when the company name text is a format wrapper.
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            if (item.HasValue && !ReferenceEquals(item.Value.CompanyName, null) && item.Value.CompanyName.IsEnabled)
            {
                item.Value.CompanyName.NodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyName)
                {
                    Name = $"spnspanCompany_{rowIdxAvailableRidesMatchingResults}"
                };
            }

            return span;
        }

        /// <summary> 
        /// Nome:		ACategory
        /// </summary>		
        public virtual MVCViewTextBox InitializeACategoryElement(MVCViewElement aCategoryColColumn, GetRidesByPublicOperationCodeQueryResultSetModelValueNode item, int rowIdxAvailableRidesMatchingResults)
        {
            // The text box shows a description rather than the raw category code, and it stays
            // disabled.
            var toolTipMVCExpression = (new StringValueWrapper(""));

            // The displayed Value is the description found through
            // CategoryRefDataCache.Instance.Get, using the category code and the fixed second
            // argument. An empty string is shown when the code has no value, and MaxLength caps
            // the text at 100 characters.
            var textBox = new MVCViewTextBox($"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.txtACategory@")
            {
                Controller = this,
                Id = $"txtACategory_{rowIdxAvailableRidesMatchingResults}",
                Name = $"txtACategory_{rowIdxAvailableRidesMatchingResults}",
                ValueNode = () => item.Value.CategoryCode,
                IsEnabled = false,
                ParentElement = aCategoryColColumn,
                HelpText = toolTipMVCExpression,
                Title = toolTipMVCExpression,
                Value = new StringValueWrapper(item.Value.CategoryCode.HasValue ? CategoryRefDataCache.Instance.Get(item.Value.CategoryCode.Value, "CALVALIO").Description.Value : string.Empty),
                MaxLength = 100,
            };

            // ValueNode still points at CategoryCode, so the NodeId links the code field, not the
            // description, to this text box.
            if (item.HasValue && !ReferenceEquals(item.Value.CategoryCode, null) && item.Value.CategoryCode.IsEnabled)
            {
                item.Value.CategoryCode.NodeId = new MVCViewElementNodeIdentifier(item.Value.CategoryCode)
                {
                    Name = $"txtACategory_{rowIdxAvailableRidesMatchingResults}"
                };
            }

            return textBox;
        }

        #endregion
    }
}
