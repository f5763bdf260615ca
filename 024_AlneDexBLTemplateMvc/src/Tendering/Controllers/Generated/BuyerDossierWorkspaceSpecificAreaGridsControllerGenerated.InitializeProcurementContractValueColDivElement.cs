/*
 * Builds one cell of the procurement contracts grid for each row, and sets up the page-level
 * pieces of this controller. Each cell is a right-aligned div with two children: a read-only
 * currency box showing the contract value, and a span showing a dash. Both children read the same
 * row item, and their visibility checks are opposite, so a row shows the amount when the contract
 * value has one and the dash otherwise. The page model supplies the decimal places and the
 * currency for every row. Other methods build the content sections in a fixed order, clear the
 * cached section elements, fill missing totals and settings with defaults, and create the model
 * from the current init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Base;
    using Fenlalio.CommonLibrary.MvcBase.Base;
    using Fenlalio.CommonLibrary.MvcBase.Context;
    using Fenlalio.CommonLibrary.MvcBase.Routing;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ControlWrappers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.GridElements;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.EntitiesBase;
    
    
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        
        /// <summary>
        /// Initializes the view element: 'procurementContractValueColDiv'
        /// </summary>
        public virtual MVCViewDiv InitializeProcurementContractValueColDivElement(MVCViewElement procurementContractValueColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            MVCViewDiv result = new MVCViewDiv((string)(null));
            result.Controller = this;
            // The row index goes into the id so each row's div is unique; for example, row 3 gives
            // "divProcurementContractValueColDiv_3".
            result.Id = string.Format("divProcurementContractValueColDiv_{0}", rowIdxProcurementContracts);
            result.CssClass = "AlignRight";
            result.ParentElement = procurementContractValueColumn;
            // The collection must exist before the children are added. Each child also receives
            // this div as its parent element.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The currency box and the span are always both added, box first. Which one shows is
            // decided later by their visibility delegates, not by leaving one out here.
            MvcViewCurrencyBox cbxProcurementContractValueResult = InitializeProcurementContractValueElement(result, item, rowIdxProcurementContracts);
            result.ChildElements.Add(cbxProcurementContractValueResult);
            MVCViewSpan spnNoProcurementContractValueResult = InitializeNoProcurementContractValueElement(result, item, rowIdxProcurementContracts);
            result.ChildElements.Add(spnNoProcurementContractValueResult);
            return result;
        }
        
        /// <summary>
        /// Initializes the view element: 'cbxProcurementContractValue'
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeProcurementContractValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            // One empty wrapper instance is assigned to both HelpText and Title, so the two always
            // hold the same value.
            StringValueWrapper helpTextAndTitleElementedValueWrapperInstance = new StringValueWrapper("");
            MvcViewCurrencyBox result = new MvcViewCurrencyBox("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.cbxProcurementContractValue@");
            result.Controller = this;
            // Id and Name are given the same row-suffixed string; for example, row 0 gives
            // "cbxProcurementContractValue_0" for both.
            result.Id = string.Format("cbxProcurementContractValue_{0}", rowIdxProcurementContracts);
            result.Name = string.Format("cbxProcurementContractValue_{0}", rowIdxProcurementContracts);
            // The delegate reads item.Value.ContractValue each time it is invoked. By contrast,
            // Value below is assigned once, while the element is being built.
            result.ValueNode = delegate()
            {
                return item.Value.ContractValue;
            };
            // Visibility is worked out lazily. The box shows only while ContractValue has a value,
            // which is the exact opposite of the span's check.
            result.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return new System.Nullable<bool>(item.Value.ContractValue.HasValue);
            });
            // The box is always disabled, so in this grid it only displays the amount.
            result.IsEnabled = false;
            result.ParentElement = parent;
            result.HelpText = helpTextAndTitleElementedValueWrapperInstance;
            result.Title = helpTextAndTitleElementedValueWrapperInstance;
            result.Value = item.Value.ContractValue;
            // A minimum is copied only when ContractValue exists and its MinValue wrapper is
            // non-null and holds a value. Otherwise the box keeps whatever minimum it already had.
            // The maximum below follows the same rule.
            if (((item.Value.ContractValue != null) 
                        && ((item.Value.ContractValue.MinValue != null) 
                        && item.Value.ContractValue.MinValue.HasValue)))
            {
                result.MinValue = item.Value.ContractValue.MinValue;
            }
            if (((item.Value.ContractValue != null) 
                        && ((item.Value.ContractValue.MaxValue != null) 
                        && item.Value.ContractValue.MaxValue.HasValue)))
            {
                result.MaxValue = item.Value.ContractValue.MaxValue;
            }
            // Decimal digits and currency code come from the page model, so every row uses the
            // same ones. SetModelDefaultValues sets TotalDecimalPlaces to 2 when it has no value.
            result.DecimalDigits = this.Model.TotalDecimalPlaces;
            result.CurrencyCode = this.Model.ProcedureCurrency;
            // This runs only when the row item has a value and its ContractValue node exists and
            // is enabled. In that case the node is given an identifier named after this control's
            // row-suffixed name, which ties the model node to the element.
            if ((item.HasValue 
                        && (!object.ReferenceEquals(item.Value.ContractValue, null) 
                        && item.Value.ContractValue.IsEnabled)))
            {
                MVCViewElementNodeIdentifier treeViewNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ContractValue);
                treeViewNodeIdentifier.Name = string.Format("cbxProcurementContractValue_{0}", rowIdxProcurementContracts);
                item.Value.ContractValue.NodeId = treeViewNodeIdentifier;
            }
            return result;
        }
        
        /// <summary>
        /// Initializes the view element: 'spnNoProcurementContractValue'
        /// </summary>
        public virtual MVCViewSpan InitializeNoProcurementContractValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetProcurementContractsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxProcurementContracts)
        {
            MVCViewSpan result = new MVCViewSpan((string)(null));
            result.Controller = this;
            result.Id = string.Format("spnNoProcurementContractValue_{0}", rowIdxProcurementContracts);
            // Shows the dash only when ContractValue has no value, the opposite of the currency
            // box's visibility check.
            result.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
            {
                return new System.Nullable<bool>(!item.Value.ContractValue.HasValue);
            });
            result.ParentElement = parent;
            // The text is a plain wrapper holding a fixed dash.
            result.Text = new StringValueWrapper("-");
            // This block runs only when Text is a format wrapper. Each format argument becomes a
            // pair with an empty key and the argument's value, or an empty string when the
            // argument has none. The list of pairs is then serialized into the data-sentencevalues
            // attribute.
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> stringArrayAttributesArray;
                stringArrayAttributesArray = new List<object>();
                StringFormatValueWrapper result_IValueWrapper_Text = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> item_IValueWrapper_Text in result_IValueWrapper_Text.Values)
                {
                    stringArrayAttributesArray.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (item_IValueWrapper_Text.HasValue ? item_IValueWrapper_Text.Value : string.Empty)));
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringArrayAttributesArray);
            }
            return result;
        }
        
        /// <summary>
        /// The base initialization runs first. The seven content sections follow in page order:
        /// opening phases, replies, comparative analysis, evaluations, e-auctions, awards and
        /// procurement contracts. OnAfterInitializeElements runs last, so it is called after every
        /// section has been initialized.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeOpeningPhasesContentElement();
            this.InitializeRepliesContentElement();
            this.InitializeComparativeAnalysisContentElement();
            this.InitializeEvaluationsContentElement();
            this.InitializeEAuctionsContentElement();
            this.InitializeAwardsContentElement();
            this.InitializeProcurementContractsContentElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Obtains the PropertyValue for a certain Key that store the Placeholders associations with the PropertyValue of the perspectives
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Whatever the key and perspective, this returns null; an override must supply a real
            // value. The help-text and tooltip methods below behave the same way.
            IValueWrapper<string> valueWrapper = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        /// <summary>
        /// Obtains the HelpTextvalueWrapper for a certain Key that store the Placeholders associations with the Help Text of the perspectives
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for any key and perspective unless a derived class overrides it.
            IValueWrapper<string> valueWrapper = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        /// <summary>
        /// Obtains the ToolTipTextvalueWrapper for a certain Key that store the Placeholders associations with the ToolTip Text of the perspectives
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for any key and perspective unless a derived class overrides it.
            IValueWrapper<string> valueWrapper = null;
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsPerspectiveEnum currentPerspective = this.Model.CurrentPerspective;
            return valueWrapper;
        }
        
        /// <summary>
        /// Clean all C# properties with elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Sets the backing fields of the section containers, titles, no-results divs,
            // no-results spans and scrollbars to null, so they no longer point to elements built
            // earlier.
            this._divOpeningPhasesContent = null;
            this._spnTitleOpeningPhases = null;
            this._divOpeningPhasesNoResultsDiv = null;
            this._spnOpeningPhasesNoResults = null;
            this._scrScrollBarDetailOpeningPhases = null;
            this._divRepliesContent = null;
            this._spnTitleReplies = null;
            this._divRepliesNoResultsDiv = null;
            this._spnRepliesNoResults = null;
            this._scrScrollBarDetailEnvelopes = null;
            this._divComparativeAnalysisContent = null;
            this._spnTitleComparativeAnalysis = null;
            this._divComparativeAnalysisNoResultsDiv = null;
            this._spnComparativeAnalysisNoResults = null;
            this._scrScrollBarDetailComparativeAnalysis = null;
            this._divEvaluationsContent = null;
            this._spnTitleEvaluations = null;
            this._divEvaluationsNoResultsDiv = null;
            this._spnEvaluationsNoResults = null;
            this._scrScrollBarDetailEvaluations = null;
            this._divEAuctionsContent = null;
            this._spnTitleEAuctions = null;
            this._divEAuctionsNoResultsDiv = null;
            this._spnEAuctionsNoResults = null;
            this._scrScrollBarDetailEAuctions = null;
            this._divAwardsContent = null;
            this._spnTitleAwards = null;
            this._divAwardsNoResultsDiv = null;
            this._spnAwardsNoResults = null;
            this._scrScrollBarDetailAwards = null;
            this._divProcurementContractsContent = null;
            this._spnTitleProcurementContracts = null;
            this._divProcurementContractsNoResultsDiv = null;
            this._spnProcurementContractsNoResults = null;
        }
        
        /// <summary>
        /// Sets the element model's property 'Default Value option' to the associated field.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each check fills only a missing value and leaves existing values unchanged; for
            // example, a RepliesTotal of 5 stays 5. Because the value is set through .Value on
            // each model property, every property here must already be non-null.
            if ((!this.Model.RepliesTotal.HasValue))
            {
                this.Model.RepliesTotal.Value = 0;
            }
            if ((!this.Model.EAuctionsTotal.HasValue))
            {
                this.Model.EAuctionsTotal.Value = 0;
            }
            if ((!this.Model.AwardsTotal.HasValue))
            {
                this.Model.AwardsTotal.Value = 0;
            }
            if ((!this.Model.ComparativeAnalysisTotal.HasValue))
            {
                this.Model.ComparativeAnalysisTotal.Value = 0;
            }
            // With no value, two decimal places are used; the currency boxes read this through
            // DecimalDigits.
            if ((!this.Model.TotalDecimalPlaces.HasValue))
            {
                this.Model.TotalDecimalPlaces.Value = ((short)(2));
            }
            if ((!this.Model.OpeningPhasesTotal.HasValue))
            {
                this.Model.OpeningPhasesTotal.Value = 0;
            }
            if ((!this.Model.ProcurementContractsTotal.HasValue))
            {
                this.Model.ProcurementContractsTotal.Value = 0;
            }
            if ((!this.Model.EvaluationsTotal.HasValue))
            {
                this.Model.EvaluationsTotal.Value = 0;
            }
            // With no value, ten results are shown.
            if ((!this.Model.NumberOfResultsToShow.HasValue))
            {
                this.Model.NumberOfResultsToShow.Value = 10;
            }
        }
        
        /// <summary>
        /// This override does nothing, so the model gets no extra attributes here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel CreateModel()
        {
            // The model is built from the current init action and perspective fields, so both must
            // be set before CreateModel is called.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel(this._currentInitAction, this._currentPerspective);
        }
    }
}
