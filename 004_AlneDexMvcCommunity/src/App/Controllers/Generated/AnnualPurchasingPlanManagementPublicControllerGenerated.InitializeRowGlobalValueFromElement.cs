/*
 * Builds, on first use, the view elements for two rows of the search-fields table (a "Global value
 * from" row and a "Global value to" row) and the buttons row of the main table. Each element is
 * cached in a controller field, and its initializer does nothing if that field is already set.
 * Each row initializer creates the row, stores it in its field, and then calls its cell
 * initializers in order, adding each cell to the row's Cells. Label cells hold a label and field
 * cells hold a currency box bound to Model.SelectedGlobalValueFrom or Model.SelectedGlobalValueTo.
 * Both value rows are visible only while the model's SelectedSearchFor value equals
 * SupplierSearchForDataContract.ProductsService.
 */
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Resources;
using AlneDex.Services.Community.Contracts.App;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.App_LocalResources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Methods;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.Transport;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Base class for the AnnualPurchasingPlanManagementPublicControllerGenerated which follows the generated MVC Web Pages
    /// </summary>
    // DO NOT ADD ANY CUSTOM CODE HERE 
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
    {
        /// <summary>
        /// Class definition for the trRowGlobalValueFrom - Table row
        /// </summary>
        public virtual void InitializeRowGlobalValueFromElement()
        {
            // The null check makes this idempotent: a second call keeps the existing row and its
            // cells, and builds no second set of cells.
            if (_trRowGlobalValueFrom == null)
            {
                var temp_trRowGlobalValueFrom_obj = new MVCViewTableRow();
                temp_trRowGlobalValueFrom_obj.Controller = this;
                temp_trRowGlobalValueFrom_obj.Id = "trRowGlobalValueFrom";
                // The lambda reads Model when visibility is evaluated, not when the row is built,
                // so the row follows later changes to SelectedSearchFor. The static object.Equals
                // is used for the comparison, so a null Value gives false rather than an exception
                // on that side.
                temp_trRowGlobalValueFrom_obj.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.ProductsService));
                // Takes whatever _tblSearchFieldsTable holds right now. If the table has not been
                // initialized before this call, the row's parent is null.
                temp_trRowGlobalValueFrom_obj.ParentElement = _tblSearchFieldsTable;
                // The field is assigned before the cell initializers run because each cell reads
                // _trRowGlobalValueFrom as its ParentElement. Swapping these steps would leave the
                // cells with a null parent.
                _trRowGlobalValueFrom = temp_trRowGlobalValueFrom_obj;
                // Cells are added in call order (label, field, validation), which sets their order
                // within the row.
                _trRowGlobalValueFrom.Cells = new MVCViewTableCellCollection();
                // Each cell initializer only fills its own field, so the cell must be added here
                // right after the call. A cell built earlier by another caller is reused with the
                // parent it already had.
                this.InitializeRowGlobalValueFromCell1Element();
                _trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell1);
                this.InitializeRowGlobalValueFromCell2Element();
                _trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell2);
                this.InitializeRowGlobalValueFromCell3Element();
                _trRowGlobalValueFrom.Cells.Add(_tdRowGlobalValueFromCell3);
            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueFromCell1 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueFromCell1Element()
        {
            // Label cell of the From row. It gets the "Label" CSS class and exactly one child, the
            // label built below.
            if (_tdRowGlobalValueFromCell1 == null)
            {
                var temp_tdRowGlobalValueFromCell1_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueFromCell1_obj.Controller = this;
                temp_tdRowGlobalValueFromCell1_obj.Id = "tdRowGlobalValueFromCell1";
                temp_tdRowGlobalValueFromCell1_obj.CssClass = "Label";
                temp_tdRowGlobalValueFromCell1_obj.ParentElement = _trRowGlobalValueFrom;
                _tdRowGlobalValueFromCell1 = temp_tdRowGlobalValueFromCell1_obj;
                // A new child collection is created only on first build, so repeated calls cannot
                // add the label twice.
                _tdRowGlobalValueFromCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueFromLabelElement();
                _tdRowGlobalValueFromCell1.ChildElements.Add(_lblGlobalValueFromLabel);
            }

        }

        /// <summary>
        /// Class definition for the lblGlobalValueFromLabel - Label
        /// </summary>
        public virtual void InitializeGlobalValueFromLabelElement()
        {
            if (_lblGlobalValueFromLabel == null)
            {
                // The string passed to the constructor follows the pattern
                // Community.App.AnnualPurchasingPlanManagementPublic.<element id>, the same
                // pattern used by every label and box in this class.
                var temp_lblGlobalValueFromLabel_obj = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblGlobalValueFromLabel");
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Global value from" text.
                var sharedExpres = new StringValueWrapper("Global value from");
                temp_lblGlobalValueFromLabel_obj.Controller = this;
                temp_lblGlobalValueFromLabel_obj.Id = "lblGlobalValueFromLabel";
                temp_lblGlobalValueFromLabel_obj.ParentElement = _tdRowGlobalValueFromCell1;
                temp_lblGlobalValueFromLabel_obj.HelpText = sharedExpres;
                temp_lblGlobalValueFromLabel_obj.Title = sharedExpres;
                temp_lblGlobalValueFromLabel_obj.Text = sharedExpres;
                _lblGlobalValueFromLabel = temp_lblGlobalValueFromLabel_obj;
                // Runs only when Text is a StringFormatValueWrapper. In that case each format
                // value is written into a data-sentencevalues attribute.
                if (_lblGlobalValueFromLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _lblGlobalValueFromLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty tag and its string value,
                    // and a value that has none becomes an empty string. For example, values "A"
                    // and one without a value give [{tag:"",val:"A"},{tag:"",val:""}].
                    foreach (IValueWrapper<string> valWrapper in wrapper.Values)
                    {
                        sentenceValues.Add(new{
                            tag = "",
                            val = (valWrapper.HasValue ? valWrapper.Value : string.Empty)
                        });
                    }
                    // Serialized with the HTML-attribute helper so the JSON list can be stored in
                    // an element attribute.
                    _lblGlobalValueFromLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueFromCell2 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueFromCell2Element()
        {
            // Field cell of the From row, with the "Field" CSS class. Its only child is the
            // currency box.
            if (_tdRowGlobalValueFromCell2 == null)
            {
                var temp_tdRowGlobalValueFromCell2_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueFromCell2_obj.Controller = this;
                temp_tdRowGlobalValueFromCell2_obj.Id = "tdRowGlobalValueFromCell2";
                temp_tdRowGlobalValueFromCell2_obj.CssClass = "Field";
                temp_tdRowGlobalValueFromCell2_obj.ParentElement = _trRowGlobalValueFrom;
                _tdRowGlobalValueFromCell2 = temp_tdRowGlobalValueFromCell2_obj;
                _tdRowGlobalValueFromCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueFromNumBoxElement();
                _tdRowGlobalValueFromCell2.ChildElements.Add(_cbxGlobalValueFromNumBox);
            }

        }

        /// <summary>
        /// Class definition for the cbxGlobalValueFromNumBox - Numeric textbox for currency field
        /// </summary>
        public virtual void InitializeGlobalValueFromNumBoxElement()
        {
            // Builds the currency box for the lower bound of the global value, bound by name and
            // by node to Model.SelectedGlobalValueFrom.
            if (_cbxGlobalValueFromNumBox == null)
            {
                // An empty wrapper shared by HelpText and Title, so the box shows no tooltip or
                // help text.
                var sharedExpres = new StringValueWrapper(string.Empty);
                var temp_cbxGlobalValueFromNumBox_obj = new MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanManagementPublic.cbxGlobalValueFromNumBox");
                temp_cbxGlobalValueFromNumBox_obj.Controller = this;
                temp_cbxGlobalValueFromNumBox_obj.Id = "cbxGlobalValueFromNumBox";
                // Id and Name are both set to the same string. The Name is copied into the model
                // node's identifier further down.
                temp_cbxGlobalValueFromNumBox_obj.Name = "cbxGlobalValueFromNumBox";
                // ValueNode is a delegate, so it returns whatever node Model holds when it is
                // invoked. Value, set below, instead stores the node present at build time.
                temp_cbxGlobalValueFromNumBox_obj.ValueNode = () => Model.SelectedGlobalValueFrom;
                temp_cbxGlobalValueFromNumBox_obj.CssClass = "AlignRight Width190";
                temp_cbxGlobalValueFromNumBox_obj.ParentElement = _tdRowGlobalValueFromCell2;
                temp_cbxGlobalValueFromNumBox_obj.HelpText = sharedExpres;
                temp_cbxGlobalValueFromNumBox_obj.Title = sharedExpres;
                _cbxGlobalValueFromNumBox = temp_cbxGlobalValueFromNumBox_obj;
                // If Model.SelectedGlobalValueFrom is null, the box's Value is null, and the limit
                // and identifier steps below are skipped.
                _cbxGlobalValueFromNumBox.Value = Model.SelectedGlobalValueFrom;

                // A limit is copied only when the node exists and its MinValue has a value.
                // Otherwise the box keeps whatever minimum it already had.
                if (Model.SelectedGlobalValueFrom != null && Model.SelectedGlobalValueFrom.MinValue != null && Model.SelectedGlobalValueFrom.MinValue.HasValue)
                {
                    _cbxGlobalValueFromNumBox.MinValue = Model.SelectedGlobalValueFrom.MinValue;
                }
                // Same rule for the upper limit. MinValue and MaxValue are copied independently,
                // so a node may supply one without the other.
                if (Model.SelectedGlobalValueFrom != null && Model.SelectedGlobalValueFrom.MaxValue != null && Model.SelectedGlobalValueFrom.MaxValue.HasValue)
                {
                    _cbxGlobalValueFromNumBox.MaxValue = Model.SelectedGlobalValueFrom.MaxValue;
                }
                // The only nodes skipped are null nodes and those whose IsEnabled is exactly
                // false. A disabled node gets no identifier.
                if (!ReferenceEquals(Model.SelectedGlobalValueFrom, null) && Model.SelectedGlobalValueFrom.IsEnabled != false)
                {
                    // The identifier wraps the node and takes the box's Name
                    // ("cbxGlobalValueFromNumBox"), linking the model node to this form field.
                    MVCViewElementNodeIdentifier node_id = new MVCViewElementNodeIdentifier(Model.SelectedGlobalValueFrom);
                    node_id.Name = _cbxGlobalValueFromNumBox.Name;
                    Model.SelectedGlobalValueFrom.NodeId = node_id;
                }

            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueFromCell3 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueFromCell3Element()
        {
            // Validation cell of the From row, with the "Validation" CSS class. Unlike the other
            // two cells, it is given no child collection and no children.
            if (_tdRowGlobalValueFromCell3 == null)
            {
                var temp_tdRowGlobalValueFromCell3_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueFromCell3_obj.Controller = this;
                temp_tdRowGlobalValueFromCell3_obj.Id = "tdRowGlobalValueFromCell3";
                temp_tdRowGlobalValueFromCell3_obj.CssClass = "Validation";
                temp_tdRowGlobalValueFromCell3_obj.ParentElement = _trRowGlobalValueFrom;
                _tdRowGlobalValueFromCell3 = temp_tdRowGlobalValueFromCell3_obj;
            }

        }

        /// <summary>
        /// Class definition for the trRowGlobalValueTo - Table row
        /// </summary>
        public virtual void InitializeRowGlobalValueToElement()
        {
            // Mirrors the From row for the upper bound. It uses the same ProductsService
            // visibility condition, so the two rows are shown and hidden together.
            if (_trRowGlobalValueTo == null)
            {
                var temp_trRowGlobalValueTo_obj = new MVCViewTableRow();
                temp_trRowGlobalValueTo_obj.Controller = this;
                temp_trRowGlobalValueTo_obj.Id = "trRowGlobalValueTo";
                temp_trRowGlobalValueTo_obj.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.ProductsService));
                // Like the From row, this row is parented to the current _tblSearchFieldsTable.
                // That table must already be built for the parent to be set.
                temp_trRowGlobalValueTo_obj.ParentElement = _tblSearchFieldsTable;
                // Stored before the cells are built, because each cell takes _trRowGlobalValueTo
                // as its parent.
                _trRowGlobalValueTo = temp_trRowGlobalValueTo_obj;
                _trRowGlobalValueTo.Cells = new MVCViewTableCellCollection();
                this.InitializeRowGlobalValueToCell1Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell1);
                this.InitializeRowGlobalValueToCell2Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell2);
                this.InitializeRowGlobalValueToCell3Element();
                _trRowGlobalValueTo.Cells.Add(_tdRowGlobalValueToCell3);
            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueToCell1 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell1Element()
        {
            // Label cell of the To row. It is built the same way as the From label cell and holds
            // the "Global value to" label.
            if (_tdRowGlobalValueToCell1 == null)
            {
                var temp_tdRowGlobalValueToCell1_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueToCell1_obj.Controller = this;
                temp_tdRowGlobalValueToCell1_obj.Id = "tdRowGlobalValueToCell1";
                temp_tdRowGlobalValueToCell1_obj.CssClass = "Label";
                temp_tdRowGlobalValueToCell1_obj.ParentElement = _trRowGlobalValueTo;
                _tdRowGlobalValueToCell1 = temp_tdRowGlobalValueToCell1_obj;
                _tdRowGlobalValueToCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueToLabelElement();
                _tdRowGlobalValueToCell1.ChildElements.Add(_lblGlobalValueToLabel);
            }

        }

        /// <summary>
        /// Class definition for the lblGlobalValueToLabel - Label
        /// </summary>
        public virtual void InitializeGlobalValueToLabelElement()
        {
            // The label text "Global value to" is again shared by HelpText, Title and Text through
            // one wrapper.
            if (_lblGlobalValueToLabel == null)
            {
                var temp_lblGlobalValueToLabel_obj = new MVCViewLabel("Community.App.AnnualPurchasingPlanManagementPublic.lblGlobalValueToLabel");
                var sharedExpres = new StringValueWrapper("Global value to");
                temp_lblGlobalValueToLabel_obj.Controller = this;
                temp_lblGlobalValueToLabel_obj.Id = "lblGlobalValueToLabel";
                temp_lblGlobalValueToLabel_obj.ParentElement = _tdRowGlobalValueToCell1;
                temp_lblGlobalValueToLabel_obj.HelpText = sharedExpres;
                temp_lblGlobalValueToLabel_obj.Title = sharedExpres;
                temp_lblGlobalValueToLabel_obj.Text = sharedExpres;
                _lblGlobalValueToLabel = temp_lblGlobalValueToLabel_obj;
                // Same sentence-value handling as the From label. Only a StringFormatValueWrapper
                // text produces the data-sentencevalues attribute, with missing values written as
                // empty strings.
                if (_lblGlobalValueToLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = _lblGlobalValueToLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valWrapper in wrapper.Values)
                    {
                        sentenceValues.Add(new{
                            tag = "",
                            val = (valWrapper.HasValue ? valWrapper.Value : string.Empty)
                        });
                    }
                    _lblGlobalValueToLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueToCell2 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell2Element()
        {
            // Field cell of the To row. Its single child is the upper-bound currency box.
            if (_tdRowGlobalValueToCell2 == null)
            {
                var temp_tdRowGlobalValueToCell2_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueToCell2_obj.Controller = this;
                temp_tdRowGlobalValueToCell2_obj.Id = "tdRowGlobalValueToCell2";
                temp_tdRowGlobalValueToCell2_obj.CssClass = "Field";
                temp_tdRowGlobalValueToCell2_obj.ParentElement = _trRowGlobalValueTo;
                _tdRowGlobalValueToCell2 = temp_tdRowGlobalValueToCell2_obj;
                _tdRowGlobalValueToCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeGlobalValueToNumBoxElement();
                _tdRowGlobalValueToCell2.ChildElements.Add(_cbxGlobalValueToNumBox);
            }

        }

        /// <summary>
        /// Class definition for the cbxGlobalValueToNumBox - Numeric textbox for currency field
        /// </summary>
        public virtual void InitializeGlobalValueToNumBoxElement()
        {
            // Currency box bound to Model.SelectedGlobalValueTo, with the same null, limit and
            // enabled rules as the From box.
            if (_cbxGlobalValueToNumBox == null)
            {
                var sharedExpres = new StringValueWrapper(string.Empty);
                var temp_cbxGlobalValueToNumBox_obj = new MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanManagementPublic.cbxGlobalValueToNumBox");
                temp_cbxGlobalValueToNumBox_obj.Controller = this;
                temp_cbxGlobalValueToNumBox_obj.Id = "cbxGlobalValueToNumBox";
                temp_cbxGlobalValueToNumBox_obj.Name = "cbxGlobalValueToNumBox";
                // Read lazily through the delegate, while Value below keeps the node that existed
                // at build time.
                temp_cbxGlobalValueToNumBox_obj.ValueNode = () => Model.SelectedGlobalValueTo;
                temp_cbxGlobalValueToNumBox_obj.CssClass = "AlignRight Width190";
                temp_cbxGlobalValueToNumBox_obj.ParentElement = _tdRowGlobalValueToCell2;
                temp_cbxGlobalValueToNumBox_obj.HelpText = sharedExpres;
                temp_cbxGlobalValueToNumBox_obj.Title = sharedExpres;
                _cbxGlobalValueToNumBox = temp_cbxGlobalValueToNumBox_obj;
                _cbxGlobalValueToNumBox.Value = Model.SelectedGlobalValueTo;

                // Minimum and maximum are copied only when the node exists and the limit has a
                // value, checked independently for each limit.
                if (Model.SelectedGlobalValueTo != null && Model.SelectedGlobalValueTo.MinValue != null && Model.SelectedGlobalValueTo.MinValue.HasValue)
                {
                    _cbxGlobalValueToNumBox.MinValue = Model.SelectedGlobalValueTo.MinValue;
                }
                if (Model.SelectedGlobalValueTo != null && Model.SelectedGlobalValueTo.MaxValue != null && Model.SelectedGlobalValueTo.MaxValue.HasValue)
                {
                    _cbxGlobalValueToNumBox.MaxValue = Model.SelectedGlobalValueTo.MaxValue;
                }
                // An enabled or unset-state node gets an identifier named
                // "cbxGlobalValueToNumBox". A node with IsEnabled false keeps its previous NodeId.
                if (!ReferenceEquals(Model.SelectedGlobalValueTo, null) && Model.SelectedGlobalValueTo.IsEnabled != false)
                {
                    MVCViewElementNodeIdentifier node_id = new MVCViewElementNodeIdentifier(Model.SelectedGlobalValueTo);
                    node_id.Name = _cbxGlobalValueToNumBox.Name;
                    Model.SelectedGlobalValueTo.NodeId = node_id;
                }
            }

        }

        /// <summary>
        /// Class definition for the tdRowGlobalValueToCell3 - Table cell
        /// </summary>
        public virtual void InitializeRowGlobalValueToCell3Element()
        {
            // Validation cell of the To row. It is created and parented only, with no child
            // collection.
            if (_tdRowGlobalValueToCell3 == null)
            {
                var temp_tdRowGlobalValueToCell3_obj = new MVCViewTableCell();
                temp_tdRowGlobalValueToCell3_obj.Controller = this;
                temp_tdRowGlobalValueToCell3_obj.Id = "tdRowGlobalValueToCell3";
                temp_tdRowGlobalValueToCell3_obj.CssClass = "Validation";
                temp_tdRowGlobalValueToCell3_obj.ParentElement = _trRowGlobalValueTo;
                _tdRowGlobalValueToCell3 = temp_tdRowGlobalValueToCell3_obj;
            }

        }

        /// <summary>
        /// Class definition for the frmMainForm_tblMainTable_trRowButtons - Table row
        /// </summary>
        public virtual void InitializeMainFormMainTableRowButtonsElement()
        {
            // Buttons row of the main table. Unlike the value rows it has no IsVisible condition
            // set here, and it holds a single cell.
            if (_frmMainFormTblMainTableTrRowButtons == null)
            {
                var temp_frmMainForm_tblMainTable_trRowButtons_obj = new MVCViewTableRow();
                temp_frmMainForm_tblMainTable_trRowButtons_obj.Controller = this;
                temp_frmMainForm_tblMainTable_trRowButtons_obj.Id = "frmMainForm_tblMainTable_trRowButtons";
                // The parent is read from _frmMainFormTblMainTable at this moment, so the main
                // table must already be built for the link to be set.
                temp_frmMainForm_tblMainTable_trRowButtons_obj.ParentElement = _frmMainFormTblMainTable;
                // The field is assigned before the cell initializer runs, so the button cell can
                // use this row as its parent.
                _frmMainFormTblMainTableTrRowButtons = temp_frmMainForm_tblMainTable_trRowButtons_obj;
                _frmMainFormTblMainTableTrRowButtons.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRowButtonsCellButtonElement();
                _frmMainFormTblMainTableTrRowButtons.Cells.Add(_frmMainFormTblMainTableTrRowButtonsTdCellButton);
            }

        }
    }

}
