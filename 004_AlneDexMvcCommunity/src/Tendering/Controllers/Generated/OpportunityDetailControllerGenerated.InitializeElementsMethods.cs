/*
 * Lazily builds four elements of the opportunity detail view: a read-only decimal box bound to the
 * current notice's civil-liability minimum wages, a validation table cell, a title label for the
 * warranty documents grid, and a div that hosts that grid. Each method creates its element only
 * while the backing field is null, so repeat calls keep the first instance. ParentElement is read
 * from another field at creation time, so a parent that is not yet built is stored as null. The
 * label and the div decide visibility through delegates that read the model's financial settings
 * each time they are evaluated.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charting;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Provides methods to initialize elements for <see cref="OpportunityDetail"/> for Community module.
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {

        #region Initialize Elements Methods

        /// <summary>
        /// Initialize view element <see cref="nbxCivilLiabilityMinWagesField"/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesFieldElement() {			
				
			#line default
			#line hidden
			
			// The null guard makes the method idempotent; later calls leave the existing box and
			// its bounds untouched.
			if (this._nbxCivilLiabilityMinWagesField == null) {
				// One wrapper instance is assigned to both HelpText and Title, so the two always
				// read the same object.
				StringValueWrapper valueContainer = new StringValueWrapper("");
				OpportunityDetailControllerGenerated cntl = this;
				// ValueNode is a delegate that follows the model path whenever it is invoked,
				// whereas Value below is assigned once during this call.
				this._nbxCivilLiabilityMinWagesField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxCivilLiabilityMinWagesField") {
						Controller = this,
						Id = "nbxCivilLiabilityMinWagesField",
						Name = "nbxCivilLiabilityMinWagesField",
						ValueNode = () => (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages),
						CssClass = "WidthPixel150 AlignRight",
						IsEnabled = false,
						ParentElement = this._tdCivilLiabilityMinWagesFieldCell,
						HelpText = (IValueWrapper<string>)valueContainer,
						Title = (IValueWrapper<string>)valueContainer
				};

				this._nbxCivilLiabilityMinWagesField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;
				this._nbxCivilLiabilityMinWagesField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages;
				// MinValue is taken from the model node only when the node, its MinValue wrapper
				// and that wrapper's value are all present; otherwise the box keeps whatever
				// minimum it already had.
				if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue.HasValue)) {
					this._nbxCivilLiabilityMinWagesField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MinValue;
				}
				// The same three checks apply to the maximum, but here a missing bound is not left
				// open: the else branch caps the box at 9999999999.
				if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue.HasValue)) {
					this._nbxCivilLiabilityMinWagesField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.MaxValue;
				}
				else {
					// For example, if the node's MaxValue wrapper exists but HasValue is false,
					// the cap becomes 9999999999 rather than unbounded.
					this._nbxCivilLiabilityMinWagesField.MaxValue = new LongValueWrapper(new Int64?(9999999999));
				}
				// Negatives are rejected regardless of the model's bounds.
				this._nbxCivilLiabilityMinWagesField.AllowNegativeValues = new BooleanValueWrapper((Boolean)false);
				// The node is tagged with an identifier named after this element only when the
				// notice and financial settings have values and the node exists and is enabled; a
				// disabled node gets no NodeId.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.IsEnabled) {
					MVCViewElementNodeIdentifier nodeIdentify = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages);
					nodeIdentify.Name = "nbxCivilLiabilityMinWagesField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiabilityMinWages.NodeId = nodeIdentify;
				}
			}
		}
        

        /// <summary>
        /// Initialize view element <see cref="trCivilLiabilityMinWagesRow_tdCell3"/>.
        /// </summary>
        public virtual void InitializeCivilLiabilityMinWagesRowCell3Element() {			
				
			#line default
			#line hidden
			
			if (this._trCivilLiabilityMinWagesRowTdCell3 == null) {
				// The cell is created with a null argument and hangs under the row field, carrying
				// the Validation CSS class.
				this._trCivilLiabilityMinWagesRowTdCell3 = new  MVCViewTableCell(null) {
						Controller = this,
						Id = "trCivilLiabilityMinWagesRow_tdCell3",
						CssClass = "Validation",
						ParentElement = this._trCivilLiabilityMinWagesRow,
				};
			}
		}
        

        /// <summary>
        /// Initialize view element <see cref="lblWarrantyDocsGridTitleLabel"/>.
        /// </summary>
        public virtual void InitializeWarrantyDocsGridTitleLabelElement() {
				
			if (this._lblWarrantyDocsGridTitleLabel == null) {
				// The title text is shared by HelpText, Title and Text through this single
				// wrapper.
				StringValueWrapper valueContainer = new StringValueWrapper("Explanatory document of the guarantees");
				OpportunityDetailControllerGenerated cntl = this;
				// The label shows only when both Warranties and WarrantiesByLotsGroupsStages hold
				// true; for example, Warranties true with the by-lots flag false hides it.
				this._lblWarrantyDocsGridTitleLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblWarrantyDocsGridTitleLabel") {
						Controller = this,
						Id = "lblWarrantyDocsGridTitleLabel",
						CssClass = "Label",
						IsVisible = new DelegateValueWrapper<Boolean?>(() =>  (((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value == true)) && this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == true)))),
						ParentElement = this._fdsFinancialSettings,
						HelpText = (IValueWrapper<string>)valueContainer,
						Title = (IValueWrapper<string>)valueContainer,
						Text = (IValueWrapper<string>)valueContainer,
				};

				// This branch runs only if the Text wrapper is a StringFormatValueWrapper. Each
				// format value is then written into the data-sentencevalues attribute as JSON,
				// with an empty binding name.
				if (this._lblWarrantyDocsGridTitleLabel.Text is StringFormatValueWrapper) {
						List<Object> formatValues = new List<Object>();
						StringFormatValueWrapper formatValue = this._lblWarrantyDocsGridTitleLabel.Text as StringFormatValueWrapper;
						foreach (var value in formatValue.Values) {
							// A format value without a value becomes an empty string, so the
							// serialized list keeps one entry per value.
							formatValues.Add(new { PropertyBindingName = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
						}
						this._lblWarrantyDocsGridTitleLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(formatValues);
				}
			}
		}
        

        /// <summary>
        /// Initialize view element <see cref="divWarrantyDocumentsDiv"/>.
        /// </summary>
        public virtual void InitializeWarrantyDocumentsDivElement() {
				
			#line default
			#line hidden
			
			if (this._divWarrantyDocumentsDiv == null) {
				OpportunityDetailControllerGenerated cntl = this;
				// Visibility here depends only on WarrantiesByLotsGroupsStages, not on Warranties,
				// so the div can show while the title label above stays hidden.
				this._divWarrantyDocumentsDiv = new  MVCViewDiv(null) {
						Controller = this,
						Id = "divWarrantyDocumentsDiv",
						IsVisible = new DelegateValueWrapper<Boolean?>(() =>  (((this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == true))))),
						ParentElement = this._fdsFinancialSettings,
				};
				// A new collection replaces any previous child list before the grid is added.
				this._divWarrantyDocumentsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid initializer runs before the Add below, which reads
				// _grdWarrantyDocumentsGrid.
				this.InitializeWarrantyDocumentsGridElement();
				this._divWarrantyDocumentsDiv.ChildElements.Add(this._grdWarrantyDocumentsGrid);
			}
		}
        
        #endregion
    }
}
