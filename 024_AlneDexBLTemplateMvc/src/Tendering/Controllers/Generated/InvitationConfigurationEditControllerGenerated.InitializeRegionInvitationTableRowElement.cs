/*
 * Builds, on first call, the element tree for the edit view's geographical-area invitation row.
 * The tree is a table row with a label cell and a cell holding a nested "Form" table. That table's
 * search row holds a read-only textbox showing the country origin description, a spacer literal
 * and the image from InitializeRemoveRegionImgElement, followed by a buttons row. Each Initialize
 * method creates its element only while its backing field is null. It sets ParentElement from the
 * parent's field, runs and adds its children's initializers in display order, then registers
 * itself with AddViewElementInstance. Visibility rules are delegates over
 * Model.CurrentRequestInvitations, so they are read when the view asks, not when the element is
 * built.
 */
using System.Collections.Generic;
using System.Web;

using Newtonsoft.Json;

using AlneDex.ReferenceData.Mvc.Client.Helpers;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Core.Models;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {
        public virtual void InitializeRegionInvitationTableRowElement()
        {
            // The null check makes repeat calls do nothing, so the row, its cells and their
            // registrations are created at most once per controller instance.
            if (_trRegionInvitationTableRow == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The row shows only when SelectRegionSuppliers has a value whose inner Value is
                // true; an unset selection hides it. Because the rule is a delegate, a later
                // change to the model's choice changes visibility without rebuilding the row.
                _trRegionInvitationTableRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRegionInvitationTableRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.HasValue && Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.Value.Value),
                    ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable
                };
                // The inline style is stored through AddAttributes under the key "Style", so the
                // label cell and the taller grid cell line up at their tops.
                _trRegionInvitationTableRow.AddAttributes[new StringValueWrapper("Style")] =  new StringValueWrapper("vertical-align:top;");
                // The collection must exist before the Add calls below; cells render in the order
                // added, label first and grid second.
                _trRegionInvitationTableRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets its field before the following Add reads it. A cell
                // built earlier, before this row existed, keeps the null ParentElement it was
                // given then.
                InitializeRegionInvitationTableRowCell1Element();
                _trRegionInvitationTableRow.Cells.Add(_trRegionInvitationTableRowTdCell1);
                InitializeRegionInvitationTableRowCell2Element();
                _trRegionInvitationTableRow.Cells.Add(_trRegionInvitationTableRowTdCell2);
                // Registration happens after the children are built, so the cells and everything
                // under them are already registered when the row is.
                AddViewElementInstance("RegionInvitationTableRow", _trRegionInvitationTableRow);
            }
        }

        public virtual void InitializeRegionInvitationTableRowCell1Element()
        {
            if (_trRegionInvitationTableRowTdCell1 == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The first cell uses the "Label" class and holds only the label span.
                _trRegionInvitationTableRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRegionInvitationTableRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRegionInvitationTableRow
                };
                _trRegionInvitationTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegionInvitationTableLabelElement();
                _trRegionInvitationTableRowTdCell1.ChildElements.Add(_spnRegionInvitationTableLabel);
                AddViewElementInstance("RegionInvitationTableRowCell1", _trRegionInvitationTableRowTdCell1);
            }
        }

        public virtual void InitializeRegionInvitationTableLabelElement()
        {
            // The wrapper is created on every call, even when the span already exists, and one
            // instance serves as help text, title and visible text.
            StringValueWrapper wrapper0_HelpTextTitleText_RegionInvitationTableLabel_Span_I18n = new StringValueWrapper("Geographical Area:");
            if (_spnRegionInvitationTableLabel == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                _spnRegionInvitationTableLabel = new MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnRegionInvitationTableLabel")
                {
                    Controller = this,
                    Id = "spnRegionInvitationTableLabel",
                    ParentElement = _trRegionInvitationTableRowTdCell1,
                    HelpText = wrapper0_HelpTextTitleText_RegionInvitationTableLabel_Span_I18n,
                    Title = wrapper0_HelpTextTitleText_RegionInvitationTableLabel_Span_I18n,
                    Text = wrapper0_HelpTextTitleText_RegionInvitationTableLabel_Span_I18n
                };
                // This block runs only when Text is a StringFormatValueWrapper. It copies each
                // format value into an entry with an empty key, turning a value without HasValue
                // into an empty string. For values "A" and one unset value, it writes a list
                // shaped like [{key:"",value:"A"},{key:"",value:""}] to data-sentencevalues.
                if (_spnRegionInvitationTableLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper textWrap = _spnRegionInvitationTableLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in textWrap.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _spnRegionInvitationTableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                AddViewElementInstance("RegionInvitationTableLabel", _spnRegionInvitationTableLabel);
            }
        }

        public virtual void InitializeRegionInvitationTableRowCell2Element()
        {
            if (_trRegionInvitationTableRowTdCell2 == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The second cell has no CSS class and holds only the nested grid table.
                _trRegionInvitationTableRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRegionInvitationTableRow_tdCell2",
                    ParentElement = _trRegionInvitationTableRow
                };
                _trRegionInvitationTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRegionInvitationTableGridElement();
                _trRegionInvitationTableRowTdCell2.ChildElements.Add(_tblRegionInvitationTableGrid);
                AddViewElementInstance("RegionInvitationTableRowCell2", _trRegionInvitationTableRowTdCell2);
            }
        }

        public virtual void InitializeRegionInvitationTableGridElement()
        {
            if (_tblRegionInvitationTableGrid == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The grid is parented to the second cell, and its rows go into ChildElements
                // rather than a Cells collection.
                _tblRegionInvitationTableGrid = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblRegionInvitationTableGrid",
                    CssClass = "Form",
                    ParentElement = _trRegionInvitationTableRowTdCell2
                };
                _tblRegionInvitationTableGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The search row is added before the buttons row, so the read-only region field
                // renders above the buttons.
                InitializeRegionsSearchRowElement();
                _tblRegionInvitationTableGrid.ChildElements.Add(_trRegionsSearchRow);
                InitializeRegionInvitationTableGridRegionButtonsRowElement();
                _tblRegionInvitationTableGrid.ChildElements.Add(_tblRegionInvitationTableGridTrRegionButtonsRow);
                AddViewElementInstance("RegionInvitationTableGrid", _tblRegionInvitationTableGrid);
            }
        }

        public virtual void InitializeRegionsSearchRowElement()
        {
            if (_trRegionsSearchRow == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // This row shows only while CountryOriginCode has a value, so the textbox and
                // remove image disappear once the code is cleared.
                _trRegionsSearchRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRegionsSearchRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequestInvitations.Value.CountryOriginCode.HasValue),
                    ParentElement = _tblRegionInvitationTableGrid
                };
                _trRegionsSearchRow.Cells = new MVCViewTableCellCollection();
                InitializeRegionsSearchRowCell1Element();
                _trRegionsSearchRow.Cells.Add(_trRegionsSearchRowTdCell1);
                AddViewElementInstance("RegionsSearchRow", _trRegionsSearchRow);
            }
        }

        public virtual void InitializeRegionsSearchRowCell1Element()
        {
            if (_trRegionsSearchRowTdCell1 == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                _trRegionsSearchRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRegionsSearchRow_tdCell1",
                    ParentElement = _trRegionsSearchRow
                };
                _trRegionsSearchRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children render in order: the textbox, then the spacer, then the remove image.
                InitializeRegionSearchElement();
                _trRegionsSearchRowTdCell1.ChildElements.Add(_txtRegionSearch);
                InitializeRegionsSearchRowCell1SpacerElement();
                _trRegionsSearchRowTdCell1.ChildElements.Add(_trRegionsSearchRowTdCell1LitSpacer);
                InitializeRemoveRegionImgElement();
                _trRegionsSearchRowTdCell1.ChildElements.Add(_imgRemoveRegionImg);
                AddViewElementInstance("RegionsSearchRowCell1", _trRegionsSearchRowTdCell1);
            }
        }

        public virtual void InitializeRegionSearchElement()
        {
            StringValueWrapper wrapper0_HelpTextTitleText_RegionSearch_Textbox_I18n = new StringValueWrapper("");
            if (_txtRegionSearch == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The textbox is bound to CountryOriginCode through ValueNode but is always
                // disabled, with MaxLength 100. Its displayed Value is the location description
                // that LocationRefDataCache returns for the code, or an empty string when no code
                // is set. Unlike the visibility delegates, Value is computed once when the element
                // is created, so a later code change is not reflected until the element is
                // rebuilt.
                _txtRegionSearch = new MVCViewTextBox("BusinessLine.Tendering.InvitationConfigurationEdit.txtRegionSearch")
                {
                    Controller = this,
                    Id = "txtRegionSearch",
                    Name = "txtRegionSearch",
                    ValueNode = () => Model.CurrentRequestInvitations.Value.CountryOriginCode,
                    IsEnabled = false,
                    ParentElement = _trRegionsSearchRowTdCell1,
                    HelpText = wrapper0_HelpTextTitleText_RegionSearch_Textbox_I18n,
                    Title = wrapper0_HelpTextTitleText_RegionSearch_Textbox_I18n,
                    Value = new StringValueWrapper(Model.CurrentRequestInvitations.Value.CountryOriginCode.HasValue ? LocationRefDataCache.Instance.Get(Model.CurrentRequestInvitations.Value.CountryOriginCode.Value).Description.Value : string.Empty),
                    MaxLength = 100
                };
                // The model node is given a NodeId named "txtRegionSearch", linking it to the
                // textbox's Name. This happens only when the invitations value exists, the node is
                // not null and the node itself is enabled. A disabled node keeps whatever NodeId
                // it had before.
                if (Model.CurrentRequestInvitations.HasValue && !ReferenceEquals(Model.CurrentRequestInvitations.Value.CountryOriginCode, null) && Model.CurrentRequestInvitations.Value.CountryOriginCode.IsEnabled)
                {
                    Model.CurrentRequestInvitations.Value.CountryOriginCode.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.CountryOriginCode) { Name = "txtRegionSearch" };
                }
                AddViewElementInstance("RegionSearch", _txtRegionSearch);
            }
        }

        public virtual void InitializeRegionsSearchRowCell1SpacerElement()
        {
            if (_trRegionsSearchRowTdCell1LitSpacer == null)
            {
                InvitationConfigurationEditControllerGenerated viewController = this;
                // The literal outputs the HTML non-breaking-space entity to keep a gap between the
                // textbox and the image that follows.
                _trRegionsSearchRowTdCell1LitSpacer = new MVCViewLiteral(null)
                {
                    Controller = this,
                    Id = "trRegionsSearchRow_tdCell1_litSpacer",
                    ParentElement = _trRegionsSearchRowTdCell1,
                    Text = new StringValueWrapper("&nbsp;")
                };
                // This follows the same pattern as the label. The block runs only if Text is a
                // StringFormatValueWrapper, listing each value with an empty key in
                // data-sentencevalues.
                if (_trRegionsSearchRowTdCell1LitSpacer.Text is StringFormatValueWrapper)
                {
                    List<object> valuesList = new List<object>();
                    StringFormatValueWrapper textWrap = _trRegionsSearchRowTdCell1LitSpacer.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in textWrap.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    _trRegionsSearchRowTdCell1LitSpacer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // The spacer is registered under "RegionsSearchRowCell1Spacer" after its
                // attributes are set, so the registered instance already carries any
                // data-sentencevalues attribute.
                AddViewElementInstance("RegionsSearchRowCell1Spacer", _trRegionsSearchRowTdCell1LitSpacer);
            }
        }
    }
}
