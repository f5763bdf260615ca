/*
 * Builds the per-row view elements for a grid of contract versions on a contract detail view: a
 * type span and a status span whose texts come from screen-code keys, two read-only date-time
 * boxes for the creation and approval dates, and a version span shown only for draft rows. Each
 * method receives the parent column element, the row's model node and the row index, and appends
 * that index to every element id so rows with different indexes get distinct ids. Each element
 * reads its value lazily through a ValueNode lambda over the row's model wrapper. When that
 * wrapper is enabled, the method also writes a node identifier back onto it, so calling these
 * methods changes the model passed in as well as returning the element.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

using AlneDex.CertificateValidator.Client;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated public base, which takes care of managing 'ContractDetailViewController' view as logical user interface container.
    /// You should not put any code here as it will be replaced!
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region MVCViewSpan

        /// <summary>Method for initializing MVCViewSpan element.</summary>
        /// <param name="modificationTypeColColumn">Parent Element.</param>
        /// <param name="item">Property.</param>
        /// <param name="rowIdxContractVersionsGrid">Row Grid Index.</param>
        public virtual MVCViewSpan InitializeModificationTypeSpanElement(MVCViewElement modificationTypeColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // MVCViewSpan
            IncludedScreenCodes.AddIfNew("Community.Tendering.ContractDetailModificationType");
            // The screen code is registered with IncludedScreenCodes before the span is built, and
            // the span's key is that code plus the Type value's ToString. For example, a Type
            // whose ToString is "Amendment" gives the key
            // "Community.Tendering.ContractDetailModificationType.Amendment". The id suffix is the
            // row index, so row 3 gets "spnModificationTypeSpan_3".
            MVCViewSpan modificationTypeSpanElement = new MVCViewSpan("Community.Tendering.ContractDetailModificationType." + item.Value.Type.Value.ToString()) {
                Controller = this,
                Id = string.Format("spnModificationTypeSpan_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.Type,
                ParentElement = modificationTypeColColumn,
            };
            // Text is the Type wrapper only when the row node and its Type both hold a value;
            // otherwise it is null, and the attribute block below is skipped because a null Text
            // is never a StringFormatValueWrapper.
            modificationTypeSpanElement.Text = item.HasValue && item.Value.Type.HasValue ? item.Value.Type : null;
            
            // Element Attributes
            if (modificationTypeSpanElement.Text is StringFormatValueWrapper) {
                // Only a formatted text carries sentence values. Each format value becomes one
                // entry with an empty type, and a value without content becomes an empty string
                // instead of being dropped. Two values, one "A" and one empty, give two entries:
                // "A" and "".
                List<object> parameters = new List<object>();
                StringFormatValueWrapper format = modificationTypeSpanElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in format.Values) {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                // The entry list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute. Entry order follows the order of format.Values.
                modificationTypeSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // Node Identifiers
            if (item.HasValue && !ReferenceEquals(item.Value.Type, null) && item.Value.Type.IsEnabled) {
                // The node identifier is attached only when the row has a value, the Type wrapper
                // exists and it is enabled; a disabled or missing wrapper keeps whatever NodeId it
                // already had.
                MVCViewElementNodeIdentifier typePropertiesNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Type);
                // The identifier name repeats the span's Id exactly, so row 3 links the model node
                // to "spnModificationTypeSpan_3".
                typePropertiesNodeIdentifier.Name = string.Format("spnModificationTypeSpan_{0}", rowIdxContractVersionsGrid);
                // Assigning NodeId mutates the model wrapper shared with the ValueNode lambda
                // above, so the same Type object now points back to this element.
                item.Value.Type.NodeId = typePropertiesNodeIdentifier;
            }

            // Element Events
            // No events are specified for modificationTypeSpanElement element.

            return modificationTypeSpanElement;
        }

        #endregion


        #region MVCViewDateTimeBox

        /// <summary>Method for initializing MVCViewDateTimeBox element.</summary>
        /// <param name="modificationDateColColumn">Parent Element.</param>
        /// <param name="item">Property.</param>
        /// <param name="rowIdxContractVersionsGrid">Row Grid Index.</param>
        public virtual MVCViewDateTimeBox InitializeModificationDateValueElement(MVCViewElement modificationDateColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // HelpText and Title
            StringValueWrapper helpTextAndTitle = new StringValueWrapper("");

            // MVCViewDateTimeBox
            MVCViewDateTimeBox modificationDateValueElement = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbModificationDateValue@") {
                Controller = this,
                Id = string.Format("dtmbModificationDateValue_{0}", rowIdxContractVersionsGrid),
                Name = string.Format("dtmbModificationDateValue_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.CreationDate,
                IsEnabled = false,
                ParentElement = modificationDateColColumn,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
                Value = item.Value.CreationDate,
                Pattern = MVCViewDateBox.DatePattern.FullDateWithTimeOption,
            };

            // ValidateWorkingHours is given the finished element and the key "item_CreationDate".
            // That is why the call comes after construction and not inside the initializer. Its
            // boolean result is stored as a fixed wrapper rather than a delegate, so it is
            // evaluated once per initialization.
            modificationDateValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(modificationDateValueElement, "item_CreationDate"));

            // Node Identifiers
            if (item.HasValue && !ReferenceEquals(item.Value.CreationDate, null) && item.Value.CreationDate.IsEnabled) {
                // Unlike the spans, the date box's node identifier name carries a "_txt_" infix
                // and differs from the element Id. For row 3 the Id is
                // "dtmbModificationDateValue_3" but the node name is
                // "dtmbModificationDateValue_txt_3".
                MVCViewElementNodeIdentifier typePropertiesNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.CreationDate);
                typePropertiesNodeIdentifier.Name = string.Format("dtmbModificationDateValue_txt_{0}", rowIdxContractVersionsGrid);
                // Only enabled CreationDate wrappers receive the identifier; the box itself is
                // always built with IsEnabled false regardless of this check.
                item.Value.CreationDate.NodeId = typePropertiesNodeIdentifier;
            }

            // Element Events
            // No events are specified for modificationDateValueElement element.

            return modificationDateValueElement;
        }

        #endregion


        #region MVCViewDateTimeBox

        /// <summary>Method for initializing MVCViewDateTimeBox element.</summary>
        /// <param name="modificationApprovalDateColColumn">Parent Element.</param>
        /// <param name="item">Property.</param>
        /// <param name="rowIdxContractVersionsGrid">Row Grid Index.</param>
        public virtual MVCViewDateTimeBox InitializeModificationApprovalDateValueElement(MVCViewElement modificationApprovalDateColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // HelpText and Title
            StringValueWrapper helpTextAndTitle = new StringValueWrapper("");

            // MVCViewDateTimeBox
            MVCViewDateTimeBox modificationApprovalDateValueElement = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbModificationApprovalDateValue@") {
                Controller = this,
                Id = string.Format("dtmbModificationApprovalDateValue_{0}", rowIdxContractVersionsGrid),
                Name = string.Format("dtmbModificationApprovalDateValue_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.ApprovalDate,
                IsEnabled = false,
                ParentElement = modificationApprovalDateColColumn,
                HelpText = helpTextAndTitle,
                Title = helpTextAndTitle,
                Value = item.Value.ApprovalDate,
                Pattern = MVCViewDateBox.DatePattern.FullDateWithTimeOption,
            };

            // Same pattern as the creation date box, with the key "item_ApprovalDate" passed
            // alongside the already-built element.
            modificationApprovalDateValueElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(modificationApprovalDateValueElement, "item_ApprovalDate"));

            // Node Identifiers
            if (item.HasValue && !ReferenceEquals(item.Value.ApprovalDate, null) && item.Value.ApprovalDate.IsEnabled) {
                // The identifier is created only when the row has a value and the ApprovalDate
                // wrapper is non-null and enabled.
                MVCViewElementNodeIdentifier typePropertiesNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ApprovalDate);
                // With row 0, the identifier name is "dtmbModificationApprovalDateValue_txt_0",
                // while the element Id stays "dtmbModificationApprovalDateValue_0".
                typePropertiesNodeIdentifier.Name = string.Format("dtmbModificationApprovalDateValue_txt_{0}", rowIdxContractVersionsGrid);
                item.Value.ApprovalDate.NodeId = typePropertiesNodeIdentifier;
            }

            // Element Events
            // No events are specified for modificationApprovalDateValueElement element.

            return modificationApprovalDateValueElement;
        }

        #endregion


        #region MVCViewSpan

        /// <summary>Method for initializing MVCViewSpan element.</summary>
        /// <param name="modificationStatusColColumn">Parent Element.</param>
        /// <param name="item">Property.</param>
        /// <param name="rowIdxContractVersionsGrid">Row Grid Index.</param>
        public virtual MVCViewSpan InitializeModificationStatusValueElement(MVCViewElement modificationStatusColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // MVCViewSpan
            IncludedScreenCodes.AddIfNew("Community.Tendering.ContractDetailModificationState");
            // The status key is built from BaseState's value the same way as the type span. A
            // state whose ToString is "Draft" yields
            // "Community.Tendering.ContractDetailModificationState.Draft". The screen code is
            // added first, and AddIfNew keeps repeated rows from registering it twice.
            MVCViewSpan modificationStatusValueElement = new MVCViewSpan("Community.Tendering.ContractDetailModificationState." + item.Value.BaseState.Value.ToString()) {
                Controller = this,
                Id = string.Format("spnModificationStatusValue_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.BaseState,
                ParentElement = modificationStatusColColumn,
            };
            // The span gets text only when both the row node and BaseState hold values; otherwise
            // Text is null.
            modificationStatusValueElement.Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null;
            
            // Element Attributes
            if (modificationStatusValueElement.Text is StringFormatValueWrapper) {
                // A formatted status text is expanded into one sentence-value entry per format
                // value, with missing values written as empty strings so the entry count always
                // equals the value count.
                List<object> parameters = new List<object>();
                StringFormatValueWrapper format = modificationStatusValueElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in format.Values) {
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                // This overwrites any existing data-sentencevalues attribute on the span with the
                // serialized list.
                modificationStatusValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // Node Identifiers
            if (item.HasValue && !ReferenceEquals(item.Value.BaseState, null) && item.Value.BaseState.IsEnabled) {
                // The identifier is attached only to an enabled, non-null BaseState of a row that
                // has a value.
                MVCViewElementNodeIdentifier typePropertiesNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BaseState);
                // The name matches the span Id, for example "spnModificationStatusValue_2" for row
                // 2.
                typePropertiesNodeIdentifier.Name = string.Format("spnModificationStatusValue_{0}", rowIdxContractVersionsGrid);
                item.Value.BaseState.NodeId = typePropertiesNodeIdentifier;
            }

            // Element Events
            // No events are specified for modificationStatusValueElement element.

            return modificationStatusValueElement;
        }

        #endregion


        #region MVCViewSpan

        /// <summary>Method for initializing MVCViewSpan element.</summary>
        /// <param name="modificationVersionColColumn">Parent Element.</param>
        /// <param name="item">Property.</param>
        /// <param name="rowIdxContractVersionsGrid">Row Grid Index.</param>
        public virtual MVCViewSpan InitializeModificationVersionValueElement(MVCViewElement modificationVersionColColumn, ContractDetailModificationModelValueNode item, int rowIdxContractVersionsGrid) {
            // MVCViewSpan
            MVCViewSpan modificationVersionValueElement = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format("spnModificationVersionValue_{0}", rowIdxContractVersionsGrid),
                ValueNode = () => item.Value.ContractPreviousVersion,
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.BaseState.Value, ContractDetailModificationStateDataContract.Draft)),
                ParentElement = modificationVersionColColumn,
            };
            // The version span is created with a null screen code, unlike the type and status
            // spans, and its visibility is a delegate comparing BaseState with Draft each time it
            // is read. It is therefore shown only for draft rows, and it follows later state
            // changes in the model. Text is the previous-version wrapper when the row and that
            // wrapper both hold values, and null otherwise.
            modificationVersionValueElement.Text = item.HasValue && item.Value.ContractPreviousVersion.HasValue ? item.Value.ContractPreviousVersion : null;
            
            // Element Attributes
            if (modificationVersionValueElement.Text is StringFormatValueWrapper) {
                // When the previous-version text is a format wrapper, its values are collected for
                // the data-sentencevalues attribute exactly as for the other spans.
                List<object> parameters = new List<object>();
                StringFormatValueWrapper format = modificationVersionValueElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in format.Values) {
                    // Each entry has an empty type; a format value without content contributes an
                    // empty string so positions stay aligned with the format's placeholders.
                    parameters.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty,
                    });
                }
                // The serialized list lands on this span only; visibility does not affect whether
                // the attribute is set.
                modificationVersionValueElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
            }

            // Node Identifiers
            if (item.HasValue && !ReferenceEquals(item.Value.ContractPreviousVersion, null) && item.Value.ContractPreviousVersion.IsEnabled) {
                // The node identifier is set even when the span is hidden, because this check
                // looks only at the ContractPreviousVersion wrapper and not at BaseState.
                MVCViewElementNodeIdentifier typePropertiesNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ContractPreviousVersion);
                typePropertiesNodeIdentifier.Name = string.Format("spnModificationVersionValue_{0}", rowIdxContractVersionsGrid);
                // NodeId is written onto the same ContractPreviousVersion wrapper that the
                // ValueNode lambda returns, linking model and element in both directions.
                item.Value.ContractPreviousVersion.NodeId = typePropertiesNodeIdentifier;
            }

            // Element Events
            // No events are specified for modificationVersionValueElement element.

            return modificationVersionValueElement;
        }

        #endregion


    }
}
