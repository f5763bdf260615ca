/*
 * Builds, on first use, part of the opportunity detail page's view element tree: a read-only
 * mission/vision text area, the acquisitions estimated total value row, and the opening cells of
 * the contract limit row. Each initializer creates its element only while the backing field is
 * still null, then sets Controller, Id and ParentElement. Row and cell initializers call their
 * children's initializers and add the results in display order. A parent field is assigned before
 * its children are built, so each child reads a non-null ParentElement. Row visibility is a
 * delegate over the model, so it is worked out each time it is read, not once when the row is
 * built.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated code base for MVC Controller: OpportunityDetail.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Controller Elements
        /// <summary>
        /// Generated initialize MissionVisionDescription method.
        /// </summary>
        public virtual void InitializeMissionVisionDescriptionElement()
        {
            // The null check makes repeat calls do nothing, so Value and NodeId are bound only on
            // the first call; later model changes do not reset them here.
            if (ReferenceEquals(this._txaMissionVisionDescription, null))
            {
                // A single wrapper serves as both HelpText and Title, so the two always show the
                // same text.
                StringValueWrapper svw0 = new StringValueWrapper("");
                // ValueNode is a delegate that looks up the model node each time it is called,
                // while Value is the node taken once, here. The element is disabled, allows at
                // most 4000 characters and shows 4 rows.
                var elem = this._txaMissionVisionDescription = new MVCViewTextArea("Community.Tendering.OpportunityDetail.txaMissionVisionDescription")
                {
                    Controller = this,
                    Id = "txaMissionVisionDescription",
                    Name = "txaMissionVisionDescription",
                    ValueNode = () => { return this.Model.AnnualPurchasingPlan.Value.MissionVision; },
                    IsEnabled = false,
                    ParentElement = this._trRowMissionVisionTdCell2,
                    HelpText = svw0,
                    Title = svw0,
                    Value = this.Model.AnnualPurchasingPlan.Value.MissionVision,
                    MaxLength = 4000,
                    ValueMode = RenderValueMode.ExplicitOnce,
                    Rows = new ShortValueWrapper(4),
                };
                // The node is tagged only when the plan has a value, the node exists and is
                // enabled. A disabled node keeps whatever NodeId it already had.
                if (this.Model.AnnualPurchasingPlan.HasValue && !ReferenceEquals(this.Model.AnnualPurchasingPlan.Value.MissionVision, null) && this.Model.AnnualPurchasingPlan.Value.MissionVision.IsEnabled)
                {
                    MVCViewElementNodeIdentifier __innerNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AnnualPurchasingPlan.Value.MissionVision);
                    // This name matches the element's Name, which is what links the model node to
                    // this text area.
                    __innerNodeIdentifier.Name = "txaMissionVisionDescription";
                    this.Model.AnnualPurchasingPlan.Value.MissionVision.NodeId = __innerNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Generated initialize RowMissionVisionCell3 method.
        /// </summary>
        public virtual void InitializeRowMissionVisionCell3Element()
        {
            // The third cell of the mission/vision row holds no child elements; it only carries
            // the Validation CSS class.
            if (ReferenceEquals(this._trRowMissionVisionTdCell3, null))
            {
                this._trRowMissionVisionTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowMissionVision_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trRowMissionVision,
                };
            }
        }
        /// <summary>
        /// Generated initialize RowAcqEstTotalValue method.
        /// </summary>
        public virtual void InitializeRowAcqEstTotalValueElement()
        {
            // The row is built once. Its three cells are attached below, in the same call.
            if (ReferenceEquals(this._trRowAcqEstTotalValue, null))
            {
                // The row is visible only when the plan has a value, the notice's flag has a value
                // and is true, and ShowAppEstimatedTotalValue is true. For example, if the flag is
                // false, the row stays hidden even when the show setting is true. If the plan has
                // no value, the delegate returns false before it reads the notice.
                var elem = this._trRowAcqEstTotalValue = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowAcqEstTotalValue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return ((this.Model.AnnualPurchasingPlan.HasValue && this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue) ? (this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value ? this.Model.ShowAppEstimatedTotalValue.Value.Value : false) : false); }),
                    ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails,
                };
                // The row field is already set at this point, so each cell initializer reads it as
                // its parent. Cells go in label, field, validation order.
                this._trRowAcqEstTotalValue.Cells = new MVCViewTableCellCollection();
                this.InitializeRowAcqEstTotalValueCell1Element();
                this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell1);
                this.InitializeRowAcqEstTotalValueCell2Element();
                this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell2);
                this.InitializeRowAcqEstTotalValueCell3Element();
                this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell3);
            }
        }
        /// <summary>
        /// Generated initialize RowAcqEstTotalValueCell1 method.
        /// </summary>
        public virtual void InitializeRowAcqEstTotalValueCell1Element()
        {
            // Creates the label cell with an empty child collection, then fills it with the label.
            if (ReferenceEquals(this._trRowAcqEstTotalValueTdCell1, null))
            {
                this._trRowAcqEstTotalValueTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAcqEstTotalValue_tdCell1",
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = this._trRowAcqEstTotalValue,
                };
                // The label must be initialized before it is added. Otherwise the field is still
                // null and null would go into the collection.
                this.InitializeAcqEstTotalValueLabelElement();
                this._trRowAcqEstTotalValueTdCell1.ChildElements.Add(this._lblAcqEstTotalValueLabel);
            }
        }
        /// <summary>
        /// Generated initialize AcqEstTotalValueLabel method.
        /// </summary>
        public virtual void InitializeAcqEstTotalValueLabelElement()
        {
            // Builds the row's label. One wrapper holding the fixed English text serves as its
            // text, title and help text.
            if (ReferenceEquals(this._lblAcqEstTotalValueLabel, null))
            {
                StringValueWrapper svw0 = new StringValueWrapper("Acquisitions estimated total value:");
                this._lblAcqEstTotalValueLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAcqEstTotalValueLabel")
                {
                    Controller = this,
                    Id = "lblAcqEstTotalValueLabel",
                    ParentElement = this._trRowAcqEstTotalValueTdCell1,
                    HelpText = svw0,
                    Title = svw0,
                    Text = svw0,
                };
                // Only a format-style text gets its argument values written out for the client.
                // The plain wrapper set above skips this block unless the Text property hands back
                // a different wrapper type.
                if (this._lblAcqEstTotalValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    StringFormatValueWrapper __sfvw = this._lblAcqEstTotalValueLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> iArrayItem in __sfvw.Values)
                    {
                        // Each argument becomes an object with an empty expression and its value.
                        // An argument with no value becomes an empty string. For example,
                        // arguments "A" and one unset become
                        // [{expression:"",value:"A"},{expression:"",value:""}].
                        __values.Add(new { expression = string.Empty, value = iArrayItem.HasValue ? iArrayItem.Value : string.Empty });
                    }
                    // The list is serialized into the data-sentencevalues attribute, in the form
                    // the helper produces for HTML attributes.
                    this._lblAcqEstTotalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
            }
        }
        /// <summary>
        /// Generated initialize RowAcqEstTotalValueCell2 method.
        /// </summary>
        public virtual void InitializeRowAcqEstTotalValueCell2Element()
        {
            // Creates the field cell and puts the currency box into it, in the same way as the
            // label cell.
            if (ReferenceEquals(this._trRowAcqEstTotalValueTdCell2, null))
            {
                this._trRowAcqEstTotalValueTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAcqEstTotalValue_tdCell2",
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = this._trRowAcqEstTotalValue,
                };
                this.InitializeAcqEstTotalValueCBoxElement();
                this._trRowAcqEstTotalValueTdCell2.ChildElements.Add(this._cbxAcqEstTotalValueCBox);
            }
        }
        /// <summary>
        /// Generated initialize AcqEstTotalValueCBox method.
        /// </summary>
        public virtual void InitializeAcqEstTotalValueCBoxElement()
        {
            // Builds the disabled currency box bound to AcquisitionsEstimatedTotalValue. Its
            // value, limits and formatting are set after construction.
            if (ReferenceEquals(this._cbxAcqEstTotalValueCBox, null))
            {
                StringValueWrapper svw0 = new StringValueWrapper("");
                var elem = this._cbxAcqEstTotalValueCBox = new MvcViewCurrencyBox("Community.Tendering.OpportunityDetail.cbxAcqEstTotalValueCBox")
                {
                    Controller = this,
                    Id = "cbxAcqEstTotalValueCBox",
                    Name = "cbxAcqEstTotalValueCBox",
                    ValueNode = () => { return this.Model.AcquisitionsEstimatedTotalValue; },
                    IsEnabled = false,
                    ParentElement = this._trRowAcqEstTotalValueTdCell2,
                    HelpText = svw0,
                    Title = svw0,
                };
                // Value is set once, here. Unlike the text area, it is assigned outside the object
                // initializer.
                this._cbxAcqEstTotalValueCBox.Value = this.Model.AcquisitionsEstimatedTotalValue;
                // The minimum is copied only when the node exists and its MinValue wrapper exists
                // and has a value. Otherwise the box keeps its own default minimum.
                if (!ReferenceEquals(this.Model.AcquisitionsEstimatedTotalValue, null) && this.Model.AcquisitionsEstimatedTotalValue.MinValue != null && this.Model.AcquisitionsEstimatedTotalValue.MinValue.HasValue)
                {
                    this._cbxAcqEstTotalValueCBox.MinValue = this.Model.AcquisitionsEstimatedTotalValue.MinValue;
                }
                // The maximum follows the same rule as the minimum.
                if (!ReferenceEquals(this.Model.AcquisitionsEstimatedTotalValue, null) && this.Model.AcquisitionsEstimatedTotalValue.MaxValue != null && this.Model.AcquisitionsEstimatedTotalValue.MaxValue.HasValue)
                {
                    this._cbxAcqEstTotalValueCBox.MaxValue = this.Model.AcquisitionsEstimatedTotalValue.MaxValue;
                }
                // The number of decimal places and the currency code come from the annual
                // purchasing plan, not from the value node.
                this._cbxAcqEstTotalValueCBox.DecimalDigits = this.Model.AnnualPurchasingPlan.Value.DecimalPlaces;
                this._cbxAcqEstTotalValueCBox.CurrencyCode = this.Model.AnnualPurchasingPlan.Value.CurrencyCode;
                // Fixed decimal digits means the box always shows the plan's number of decimal
                // places.
                this._cbxAcqEstTotalValueCBox.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node is tagged with the box's name only when it exists and is enabled, so
                // the node can be traced back to this element.
                if (!ReferenceEquals(this.Model.AcquisitionsEstimatedTotalValue, null) && this.Model.AcquisitionsEstimatedTotalValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier __innerNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.AcquisitionsEstimatedTotalValue);
                    __innerNodeIdentifier.Name = "cbxAcqEstTotalValueCBox";
                    this.Model.AcquisitionsEstimatedTotalValue.NodeId = __innerNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Generated initialize RowAcqEstTotalValueCell3 method.
        /// </summary>
        public virtual void InitializeRowAcqEstTotalValueCell3Element()
        {
            // An empty cell with the Validation CSS class ends the estimated total value row.
            if (ReferenceEquals(this._trRowAcqEstTotalValueTdCell3, null))
            {
                this._trRowAcqEstTotalValueTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowAcqEstTotalValue_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trRowAcqEstTotalValue,
                };
            }
        }
        /// <summary>
        /// Generated initialize RowMenorCuantiaContractLimit method.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitElement()
        {
            // Builds the contract limit row. It follows the same pattern as the estimated total
            // value row.
            if (ReferenceEquals(this._trRowMenorCuantiaContractLimit, null))
            {
                // Visibility uses the same plan and notice checks as the estimated total value
                // row, but the final switch is ShowAppMenorCuantia. For example, if the plan has a
                // value, the flag is true and ShowAppMenorCuantia is false, the row is hidden.
                var elem = this._trRowMenorCuantiaContractLimit = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowMenorCuantiaContractLimit",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return ((this.Model.AnnualPurchasingPlan.HasValue && this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.HasValue) ? (this.Model.CurrentNotice.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value ? this.Model.ShowAppMenorCuantia.Value.Value : false) : false); }),
                    ParentElement = this._fdsPAAInfoTblAnnualPurchasingPlanDetails,
                };
                // The row field is assigned before its cells are built, so each cell's
                // ParentElement points to this row.
                this._trRowMenorCuantiaContractLimit.Cells = new MVCViewTableCellCollection();
                this.InitializeRowMenorCuantiaContractLimitCell1Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell1);
                this.InitializeRowMenorCuantiaContractLimitCell2Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell2);
                this.InitializeRowMenorCuantiaContractLimitCell3Element();
                this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell3);
            }
        }
        /// <summary>
        /// Generated initialize RowMenorCuantiaContractLimitCell1 method.
        /// </summary>
        public virtual void InitializeRowMenorCuantiaContractLimitCell1Element()
        {
            // The label cell starts with an empty child collection, then receives the label.
            if (ReferenceEquals(this._trRowMenorCuantiaContractLimitTdCell1, null))
            {
                this._trRowMenorCuantiaContractLimitTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowMenorCuantiaContractLimit_tdCell1",
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ParentElement = this._trRowMenorCuantiaContractLimit,
                };
                // The label is initialized first so that a non-null element is added to the cell.
                this.InitializeMenorCuantiaContractLimitLabelElement();
                this._trRowMenorCuantiaContractLimitTdCell1.ChildElements.Add(this._lblMenorCuantiaContractLimitLabel);
            }
        }
        #endregion
    }
}
