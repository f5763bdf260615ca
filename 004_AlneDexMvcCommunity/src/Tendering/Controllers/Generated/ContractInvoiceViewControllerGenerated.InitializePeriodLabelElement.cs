/*
 * Builds the per-row label elements for five columns of a spreadsheet grid (period, IBC, health,
 * pension, risks) on the contract invoice view. Each method takes the column element as parent,
 * the row's model value node and the row index, and returns a new MVCViewLabel whose Id, repeater
 * identifier and node identifier name share one row-indexed string. The label's text is the
 * matching field of the row's value when present, and format values are exported as a JSON data
 * attribute. Enabled fields are linked back to the element through their NodeId. The methods keep
 * no state of their own, and all five are virtual so a derived controller can override any single
 * column.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
{
      /// <summary>
      /// Called once per grid row for the Period column; rowIdxSpreadsheetGrid is what makes the
      /// element names unique per row, so two rows given the same index would produce clashing Ids
      /// and node names.
      /// </summary>
      public virtual MVCViewLabel InitializePeriodLabelElement(MVCViewElement periodColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
      {
          // ValueNode is a lambda, so item.Value.Period is read when the label evaluates it rather
          // than now. Text is set only when the row has a value and its Period reports HasValue,
          // otherwise null, which also skips the sentence-attribute block below. For row 3 the Id
          // is "lblPeriodLabel_3".
          var result = new MVCViewLabel()
          {
            Controller = this,
            Id = string.Format("lblPeriodLabel_{0}", rowIdxSpreadsheetGrid),
            ValueNode = () => item.Value.Period, // base on item node
            ParentElement = periodColColumn,
            Text = item.HasValue && item.Value.Period.HasValue ? item.Value.Period : null
          };
                 // initialize sentence html attribute values
            if (result.Text is StringFormatValueWrapper)
            {
                // Runs only when the period value is a StringFormatValueWrapper; its Values are
                // copied in order into a list of anonymous objects for an HTML data attribute.
                var sentenceValues = new List<object>();
                var sentenceStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceStringFormat.Values)
                {
                    // A missing format value becomes an empty string, so the list keeps one entry
                    // per value and positions stay aligned with the format; InstructionConditionId
                    // is always left empty here.
                    sentenceValues.Add(new { InstructionConditionId = string.Empty, FormatValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // A label whose text is not a format wrapper gets no data-sentencevalues attribute
                // at all.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Added on every call, whether or not the row has a value, so each period label is
            // styled to float left.
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            // Element and item node relation
             if(item.HasValue && item.Value.Period != null && item.Value.Period.IsEnabled)
             {
                // Runs only for a present, enabled Period; the repeater identifier reuses the Id
                // string, so the element and its row are matched by the same name.
                result.RepeaterIdentifier = string.Format("lblPeriodLabel_{0}", rowIdxSpreadsheetGrid); 
                // Writes into the model node passed in, not into the label: the Period node then
                // carries an identifier named like the label, e.g. "lblPeriodLabel_3". Calling
                // this again for the same item with another row index replaces that NodeId.
                item.Value.Period.NodeId = new MVCViewElementNodeIdentifier(item.Value.Period) { Name = string.Format("lblPeriodLabel_{0}", rowIdxSpreadsheetGrid) };
             }
            // Only the label's ParentElement points at periodColColumn; nothing in this method
            // adds the label to the column.
            return result;
      }

      /// <summary>
      /// Same construction as the period label, applied to the IBCCode field with names prefixed
      /// "lblIBCLabel_".
      /// </summary>
      public virtual MVCViewLabel InitializeIBCLabelElement(MVCViewElement iBCColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
      {
          // Text falls back to null when the row has no value or IBCCode has no value.
          var result = new MVCViewLabel()
          {
            Controller = this,
            Id = string.Format("lblIBCLabel_{0}", rowIdxSpreadsheetGrid),
            ValueNode = () => item.Value.IBCCode, // base on item node
            ParentElement = iBCColColumn,
            Text = item.HasValue && item.Value.IBCCode.HasValue ? item.Value.IBCCode : null
          };
                 // initialize sentence html attribute values
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceStringFormat.Values)
                {
                    sentenceValues.Add(new { InstructionConditionId = string.Empty, FormatValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            // Element and item node relation
             if(item.HasValue && item.Value.IBCCode != null && item.Value.IBCCode.IsEnabled)
             {
                // The Id, RepeaterIdentifier and node name must use the same "lblIBCLabel_{0}"
                // pattern; change all three together or the element and its node stop matching.
                result.RepeaterIdentifier = string.Format("lblIBCLabel_{0}", rowIdxSpreadsheetGrid); 
                item.Value.IBCCode.NodeId = new MVCViewElementNodeIdentifier(item.Value.IBCCode) { Name = string.Format("lblIBCLabel_{0}", rowIdxSpreadsheetGrid) };
             }
            return result;
      }

      /// <summary>
      /// Health column variant; the Health field drives the text, the sentence values and the node
      /// linking.
      /// </summary>
      public virtual MVCViewLabel InitializeHealthLabelElement(MVCViewElement healthColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
      {
          var result = new MVCViewLabel()
          {
            Controller = this,
            Id = string.Format("lblHealthLabel_{0}", rowIdxSpreadsheetGrid),
            ValueNode = () => item.Value.Health, // base on item node
            ParentElement = healthColColumn,
            Text = item.HasValue && item.Value.Health.HasValue ? item.Value.Health : null
          };
                 // initialize sentence html attribute values
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceStringFormat.Values)
                {
                    sentenceValues.Add(new { InstructionConditionId = string.Empty, FormatValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            // Element and item node relation
             if(item.HasValue && item.Value.Health != null && item.Value.Health.IsEnabled)
             {
                result.RepeaterIdentifier = string.Format("lblHealthLabel_{0}", rowIdxSpreadsheetGrid); 
                // A disabled Health node keeps whatever NodeId it had before, because this
                // assignment is skipped when IsEnabled is false.
                item.Value.Health.NodeId = new MVCViewElementNodeIdentifier(item.Value.Health) { Name = string.Format("lblHealthLabel_{0}", rowIdxSpreadsheetGrid) };
             }
            return result;
      }

      /// <summary>
      /// Pension column variant, with names "lblPensionLabel_" plus the row index.
      /// </summary>
      public virtual MVCViewLabel InitializePensionLabelElement(MVCViewElement pensionColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
      {
          var result = new MVCViewLabel()
          {
            Controller = this,
            Id = string.Format("lblPensionLabel_{0}", rowIdxSpreadsheetGrid),
            ValueNode = () => item.Value.Pension, // base on item node
            ParentElement = pensionColColumn,
            Text = item.HasValue && item.Value.Pension.HasValue ? item.Value.Pension : null
          };
                 // initialize sentence html attribute values
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceStringFormat.Values)
                {
                    sentenceValues.Add(new { InstructionConditionId = string.Empty, FormatValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // For a format wrapper holding one value "A" and one missing value, the attribute
                // holds two entries whose FormatValue are "A" and "".
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            // Element and item node relation
             if(item.HasValue && item.Value.Pension != null && item.Value.Pension.IsEnabled)
             {
                result.RepeaterIdentifier = string.Format("lblPensionLabel_{0}", rowIdxSpreadsheetGrid); 
                item.Value.Pension.NodeId = new MVCViewElementNodeIdentifier(item.Value.Pension) { Name = string.Format("lblPensionLabel_{0}", rowIdxSpreadsheetGrid) };
             }
            return result;
      }

      /// <summary>
      /// Risks column variant with the same sequence: build the label, export format values, add
      /// the float style, then link an enabled node.
      /// </summary>
      public virtual MVCViewLabel InitializeRisksLabelElement(MVCViewElement risksColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
      {
          var result = new MVCViewLabel()
          {
            Controller = this,
            Id = string.Format("lblRisksLabel_{0}", rowIdxSpreadsheetGrid),
            ValueNode = () => item.Value.Risks, // base on item node
            ParentElement = risksColColumn,
            Text = item.HasValue && item.Value.Risks.HasValue ? item.Value.Risks : null
          };
                 // initialize sentence html attribute values
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceStringFormat = result.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in sentenceStringFormat.Values)
                {
                    sentenceValues.Add(new { InstructionConditionId = string.Empty, FormatValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            result.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
            // Element and item node relation
             if(item.HasValue && item.Value.Risks != null && item.Value.Risks.IsEnabled)
             {
                result.RepeaterIdentifier = string.Format("lblRisksLabel_{0}", rowIdxSpreadsheetGrid); 
                // Only an enabled Risks node gets an identifier; a present but disabled one leaves
                // the label without a RepeaterIdentifier.
                item.Value.Risks.NodeId = new MVCViewElementNodeIdentifier(item.Value.Risks) { Name = string.Format("lblRisksLabel_{0}", rowIdxSpreadsheetGrid) };
             }
            // For a row without a value the result is a label with null Text, the float style and
            // no repeater identifier.
            return result;
      }
}
}
