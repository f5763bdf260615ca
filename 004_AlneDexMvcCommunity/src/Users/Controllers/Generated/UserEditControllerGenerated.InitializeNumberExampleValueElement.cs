/*
 * Builds, on demand, part of the user edit page's element tree: a span showing the model's number
 * example, two table cells with the Validation class, and a Memberships fieldset whose table has
 * an Add button in its first row and a grid zone in its second. Each initializer creates its
 * element only while its field is still null, sets Controller to this and ParentElement to the
 * parent's field, then runs its children's initializers and adds their fields to its ChildElements
 * or Cells. A child reads its parent field when it is created, so the parent is always assigned
 * before the child initializer is called. Calling the fieldset initializer builds the whole
 * memberships subtree, ending in the grid that InitializeMembershipGridElement supplies.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Abstract controller:UserEditControllerGenerated. Class contains protected elements, which are accessible only by deriviation. When overriden. Methods Open... should be overriden accordingly.
    /// </summary>
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        
        /// <summary>
        /// Initialization method for the NumberExampleValueElement.
        /// </summary>
        public virtual void InitializeNumberExampleValueElement()
        {
            // The null guard makes repeated calls harmless: the first call builds the span and
            // later calls keep that same instance.
            if ((_spnNumberExampleValue == null))
            {
                // ParentElement takes whatever the cell field holds at this moment. If that cell
                // has not been built yet, the span keeps a null parent, because the guard stops
                // any later rebuild.
                this._spnNumberExampleValue = new MVCViewSpan(null) {
                        Controller = this, Id = "spnNumberExampleValue", ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2};
                // When NumberExample has no value, the text is set to null. Otherwise the nullable
                // number itself is assigned to the text.
                _spnNumberExampleValue.Text = ((Model.NumberExample.HasValue ? Model.NumberExample : null));
                // Format values are serialized only when the text is a StringFormatValueWrapper.
                // Any other text leaves the element without a data-sentencevalues attribute.
                if ((this._spnNumberExampleValue.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._spnNumberExampleValue.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        // Each format value becomes one entry with an empty FormatTo, and a
                        // missing value falls back to an empty string. For example, values "5" and
                        // one with no value give two entries whose formatValueTo is "5" and "".
                        sentenceValues.Add(new
                                {
                                    FormatTo = string.Empty, 
                                    formatValueTo = ((sentenceValue.HasValue ? sentenceValue.Value : string.Empty))});
                    }
                    ((MVCViewElement)(this._spnNumberExampleValue)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initialization method for the ExamplesP2GenCultureExamplesTableRow2Cell3Element.
        /// </summary>
        public virtual void InitializeExamplesP2GenCultureExamplesTableRow2Cell3Element()
        {
            // Same guard as above: this cell is created once and only gets its id, Validation
            // class and parent row.
            if ((_fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell3 == null))
            {
                this._fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell3 = new MVCViewTableCell(null) {
                        Controller = this, Id = "fdsExamplesP2Gen_tblCultureExamplesTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = this._fdsExamplesP2GenTblCultureExamplesTableTrRow2};
            }
        }
        
        /// <summary>
        /// Initialization method for the SettingsTableSettingsRow4Cell3Element.
        /// </summary>
        public virtual void InitializeSettingsTableSettingsRow4Cell3Element()
        {
            // Same once-only pattern for the settings table's Validation cell; its parent is the
            // row field as it stands when this runs.
            if ((_divSettingsTblTableSettingsTrRow4TdCell3 == null))
            {
                this._divSettingsTblTableSettingsTrRow4TdCell3 = new MVCViewTableCell(null) {
                        Controller = this, Id = "divSettings_tblTableSettings_trRow4_tdCell3", CssClass = "Validation", ParentElement = this._divSettingsTblTableSettingsTrRow4};
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetElement.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetElement()
        {
            // Entry point of the memberships subtree. One call builds the fieldset, its table,
            // both rows, both cells, the button zone, the Add button and the grid zone, in that
            // order.
            if ((_tdcell1234FdsMembershipsSectionFieldSet == null))
            {
                // The fieldset carries both a sentence code and, on the next line, a literal
                // "Memberships" legend.
                this._tdcell1234FdsMembershipsSectionFieldSet = new MVCViewFieldSet(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet", ParentElement = this._tdcell1234, SentenceCode = "Community.Users.UserEdit.tdcell1234_swMembershipsSection"};
                this._tdcell1234FdsMembershipsSectionFieldSet.Legend = ((IValueWrapper<string>)(new StringValueWrapper("Memberships")));
                // The collection must exist before the table is added to it. Each container here
                // allocates its own collection inside its guard.
                _tdcell1234FdsMembershipsSectionFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The fieldset field is already assigned above, so the table gets a non-null
                // ParentElement. If the table were built first on its own, its parent would stay
                // null.
                Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableElement();
                // Adds whatever the table field holds. If the table was built earlier, that
                // existing instance is reused rather than a new one.
                _tdcell1234FdsMembershipsSectionFieldSet.ChildElements.Add(_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable);
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetMembershipsSectionTableElement.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableElement()
        {
            if ((_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable == null))
            {
                // The table gets the Form class and is parented to the fieldset field.
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable = new MVCViewTable(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet_tblMembershipsSectionTable", CssClass = "Form", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSet};
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 0 is built and added before row 1, which fixes their order in ChildElements
                // and so in the table.
                Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Element();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable.ChildElements.Add(_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0);
                Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Element();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable.ChildElements.Add(_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Element.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Element()
        {
            // Row 0 keeps its cells in a Cells collection instead of ChildElements.
            if ((_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0 == null))
            {
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0 = new MVCViewTableRow(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet_tblMembershipsSectionTable_trRow0", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable};
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // The row is assigned before its cell is built, so the cell's ParentElement points
                // at this row.
                Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Cell1Element();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0.Cells.Add(_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Cell1Element.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow0Cell1Element()
        {
            if ((_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1 == null))
            {
                // The cell spans 3 columns, set here in the initializer.
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet_tblMembershipsSectionTable_trRow0_tdCell1", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0, ColumnSpan = ((IValueWrapper<int?>)(new IntValueWrapper(3)))};
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the button zone after this cell exists so the zone can use it as its
                // parent, then adds it as the cell's only child.
                InitializeButtonZoneElement();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1.ChildElements.Add(_divButtonZone);
                // ColumnSpan is assigned 3 again after the children are added, so the cell ends
                // with a span of 3.
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1.ColumnSpan = ((IValueWrapper<int?>)(new IntValueWrapper(3)));
            }
        }
        
        /// <summary>
        /// Initialization method for the ButtonZoneElement.
        /// </summary>
        public virtual void InitializeButtonZoneElement()
        {
            if ((_divButtonZone == null))
            {
                this._divButtonZone = new MVCViewDiv(null) {
                        Controller = this, Id = "divButtonZone", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1};
                _divButtonZone.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add button is created after the zone field is set, so the button's
                // ParentElement is this div.
                InitializeAddMSElement();
                _divButtonZone.ChildElements.Add(_btnAddMS);
            }
        }
        
        /// <summary>
        /// Initialization method for the AddMSElement.
        /// </summary>
        public virtual void InitializeAddMSElement()
        {
            if ((_btnAddMS == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three read
                // "Add".
                StringValueWrapper strvw = new StringValueWrapper("Add");
                // Unlike the other elements, the button is constructed with a sentence code rather
                // than null.
                this._btnAddMS = new MVCViewButton("Community.Users.UserEdit.btnAddMS") {
                        Controller = this, Id = "btnAddMS", ParentElement = this._divButtonZone, HelpText = strvw, Title = strvw, Text = strvw};
                // Same serialization as for the number span. It applies only when the button text
                // is a StringFormatValueWrapper.
                if ((this._btnAddMS.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValueWrapper = (this._btnAddMS.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in sentenceValueWrapper.Values)
                    {
                        sentenceValues.Add(new
                                {
                                    FormatTo = string.Empty, 
                                    formatValueTo = ((sentenceValue.HasValue ? sentenceValue.Value : string.Empty))});
                    }
                    ((MVCViewElement)(this._btnAddMS)).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click opens the Companies area's CompanySearchView Multiple action in the
                // AddMSModal dialog, with a title and iframe scroll bar. Escape does not close it,
                // but the close control does. The callback URL points back to this area's UserEdit
                // AddCompanies action for the current model key.
                _btnAddMS.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                        ModalDialogId = "AddMSModal", IframeScrollBar = true, ShowTitle = true, ModalClose = true, EscClose = false, ScrollBar = false, AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Multiple", CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "UserEdit", "AddCompanies", false)});
                // Passes the same CompanySearchView.Multiple action that the click trigger opens,
                // together with the button. If the trigger's target changes, this key has to
                // change with it.
                GetServiceActionConfiguration(new string[] {
                            "CompanySearchView.Multiple"}, this._btnAddMS);
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Element.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Element()
        {
            // Row 1 follows the same pattern as row 0, but its single cell holds the grid zone
            // instead of the button zone.
            if ((_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1 == null))
            {
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1 = new MVCViewTableRow(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet_tblMembershipsSectionTable_trRow1", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable};
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The row field is set before the cell is built, so the cell's ParentElement is
                // this row.
                Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Cell1Element();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1.Cells.Add(_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initialization method for the cell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Cell1Element.
        /// </summary>
        public virtual void Initializecell1234MembershipsSectionFieldSetMembershipsSectionTableRow1Cell1Element()
        {
            if ((_tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1 == null))
            {
                // Like row 0's cell, this one spans 3 columns, so the button zone and the grid
                // zone line up across the table's width.
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1 = new MVCViewTableCell(null) {
                        Controller = this, Id = "tdcell1234_fdsMembershipsSectionFieldSet_tblMembershipsSectionTable_trRow1_tdCell1", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1, ColumnSpan = ((IValueWrapper<int?>)(new IntValueWrapper(3)))};
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid zone is built after the cell exists so that the zone is parented to it.
                InitializeGridZoneElement();
                _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1.ChildElements.Add(_divGridZone);
                // As in row 0, the span is set to 3 again once the grid zone has been added.
                this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1.ColumnSpan = ((IValueWrapper<int?>)(new IntValueWrapper(3)));
            }
        }
        
        /// <summary>
        /// Initialization method for the GridZoneElement.
        /// </summary>
        public virtual void InitializeGridZoneElement()
        {
            // Last container in the chain; it holds only the membership grid.
            if ((_divGridZone == null))
            {
                this._divGridZone = new MVCViewDiv(null) {
                        Controller = this, Id = "divGridZone", ParentElement = this._tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1};
                _divGridZone.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid comes from InitializeMembershipGridElement. Whatever that leaves in
                // _grdMembershipGrid is added as the zone's child.
                InitializeMembershipGridElement();
                _divGridZone.ChildElements.Add(_grdMembershipGrid);
            }
        }
    }
}
