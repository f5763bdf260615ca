/*
 * Lazily builds part of the view-element tree for the supplier edit form: the second row of the
 * general-info table and the contact-info fieldset with its table, first row and first cell. Each
 * initializer runs only while its backing field is null. It configures a new element, stores it in
 * the field, then calls the initializers of its children and adds the stored children to its own
 * collection. A child links to its parent by reading the parent's field, so a parent must be built
 * before its children. Visibility and values come from the model's current annual purchasing plan,
 * cast to its generated supplier model type.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Tasks;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.DocumentsManager;
    
    
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel> {
        
        /// <summary>
        /// Builds the general-info table's second row with three cells: label, field and
        /// validation. A second call does nothing because the field is already set. If this runs
        /// before _fdsGeneralInfoTblGeneralInfoTable exists, the row's ParentElement stays null,
        /// and the null guard means a later call cannot correct it.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow2 == null)) {
                MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow2Local = new MVCViewTableRow(null);
                _fdsGeneralInfoTblGeneralInfoTableTrRow2Local.Controller = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2Local.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2";
                // The delegate reads the model on every evaluation rather than once here. The row
                // therefore shows or hides with StrategicPerspective.IsVisible as it stands when
                // the view asks, not when the tree is built.
                _fdsGeneralInfoTblGeneralInfoTableTrRow2Local.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        return ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective.IsVisible;
                    });
                _fdsGeneralInfoTblGeneralInfoTableTrRow2Local.ParentElement = this._fdsGeneralInfoTblGeneralInfoTable;
                // The field is stored before the cells are built because each cell initializer
                // reads this field as its ParentElement; storing it afterwards would leave all
                // three cells with a null parent.
                this._fdsGeneralInfoTblGeneralInfoTableTrRow2 = _fdsGeneralInfoTblGeneralInfoTableTrRow2Local;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cells are added in call order (1, 2, 3), which fixes their order in the row.
                // Each Add uses the field the initializer just set, or the one an earlier call
                // already set.
                this.InitializeGeneralInfoGeneralInfoTableRow2Cell1Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1);
                this.InitializeGeneralInfoGeneralInfoTableRow2Cell2Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2);
                this.InitializeGeneralInfoGeneralInfoTableRow2Cell3Element();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2.Cells.Add(this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell of row 2 and places the strategic-perspective label in it. Its
        /// Id follows the fieldset_table_row_cell pattern used throughout, here
        /// "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell1".
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell1Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 == null)) {
                MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local = new MVCViewTableCell(null);
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local.Controller = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell1";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local.CssClass = "Label";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1 = _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1Local;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeStrategicPerspectiveLabelElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1.ChildElements.Add(this._lblStrategicPerspectiveLabel);
            }
        }
        
        public virtual void InitializeStrategicPerspectiveLabelElement() {
            if ((this._lblStrategicPerspectiveLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same default text.
                StringValueWrapper __textLblStrategicPerspectiveLabel = new StringValueWrapper("Strategic perspective: ");
                // The constructor argument follows the same dotted code pattern as the fieldset's
                // SentenceCode, which pairs the label with an entry of that name.
                MVCViewLabel _lblStrategicPerspectiveLabelLocal = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblStrategicPerspectiveLabel");
                _lblStrategicPerspectiveLabelLocal.Controller = this;
                _lblStrategicPerspectiveLabelLocal.Id = "lblStrategicPerspectiveLabel";
                _lblStrategicPerspectiveLabelLocal.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell1;
                _lblStrategicPerspectiveLabelLocal.HelpText = __textLblStrategicPerspectiveLabel;
                _lblStrategicPerspectiveLabelLocal.Title = __textLblStrategicPerspectiveLabel;
                _lblStrategicPerspectiveLabelLocal.Text = __textLblStrategicPerspectiveLabel;
                this._lblStrategicPerspectiveLabel = _lblStrategicPerspectiveLabelLocal;
                // When the label text is a format wrapper, its argument values are written to the
                // element as a JSON attribute so they go out with the markup.
                if ((this._lblStrategicPerspectiveLabel.Text is StringFormatValueWrapper)) {
                    List<object> _formatValues = new List<object>();
                    StringFormatValueWrapper __t = (this._lblStrategicPerspectiveLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in __t.Values) {
                        // Each value becomes an object with an empty Type and its string value,
                        // and a value that is absent becomes an empty string. For example, values
                        // "A" and an absent one give [{Type:"",Value:"A"},{Type:"",Value:""}].
                        _formatValues.Add(new {
                                Type = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
                    }
                    // The serialized list is stored under "data-sentencevalues" in the label's
                    // Attributes.
                    this._lblStrategicPerspectiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatValues);
                }
            }
        }
        
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell2Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 == null)) {
                MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local = new MVCViewTableCell(null);
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local.Controller = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell2";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local.CssClass = "Field";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2 = _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2Local;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeStrategicPerspectiveElement();
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2.ChildElements.Add(this._txaStrategicPerspective);
            }
        }
        
        /// <summary>
        /// Builds the strategic-perspective text area that goes into the row's "Field" cell. Name
        /// and Id are both "txaStrategicPerspective", and the node identifier below uses the same
        /// name.
        /// </summary>
        public virtual void InitializeStrategicPerspectiveElement() {
            if ((this._txaStrategicPerspective == null)) {
                StringValueWrapper _helpTextTxaStrategicPerspective = new StringValueWrapper("");
                MVCViewTextArea _txaStrategicPerspectiveLocal = new MVCViewTextArea("BusinessLine.App.AnnualPurchasingPlanEditSupplier.txaStrategicPerspective");
                _txaStrategicPerspectiveLocal.Controller = this;
                _txaStrategicPerspectiveLocal.Id = "txaStrategicPerspective";
                _txaStrategicPerspectiveLocal.Name = "txaStrategicPerspective";
                // ValueNode is a delegate and returns the model property when it is invoked, while
                // Value below is read once at build time; the two differ if the current plan
                // changes afterwards.
                _txaStrategicPerspectiveLocal.ValueNode = () => {
                        return ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective;
                    };
                // The element is disabled here whatever the model property's own IsEnabled says;
                // that flag only decides whether a node identifier is attached below.
                _txaStrategicPerspectiveLocal.IsEnabled = false;
                _txaStrategicPerspectiveLocal.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell2;
                _txaStrategicPerspectiveLocal.HelpText = _helpTextTxaStrategicPerspective;
                _txaStrategicPerspectiveLocal.Title = _helpTextTxaStrategicPerspective;
                _txaStrategicPerspectiveLocal.Value = ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective;
                // Input is capped at 4000 characters, and the area is four rows tall.
                _txaStrategicPerspectiveLocal.MaxLength = 4000;
                _txaStrategicPerspectiveLocal.Rows = new ShortValueWrapper(4);
                this._txaStrategicPerspective = _txaStrategicPerspectiveLocal;
                // The checks short-circuit left to right. IsEnabled is read only after the plan
                // has a value and StrategicPerspective is non-null, so a missing property skips
                // the identifier rather than dereferencing null.
                if (((base.Model.CurrentAnnualPurchasingPlan.HasValue && (((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective != null)) 
                            && ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective.IsEnabled)) {
                    // The identifier wraps the model property and carries the element name, and it
                    // is assigned back to the property's NodeId. This links the model node to the
                    // form element named "txaStrategicPerspective".
                    MVCViewElementNodeIdentifier _identifierTxaStrategicPerspective = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective);
                    _identifierTxaStrategicPerspective.Name = "txaStrategicPerspective";
                    ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).StrategicPerspective.NodeId = _identifierTxaStrategicPerspective;
                }
            }
        }
        
        /// <summary>
        /// Builds the "Validation" cell of row 2. Unlike the other cells it gets no ChildElements
        /// collection and no children.
        /// </summary>
        public virtual void InitializeGeneralInfoGeneralInfoTableRow2Cell3Element() {
            if ((this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 == null)) {
                MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local = new MVCViewTableCell(null);
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local.Controller = this;
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local.Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow2_tdCell3";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local.CssClass = "Validation";
                _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local.ParentElement = this._fdsGeneralInfoTblGeneralInfoTableTrRow2;
                this._fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3 = _fdsGeneralInfoTblGeneralInfoTableTrRow2TdCell3Local;
            }
        }
        
        /// <summary>
        /// Builds the contact-info fieldset under _stpGeneralInfoStep, so that step must already
        /// exist for the parent link to be set. SentenceCode repeats the constructor's code string.
        /// </summary>
        public virtual void InitializeContactInfoElement() {
            if ((this._fdsContactInfo == null)) {
                StringValueWrapper _localizationTextsFdsContactInfo = new StringValueWrapper("Contact Info");
                MVCViewFieldSet _fdsContactInfoLocal = new MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsContactInfo");
                _fdsContactInfoLocal.Controller = this;
                _fdsContactInfoLocal.Id = "fdsContactInfo";
                _fdsContactInfoLocal.ParentElement = this._stpGeneralInfoStep;
                _fdsContactInfoLocal.SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.fdsContactInfo";
                this._fdsContactInfo = _fdsContactInfoLocal;
                // The legend is a fresh wrapper with the same text rather than the local wrapper
                // created above.
                this._fdsContactInfo.Legend = new StringValueWrapper("Contact Info");
                this._fdsContactInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeContactInfoContactInfoTableElement();
                this._fdsContactInfo.ChildElements.Add(this._fdsContactInfoTblContactInfoTable);
            }
        }
        
        /// <summary>
        /// Builds the contact-info table with the "Form" CSS class inside the fieldset and fills it
        /// with its three rows.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableElement() {
            if ((this._fdsContactInfoTblContactInfoTable == null)) {
                MVCViewTable _fdsContactInfoTblContactInfoTableLocal = new MVCViewTable(null);
                _fdsContactInfoTblContactInfoTableLocal.Controller = this;
                _fdsContactInfoTblContactInfoTableLocal.Id = "fdsContactInfo_tblContactInfoTable";
                _fdsContactInfoTblContactInfoTableLocal.CssClass = "Form";
                _fdsContactInfoTblContactInfoTableLocal.ParentElement = this._fdsContactInfo;
                this._fdsContactInfoTblContactInfoTable = _fdsContactInfoTblContactInfoTableLocal;
                _fdsContactInfoTblContactInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // Rows are added as 0, 1, 2, and that call order is the order they take in
                // ChildElements. Each row reads _fdsContactInfoTblContactInfoTable as its parent,
                // which is why the field is assigned first.
                this.InitializeContactInfoContactInfoTableRow0Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(this._fdsContactInfoTblContactInfoTableTrRow0);
                this.InitializeContactInfoContactInfoTableRow1Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(this._fdsContactInfoTblContactInfoTableTrRow1);
                this.InitializeContactInfoContactInfoTableRow2Element();
                _fdsContactInfoTblContactInfoTable.ChildElements.Add(this._fdsContactInfoTblContactInfoTableTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the contact table's first row with three cells, following the same pattern as row
        /// 2 of the general-info table.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow0Element() {
            if ((this._fdsContactInfoTblContactInfoTableTrRow0 == null)) {
                MVCViewTableRow _fdsContactInfoTblContactInfoTableTrRow0Local = new MVCViewTableRow(null);
                _fdsContactInfoTblContactInfoTableTrRow0Local.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow0Local.Id = "fdsContactInfo_tblContactInfoTable_trRow0";
                // Like row 2 above, visibility is evaluated on demand and here follows
                // ContactName.IsVisible on the current plan.
                _fdsContactInfoTblContactInfoTableTrRow0Local.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => {
                        return ((AlneDex.Mvc.Community.App.Models.Generated.AnnualPurchasingPlanSupplierModelGenerated)(base.Model.CurrentAnnualPurchasingPlan.Value)).ContactName.IsVisible;
                    });
                _fdsContactInfoTblContactInfoTableTrRow0Local.ParentElement = this._fdsContactInfoTblContactInfoTable;
                this._fdsContactInfoTblContactInfoTableTrRow0 = _fdsContactInfoTblContactInfoTableTrRow0Local;
                _fdsContactInfoTblContactInfoTableTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeContactInfoContactInfoTableRow0Cell1Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow0TdCell1);
                this.InitializeContactInfoContactInfoTableRow0Cell2Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow0TdCell2);
                this.InitializeContactInfoContactInfoTableRow0Cell3Element();
                _fdsContactInfoTblContactInfoTableTrRow0.Cells.Add(this._fdsContactInfoTblContactInfoTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Builds the "Label" cell of contact row 0, with the row field as its parent.
        /// </summary>
        public virtual void InitializeContactInfoContactInfoTableRow0Cell1Element() {
            if ((this._fdsContactInfoTblContactInfoTableTrRow0TdCell1 == null)) {
                MVCViewTableCell _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local = new MVCViewTableCell(null);
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local.Controller = this;
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local.Id = "fdsContactInfo_tblContactInfoTable_trRow0_tdCell1";
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local.CssClass = "Label";
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local.ParentElement = this._fdsContactInfoTblContactInfoTableTrRow0;
                this._fdsContactInfoTblContactInfoTableTrRow0TdCell1 = _fdsContactInfoTblContactInfoTableTrRow0TdCell1Local;
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The contact-name label is built by its own initializer; the field it sets is
                // then added as the cell's only child.
                this.InitializeContactNameLabelElement();
                _fdsContactInfoTblContactInfoTableTrRow0TdCell1.ChildElements.Add(this._lblContactNameLabel);
            }
        }
    }
}
