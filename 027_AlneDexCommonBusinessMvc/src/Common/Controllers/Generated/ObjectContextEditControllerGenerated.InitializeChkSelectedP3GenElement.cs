/*
 * Builds the view elements of the object-context edit page: the cells of one grid row (a selection
 * checkbox and text spans for page id, name and description) and the button row holding the Create
 * and Update buttons. The row-cell methods build a new element on every call and give it an id
 * ending in the row index, so the ids of different rows don't collide. The button-row methods
 * create their element once, store it in a controller field and skip the work when the field is
 * already set. The row method calls the cell method, the cell calls the div, and the div calls
 * each button method, and each parent adds the child's field right after that child's initializer
 * has filled it.
 */
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.Services.Community.Contracts.Interfaces.Enums;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.List;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System;
using System.Collections.Generic;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextEditControllerGenerated : CommonBusinessControllerBase<ObjectContextEditModel>
    {
        /// <summary>
        /// Returns a checkbox for one grid row, bound to the row's selection node and parented to
        /// the given column element.
        /// </summary>
        public virtual MVCViewCheckBox InitializeChkSelectedP3GenElement(MVCViewElement colSelectedColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            // One empty wrapper serves as both help text and title.
            var asteriskValue = new StringValueWrapper("");
            var retValue = new MVCViewCheckBox("CommonBusiness.Common.ObjectContextEdit.chkChkSelectedP3Gen@")
            {
                Controller = this,
                Id = $"chkChkSelectedP3Gen_{rowIdxGridPageIds}",
                Name = $"chkChkSelectedP3Gen_{rowIdxGridPageIds}",
                ValueNode = () => item.Value.IsSelected,
                ParentElement = colSelectedColumn,
                HelpText = asteriskValue,
                Title = asteriskValue,
            };

            // Only a present, non-null and enabled selection node gets a node identifier, and the
            // other rows are left as they are.
            if (item.HasValue && item.Value.IsSelected != null && item.Value.IsSelected.IsEnabled)
            {
                var retNodeId = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                // The identifier carries the checkbox's own name, so for row 3 both are
                // "chkChkSelectedP3Gen_3".
                retNodeId.Name = $"chkChkSelectedP3Gen_{rowIdxGridPageIds}";
                item.Value.IsSelected.NodeId = retNodeId;
            }

            return retValue;
        }

        /// <summary>
        /// Returns a span showing the row's page id, with an id such as
        /// "tdColPageIdP2Gen_spnPageIdSpan_0" for the first row.
        /// </summary>
        public virtual MVCViewSpan InitializeColPageIdP2GenPageIdSpanElement(MVCViewElement colPageIdColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            var retValue = new MVCViewSpan() { Controller = this, Id = $"tdColPageIdP2Gen_spnPageIdSpan_{rowIdxGridPageIds}", ParentElement = colPageIdColumn };

            // The text stays null when the row has no value or the page id is empty, so the span
            // shows nothing.
            retValue.Text = (item.HasValue && item.Value.PageId.HasValue) ? item.Value.PageId : null;
            // Only a format wrapper gets the "data-sentencevalues" attribute, and every other text
            // is set with no attribute.
            if (retValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var tempText = retValue.Text as StringFormatValueWrapper;

                foreach (var value in tempText.Values)
                {
                    // Each format value becomes a pair with an empty name, and a value that is
                    // absent becomes an empty string: values "a" and an absent one give
                    // [{Name:"",Value:"a"},{Name:"",Value:""}].
                    sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return retValue;
        }

        /// <summary>
        /// Same pattern as the page id span, applied to the row's name.
        /// </summary>
        public virtual MVCViewSpan InitializeColName1P2GenNameSpanElement(MVCViewElement colNameColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            var retValue = new MVCViewSpan() { Controller = this, Id = $"tdColName1P2Gen_spnNameSpan_{rowIdxGridPageIds}", ParentElement = colNameColumn };

            retValue.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            if (retValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var tempText = retValue.Text as StringFormatValueWrapper;

                foreach (var value in tempText.Values)
                {
                    sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return retValue;
        }

        /// <summary>
        /// Same pattern again, for the row's description.
        /// </summary>
        public virtual MVCViewSpan InitializeColDescriptionP2GenDescriptionSpanElement(MVCViewElement colDescriptionColumn, PageIdentificationModelValueNode item, int rowIdxGridPageIds)
        {
            var retValue = new MVCViewSpan() { Controller = this, Id = $"tdColDescriptionP2Gen_spnDescriptionSpan_{rowIdxGridPageIds}", ParentElement = colDescriptionColumn };

            retValue.Text = (item.HasValue && item.Value.Description.HasValue) ? item.Value.Description : null;
            if (retValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var tempText = retValue.Text as StringFormatValueWrapper;

                foreach (var value in tempText.Values)
                {
                    sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return retValue;
        }

        /// <summary>
        /// Builds the button row once and attaches it to the main table field, which must already
        /// be set for the parent link to hold.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonRowElement()
        {
            if ((_frmMainFormTblMainTableTrButtonRow == null))
            {
                // The row is stored in its field before its cell is built, because the cell takes
                // this field as its parent.
                this._frmMainFormTblMainTableTrButtonRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonRow", ParentElement = this._frmMainFormTblMainTable };
                this._frmMainFormTblMainTableTrButtonRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableButtonRowCell2Element();
                // Adds the cell field that the call above filled, and if that cell had been built
                // earlier the same instance is added again.
                this._frmMainFormTblMainTableTrButtonRow.Cells.Add(_frmMainFormTblMainTableTrButtonRowTdCell2);
            }
        }

        public virtual void InitializeMainFormMainTableButtonRowCell2Element()
        {
            if ((_frmMainFormTblMainTableTrButtonRowTdCell2 == null))
            {
                // The cell's parent is the button row field, so it is correct only when called
                // after that row exists, as the row method does.
                this._frmMainFormTblMainTableTrButtonRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2", ParentElement = this._frmMainFormTblMainTableTrButtonRow };
                this._frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableButtonRowCell2Div1Element();
                this._frmMainFormTblMainTableTrButtonRowTdCell2.ChildElements.Add(this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1);
            }
        }

        public virtual void InitializeMainFormMainTableButtonRowCell2Div1Element()
        {
            if ((_frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 == null))
            {
                // The div groups the buttons under the "FenlalioButtonLine" CSS class.
                this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv() { Controller = this, Id = "frmMainForm_tblMainTable_trButtonRow_tdCell2_divDiv1", CssClass = "FenlalioButtonLine", ParentElement = this._frmMainFormTblMainTableTrButtonRowTdCell2 };
                this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The order of these calls sets the order of the buttons: Create, then Update,
                // then Cancel.
                this.InitializeCreateGenElement();
                this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(this._btnCreateGen);
                this.InitializeUpdateGenElement();
                this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(this._btnUpdateGen);
                this.InitializeCancel1GenElement();
                this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(this._btnCancel1Gen);
            }
        }

        public virtual void InitializeCreateGenElement()
        {
            if ((_btnCreateGen == null))
            {
                // The literal "Create" serves as help text, title and caption alike.
                var asteriskValue = new StringValueWrapper("Create");
                this._btnCreateGen = new MVCViewButton("CommonBusiness.Common.ObjectContextEdit.btnCreateGen")
                {
                    Controller = this,
                    Id = "btnCreateGen",
                    CssClass = "btn btn-sm btn-main",
                    IsVisible = new DelegateValueWrapper<bool?>(() => !base.Model.EditMode.Value.Value),
                    ParentElement = this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1,
                    HelpText = asteriskValue,
                    Title = asteriskValue,
                    Text = asteriskValue,
                };
                // Only a format wrapper caption gets its values written into
                // "data-sentencevalues", in the same way as the grid spans.
                if (_btnCreateGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var tempText = _btnCreateGen.Text as StringFormatValueWrapper;

                    foreach (var value in tempText.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnCreateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click posts the form through Ajax to the CreateContext action of this
                // controller's area, and the form is blocked while the request runs.
                this._btnCreateGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "CreateContext",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Applies the service action configuration found under the key
                // "ObjectContextEdit.CreateContext" to the button.
                this.GetServiceActionConfiguration(new string[] { "ObjectContextEdit.CreateContext" }, this._btnCreateGen);
            }
        }

        /// <summary>
        /// Mirror of the Create button, wired to UpdateContext instead.
        /// </summary>
        public virtual void InitializeUpdateGenElement()
        {
            if ((_btnUpdateGen == null))
            {
                var asteriskValue = new StringValueWrapper("Update");
                this._btnUpdateGen = new MVCViewButton("CommonBusiness.Common.ObjectContextEdit.btnUpdateGen")
                {
                    Controller = this,
                    Id = "btnUpdateGen",
                    CssClass = "btn btn-sm btn-main",
                    IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.EditMode.Value.Value),
                    ParentElement = this._frmMainFormTblMainTableTrButtonRowTdCell2DivDiv1,
                    HelpText = asteriskValue,
                    Title = asteriskValue,
                    Text = asteriskValue,
                };
                if (_btnUpdateGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var tempText = _btnUpdateGen.Text as StringFormatValueWrapper;

                    foreach (var value in tempText.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }
                    _btnUpdateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Posts to the UpdateContext action with the same Ajax and form-blocking settings
                // as Create.
                this._btnUpdateGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "UpdateContext",
                    UseAjax = true,
                    BlockForm = true,
                });
                // The configuration key matches the action name, following the Create button's
                // pattern.
                this.GetServiceActionConfiguration(new string[] { "ObjectContextEdit.UpdateContext" }, this._btnUpdateGen);
            }
        }
    }
}
