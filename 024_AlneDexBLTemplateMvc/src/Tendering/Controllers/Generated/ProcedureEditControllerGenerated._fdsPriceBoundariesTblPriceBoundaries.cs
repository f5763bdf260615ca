/*
 * Builds, on demand, the view-element tree for the price-boundaries part of the procedure edit
 * form. That tree holds a yes/no radio group, which sends the choice by AJAX to
 * OnDefineBasePriceChanged, and a base-price row whose label and currency box sit inside a nested
 * table. Each Initialize method creates its element only while the backing field is null, so
 * repeated calls reuse the same instance. A parent method assigns its own field before calling the
 * child initializers, so each child's ParentElement picks up that parent, and it adds each child
 * to its collection only after the child's initializer has run. Every element created is
 * registered under a string key through AddViewElementInstance.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcBase.Utilities;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A generated base class for the ProcedureEdit controller.
    /// </summary>
    /// <remarks>
    /// Generated on 14.01.2020 г. 14:06:15 ч.
    /// This type should not be modified, if you ant to modif please use the generated class.
    /// The changes you make to the generated proxy will be lost when the proxy is regenerated.
    /// </remarks>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Constants
        #endregion

        #region Declarations
        /// <summary>
        /// Outer table of the section, used as the parent of the base-price row; no method here
        /// assigns it, so it must be set before that row is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPriceBoundariesTblPriceBoundaries;
        /// <summary>
        /// Row used as the parent of the define-base-price validation cell; it is read here but not
        /// created here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trDefineBasePriceRow;
        /// <summary>
        /// Radio group bound to the DefineBasePrice node of the current request.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgDefineBasePriceP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDefineBasePriceRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBasePriceRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBasePriceRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBasePriceLabelGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBasePriceRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trBasePriceRowTdCell2TblPrice;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBasePriceRowTdCell2TblPriceTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBasePriceRowTdCell2TblPriceTrRow1TdCell1;
        /// <summary>
        /// Currency box for the base price; the label's AssociatedElementId refers to it by the id
        /// "cbxBasePrice".
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxBasePrice;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBasePriceRowTdCell2TblPriceTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBasePriceRowTdCell3;
        #endregion

        /// <summary>
        /// A method for initializing the defineBasePriceP2Gen view element.
        /// </summary>
        public virtual void InitializeDefineBasePriceP2GenElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing group,
            // its trigger and its registrations untouched.
            if (_rdbgDefineBasePriceP2Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper attributeValue = new StringValueWrapper("");
                // ValueNode is a lambda, so the DefineBasePrice node is read from the model when
                // the element evaluates it, not at construction.
                _rdbgDefineBasePriceP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgDefineBasePriceFalseText")
                {
                    Controller = this,
                    Id = "rdbgDefineBasePrice",
                    Name = "rdbgDefineBasePrice",
                    ValueNode = () => Model.CurrentRequest.Value.DefineBasePrice,
                    HelpText = attributeValue,
                    Title = attributeValue,
                };
                // On click, the selected value is sent as an AJAX GET to
                // ProcedureEdit/OnDefineBasePriceChanged in this area, and the form is blocked
                // while the call runs.
                _rdbgDefineBasePriceP2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"ProcedureEdit",
                    ActionName = @"OnDefineBasePriceChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // The argument value comes from the radio group's current form value
                            // and is URI-encoded; Element is a lambda, so the field is resolved
                            // when the trigger builds its arguments.
                            Name = @"defineBasePrice",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _rdbgDefineBasePriceP2Gen,
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                // The item creator turns the boolean node into two options, shown as "Yes" and
                // "No" by default, with the given resource keys for the true and false texts.
                // Unlike the HasValue check below, this line reads Model.CurrentRequest.Value
                // directly.
                _rdbgDefineBasePriceP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgDefineBasePriceP2Gen, Model.CurrentRequest.Value.DefineBasePrice, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"BusinessLine.Tendering.ProcedureEdit.rdbgDefineBasePriceTrueText", @"BusinessLine.Tendering.ProcedureEdit.rdbgDefineBasePriceFalseText");
                // A node identifier is attached only when a request is present and its
                // DefineBasePrice node exists and is enabled; a disabled or null node keeps
                // whatever NodeId it already had.
                if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.DefineBasePrice != null && Model.CurrentRequest.Value.DefineBasePrice.IsEnabled)
                {
                    // The identifier takes the same name as the element's Id and Name,
                    // "rdbgDefineBasePrice", which links the model node to this form element.
                    MVCViewElementNodeIdentifier nodeIdentifierDefineBasePrice = new MVCViewElementNodeIdentifier(Model.CurrentRequest.Value.DefineBasePrice);
                    nodeIdentifierDefineBasePrice.Name = "rdbgDefineBasePrice";
                    Model.CurrentRequest.Value.DefineBasePrice.NodeId = nodeIdentifierDefineBasePrice;
                }
                // Stored in ViewData under that same key, so the view can fetch the configured
                // group by name.
                ViewData["rdbgDefineBasePrice"] = _rdbgDefineBasePriceP2Gen;
                // Applies the service action configuration for the
                // "ProcedureEdit.OnDefineBasePriceChanged" action key to this group.
                GetServiceActionConfiguration(new List<string> { "ProcedureEdit.OnDefineBasePriceChanged" }, _rdbgDefineBasePriceP2Gen);
                AddViewElementInstance("DefineBasePriceP2Gen", _rdbgDefineBasePriceP2Gen);
            }
        }

        /// <summary>
        /// A method for initializing the defineBasePriceRow cell3 view element.
        /// </summary>
        public virtual void InitializeDefineBasePriceRowCell3Element()
        {
            // The cell uses the "Validation" CSS class and gets no child elements here; its parent
            // is whatever _trDefineBasePriceRow holds at this moment.
            if (_trDefineBasePriceRowTdCell3 == null)
            {
                _trDefineBasePriceRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDefineBasePriceRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trDefineBasePriceRow,
                };
                AddViewElementInstance("DefineBasePriceRowCell3", _trDefineBasePriceRowTdCell3);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow  element.
        /// </summary>
        public virtual void InitializeBasePriceRowElement()
        {
            if (_trBasePriceRow == null)
            {
                // ParentElement is copied from _fdsPriceBoundariesTblPriceBoundaries at
                // construction, so it stays null if the outer table has not been set yet.
                _trBasePriceRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBasePriceRow",
                    ParentElement = _fdsPriceBoundariesTblPriceBoundaries,
                };
                // The row field is assigned before the cell initializers run, which lets each cell
                // take this row as its parent. Adding the cells in the order 1, 2, 3 fixes their
                // left-to-right order.
                _trBasePriceRow.Cells = new MVCViewTableCellCollection();
                InitializeBasePriceRowCell1Element();
                _trBasePriceRow.Cells.Add(_trBasePriceRowTdCell1);
                InitializeBasePriceRowCell2Element();
                _trBasePriceRow.Cells.Add(_trBasePriceRowTdCell2);
                // Cell 3 is created by a method outside this part of the class; if that method has
                // already run, the existing instance is reused.
                InitializeBasePriceRowCell3Element();
                _trBasePriceRow.Cells.Add(_trBasePriceRowTdCell3);
                AddViewElementInstance("BasePriceRow", _trBasePriceRow);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow cell1 view element.
        /// </summary>
        public virtual void InitializeBasePriceRowCell1Element()
        {
            if (_trBasePriceRowTdCell1 == null)
            {
                // The "Label" CSS class marks the cell that holds the caption.
                _trBasePriceRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBasePriceRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _trBasePriceRow,
                };
                // The collection must exist before the Add below, and the label must be
                // initialized first so a non-null instance is added.
                _trBasePriceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBasePriceLabelGenElement();
                _trBasePriceRowTdCell1.ChildElements.Add(_lblBasePriceLabelGen);
                AddViewElementInstance("BasePriceRowCell1", _trBasePriceRowTdCell1);
            }
        }

        /// <summary>
        /// A method for initializing the basePriceLabelGen view element.
        /// </summary>
        public virtual void InitializeBasePriceLabelGenElement()
        {
            if (_lblBasePriceLabelGen == null)
            {
                // One "Base Price" wrapper is shared by HelpText, Title and Text, so all three
                // show the same default string under the given resource key.
                StringValueWrapper attributeValue = new StringValueWrapper(@"Base Price");
                // AssociatedElementId ties this label to the currency box with the id
                // "cbxBasePrice".
                _lblBasePriceLabelGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBasePriceLabelGen")
                {
                    Controller = this,
                    Id = "lblBasePriceLabelGen",
                    ParentElement = _trBasePriceRowTdCell1,
                    HelpText = attributeValue,
                    Title = attributeValue,
                    Text = attributeValue,
                    AssociatedElementId = "cbxBasePrice",
                };
                // Runs only when Text is a format wrapper. Each format value becomes an entry with
                // an empty Key and the value's text, or an empty string when it has none: for
                // values "10" and an empty value this gives
                // [{Key:"",Value:"10"},{Key:"",Value:""}].
                if (_lblBasePriceLabelGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = _lblBasePriceLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    // The list is serialized in HTML-attribute-safe form into data-sentencevalues,
                    // so the rendered label carries its format values.
                    _lblBasePriceLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BasePriceLabelGen", _lblBasePriceLabelGen);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow cell2 view element.
        /// </summary>
        public virtual void InitializeBasePriceRowCell2Element()
        {
            if (_trBasePriceRowTdCell2 == null)
            {
                // The "Field" CSS class marks the input cell, which holds a nested table instead
                // of the control itself.
                _trBasePriceRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBasePriceRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _trBasePriceRow,
                };
                _trBasePriceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBasePriceRowCell2PriceElement();
                // The nested table is added only after its initializer has built its row and
                // cells.
                _trBasePriceRowTdCell2.ChildElements.Add(_trBasePriceRowTdCell2TblPrice);
                AddViewElementInstance("BasePriceRowCell2", _trBasePriceRowTdCell2);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow cell2 price view element.
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceElement()
        {
            if (_trBasePriceRowTdCell2TblPrice == null)
            {
                // The inner table's parent is the field cell, which is assigned before this method
                // is called from InitializeBasePriceRowCell2Element.
                _trBasePriceRowTdCell2TblPrice = new MVCViewTable()
                {
                    Controller = this,
                    Id = "trBasePriceRow_tdCell2_tblPrice",
                    ParentElement = _trBasePriceRowTdCell2,
                };
                // The inner table holds its row through ChildElements, whereas the outer
                // base-price row holds its cells through Cells.
                _trBasePriceRowTdCell2TblPrice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBasePriceRowCell2PriceRow1Element();
                _trBasePriceRowTdCell2TblPrice.ChildElements.Add(_trBasePriceRowTdCell2TblPriceTrRow1);
                AddViewElementInstance("BasePriceRowCell2Price", _trBasePriceRowTdCell2TblPrice);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow cell2 price row1 view element.
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceRow1Element()
        {
            if (_trBasePriceRowTdCell2TblPriceTrRow1 == null)
            {
                // The inner table has a single row with two cells; the first holds the currency
                // box.
                _trBasePriceRowTdCell2TblPriceTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trBasePriceRow_tdCell2_tblPrice_trRow1",
                    ParentElement = _trBasePriceRowTdCell2TblPrice,
                };
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells = new MVCViewTableCellCollection();
                // Both cell initializers run before their Add calls. Cell 2 is built by a method
                // outside this part of the class.
                InitializeBasePriceRowCell2PriceRow1Cell1Element();
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells.Add(_trBasePriceRowTdCell2TblPriceTrRow1TdCell1);
                InitializeBasePriceRowCell2PriceRow1Cell2Element();
                _trBasePriceRowTdCell2TblPriceTrRow1.Cells.Add(_trBasePriceRowTdCell2TblPriceTrRow1TdCell2);
                AddViewElementInstance("BasePriceRowCell2PriceRow1", _trBasePriceRowTdCell2TblPriceTrRow1);
            }
        }

        /// <summary>
        /// A method for initializing the BasePriceRow cell2 price row1 cell1 view element.
        /// </summary>
        public virtual void InitializeBasePriceRowCell2PriceRow1Cell1Element()
        {
            if (_trBasePriceRowTdCell2TblPriceTrRow1TdCell1 == null)
            {
                // This cell sets no CssClass and only wraps the currency box.
                _trBasePriceRowTdCell2TblPriceTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trBasePriceRow_tdCell2_tblPrice_trRow1_tdCell1",
                    ParentElement = _trBasePriceRowTdCell2TblPriceTrRow1,
                };
                _trBasePriceRowTdCell2TblPriceTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeBasePriceElement is expected to assign _cbxBasePrice; if it leaves the
                // field null, a null entry is added to the cell's children.
                InitializeBasePriceElement();
                _trBasePriceRowTdCell2TblPriceTrRow1TdCell1.ChildElements.Add(_cbxBasePrice);
                // The registration key mirrors the Id path, so the cell can be looked up by
                // "BasePriceRowCell2PriceRow1Cell1".
                AddViewElementInstance("BasePriceRowCell2PriceRow1Cell1", _trBasePriceRowTdCell2TblPriceTrRow1TdCell1);
            }
        }
    }
}
