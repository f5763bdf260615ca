/*
 * Builds part of the page-redirection detail view tree for the general information section: a cell
 * in row 5 holding a spacer div, and row 6 with a label cell, a disabled radio button group cell
 * bound to the current redirection's scope, and an empty validation cell. Each Initialize method
 * creates its element only while the backing field is still null, links it to its parent field,
 * then runs its children's initializers and adds them in order, so calling it again reuses the
 * existing elements. The radio group builds one button per entry of the model's scope type list
 * and checks the entry equal to the current scope. InitializeElements runs the base setup, then
 * InitializeMainFormElement, then OnAfterInitializeElements, and the three perspective helpers
 * return null for every key.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels.BusinessEntities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Search;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides support for generated elements initialization for PageRedirectionDetailController controller.
    /// </summary>
    public abstract partial class PageRedirectionDetailControllerGenerated : CommunityControllerBase<PageRedirectionDetailModel>
    {
        /// <summary>
        /// Method for initialization of the MVCViewTableCell element with CREATOR-DISPLAY-NAME name and UUID@4/@7f92f5cf-c987-43ff-b14b-8d109a52e867.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow5Cell1Element()
        {
            // The null check makes this initializer safe to call more than once: after the first
            // call the cell, its div child and its column span are kept, and later calls do
            // nothing.
            if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1 == null)
            {
                // ParentElement reads the row 5 field as it stands at this moment, so the row must
                // already be created for the parent link to be set. The cell spans three columns,
                // which is the width of the label, field and validation cells used in row 6.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1 = new MVCViewTableCell() { Controller = this, Id="frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow5_tdCell1", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5, ColumnSpan= new IntValueWrapper(3) };
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is initialized before the Add on the next line because Add takes
                // whatever the field holds. Without this call, the Add would receive the field's
                // current value. The div also reads this cell's field as its parent, and that
                // field was assigned just above.
                InitializeDivRedirectionScopeMarginTopElement();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1.ChildElements.Add(_divDivRedirectionScopeMarginTop);
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewDiv element with CREATOR-DISPLAY-NAME name and UUID@4/@a0b8de05-1b6a-4701-a587-43fd466b1858.
        /// </summary>
        public virtual void InitializeDivRedirectionScopeMarginTopElement()
        {
            if (_divDivRedirectionScopeMarginTop == null)
            {
                // Created only once. When this runs from the row 5 cell initializer, the cell
                // field is already set, so the div gets that cell as its parent. If it runs first
                // on its own, it gets whatever the cell field holds at that moment.
                _divDivRedirectionScopeMarginTop = new MVCViewDiv() { Controller = this, Id="divDivRedirectionScopeMarginTop", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow5TdCell1 };
                // The div carries no content; it adds an inline style attribute whose top margin
                // uses !important, so stylesheet rules without !important cannot override it.
                _divDivRedirectionScopeMarginTop.AddAttributes[ new StringValueWrapper("style") ] = new StringValueWrapper("margin-top: 8px!important;");
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewTableRow element with CREATOR-DISPLAY-NAME name and UUID@4/@c0dc1b1a-870b-42b7-830b-7360f2a03cb9.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Element()
        {
            // Row 6 is built once and then reused. Its ParentElement is read from the section
            // table field at creation time, so that table should be initialized first.
            if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 == null)
            {
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 = new MVCViewTableRow() { Controller = this, Id="frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow6", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTable };
                // A fresh cell collection is made before any Add. The three cells are then
                // initialized and added in order label, field, validation, and that order is the
                // order they appear in the row.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell1Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1);
                InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell2Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2);
                // The third cell is initialized and added last, after the label and radio group
                // cells.
                InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell3Element();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6.Cells.Add(_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewTableCell element with CREATOR-DISPLAY-NAME name and UUID@4/@2629ff3d-3863-4aa2-9ae0-067cc4ffe1f5.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell1Element()
        {
            if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1 == null)
            {
                // The Label class marks this as the caption column; its only child is the label
                // created next.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1 = new MVCViewTableCell() { Controller = this, Id="frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow6_tdCell1", CssClass="Label", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 };
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label must exist before it is added here. Because cell 1 is built before
                // cell 2, the label also exists by the time the radio group links to it as its
                // AssociatedLabel.
                InitializeRedirectionScopeLabelElement();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1.ChildElements.Add(_lblRedirectionScopeLabel);
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewLabel element with CREATOR-DISPLAY-NAME name and UUID@4/@205181f1-0951-4415-b1b1-571d94b93625.
        /// </summary>
        public virtual void InitializeRedirectionScopeLabelElement()
        {
            if (_lblRedirectionScopeLabel == null)
            {
                // AddIfNew registers the page's screen code unless it is already listed, so the
                // many elements sharing this code do not add duplicates.
                IncludedScreenCodes.AddIfNew( @"Community.Tendering.PageRedirectionDetail");

                // The sentence code passed to the constructor ends in the radio group's id, and
                // AssociatedElementId is set to that same id, rdbgRedirectionScope, which ties
                // this label to the group built in cell 2.
                _lblRedirectionScopeLabel = new MVCViewLabel(@"Community.Tendering.PageRedirectionDetail.rdbgRedirectionScope") { Controller = this, Id="lblRedirectionScopeLabel", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell1, AssociatedElementId="rdbgRedirectionScope" };
                // The default text is a plain string wrapper holding the English caption.
                _lblRedirectionScopeLabel.Text = new StringValueWrapper("Redirection scope");
                // The block below runs only when the text is a format wrapper with placeholder
                // values. When it is, each value is written out for the client-side sentence
                // handling.
                if (_lblRedirectionScopeLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValueData = new List<object>();
                    var stringFormatItem = _lblRedirectionScopeLabel.Text as StringFormatValueWrapper;

                    // The foreach has no braces, so its body is only the single Add statement.
                    // Each value becomes an entry with an empty placeholder, and its value or an
                    // empty string when it has none. For example, two values, "A" and one without
                    // a value, give two entries with TextValue "A" and "".
                    foreach (var wrapper in stringFormatItem.Values)
                    sentenceValueData.Add(new
                    {
                        TextPlaceholder = string.Empty,
                        TextValue = wrapper.HasValue ?
                            wrapper.Value
                            : string.Empty,
                    });
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // in data-sentencevalues. This replaces any earlier value under that key.
                    _lblRedirectionScopeLabel.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(sentenceValueData);
                }
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewTableCell element with CREATOR-DISPLAY-NAME name and UUID@4/@7e6a1da7-802f-4e61-9d9d-9ffa1f81660f.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell2Element()
        {
            if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2 == null)
            {
                // The Field class marks the input column; its only child is the radio group.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2 = new MVCViewTableCell() { Controller = this, Id="frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow6_tdCell2", CssClass="Field", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 };
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRedirectionScopeElement();
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2.ChildElements.Add(_rdbgRedirectionScope);
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewRadioButtonGroup element with CREATOR-DISPLAY-NAME name and UUID@4/@e5986921-52d9-4b16-befb-79778e5d92c2.
        /// </summary>
        public virtual void InitializeRedirectionScopeElement()
        {
            if (_rdbgRedirectionScope == null)
            {
                // One empty wrapper instance is shared as both HelpText and Title, so the group
                // shows neither a hint nor a tooltip.
                var hintValue = new StringValueWrapper("");

                // ValueNode is a lambda, so the model's current scope is read each time the group
                // evaluates it, not captured now. The group is created with IsEnabled false and
                // lays its buttons out vertically. Its Name and Id match the label's
                // AssociatedElementId and the node identifier name set below.
                _rdbgRedirectionScope = new MVCViewRadioButtonGroup(@"Community.Tendering.PageRedirectionDetail.rdbgRedirectionScope"){ Controller = this, Id="rdbgRedirectionScope", Name="rdbgRedirectionScope", ValueNode = () => Model.CurrentRedirection.Value.RedirectionScope, IsEnabled = false, ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell2, HelpText=hintValue, Title=hintValue, DisplayVertical=true};
                // This takes the label field as it is now. It is set when the label cell was built
                // before this cell, and it is null if this method is called before the label
                // initializer.
                _rdbgRedirectionScope.AssociatedLabel = _lblRedirectionScopeLabel;
                // The creator turns each entry of Model.RedirectionScopeTypeEnumList into one
                // button through the lambda, so the buttons follow the list's order and contents.
                _rdbgRedirectionScope.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<RedirectionScopeTypeValueNode, Nullable<RedirectionScopeTypeDataContract>>(Model.RedirectionScopeTypeEnumList, itemRedirectionScope=> 
                {
                    // Each button gets its sentence code from the type's screen code plus the enum
                    // member name. Its text is the member name and its posted value is the
                    // member's integer value. For example, a member named X with value 2 gives
                    // code ending ".X", text "X" and value "2". It is checked only when the
                    // current scope has a value equal to that member.
                    return new MVCViewRadioButton(@"Community.Tendering.RedirectionScopeType."+itemRedirectionScope.Value){Text=new StringValueWrapper(itemRedirectionScope.Value.ToString()), Value=new StringValueWrapper(((int)itemRedirectionScope.Value).ToString()), Checked=Model.CurrentRedirection.Value.RedirectionScope.HasValue && Model.CurrentRedirection.Value.RedirectionScope.Value.Equals(itemRedirectionScope.Value)};
                });
                // Registers the screen code that holds the per-member button sentences used above,
                // again without duplicates.
                IncludedScreenCodes.AddIfNew( @"Community.Tendering.RedirectionScopeType");
                // The node identifier is attached only when a current redirection exists, its
                // scope node is not null, and that node is enabled; otherwise NodeId is left
                // untouched.
                if (Model.CurrentRedirection.HasValue && (Model.CurrentRedirection.Value.RedirectionScope != null) && Model.CurrentRedirection.Value.RedirectionScope.IsEnabled)
                {
                    // The identifier ties the scope node back to this element by name, label text
                    // and sentence code, matching the Name and sentence code given to the group.
                    var rdbgRedirectionScopeId = new MVCViewElementNodeIdentifier(Model.CurrentRedirection.Value.RedirectionScope) { Name = "rdbgRedirectionScope", Label = new StringValueWrapper("Redirection scope"), SentenceCode = new StringValueWrapper(@"Community.Tendering.PageRedirectionDetail.rdbgRedirectionScope") };
                    Model.CurrentRedirection.Value.RedirectionScope.NodeId = rdbgRedirectionScopeId;
                }
            }
        }

        /// <summary>
        /// Method for initialization of the MVCViewTableCell element with CREATOR-DISPLAY-NAME name and UUID@4/@cc766616-576a-45f4-98c2-cb71b5a7f3ff.
        /// </summary>
        public virtual void InitializeMainFormTableTableContentRowTableContentCellNotificationGeneralInformationSectionFieldSetNotificationGeneralInformationSectionTableRow6Cell3Element()
        {
            if (_frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell3 == null)
            {
                // The Validation class marks the third column. Unlike the other cells, no
                // ChildElements collection is created for it here.
                _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6TdCell3 = new MVCViewTableCell() { Controller = this, Id="frmMainForm_tblTable_trTableContentRow_tdTableContentCell_fdsNotificationGeneralInformationSectionFieldSet_tblNotificationGeneralInformationSectionTable_trRow6_tdCell3", CssClass="Validation", ParentElement= _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsNotificationGeneralInformationSectionFieldSetTblNotificationGeneralInformationSectionTableTrRow6 };
            }
        }

        /// <summary>
        /// Initializes all generated elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, then the main form tree, and
            // OnAfterInitializeElements runs last, so that hook sees the elements already built.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Gets perspective related text element's text value.
        /// </summary>
        /// <param name="key">Current sentence code.</param>
        /// <param name="element">Current element reference.</param>
        /// <returns>Text for the current element.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null for every key and element. It reads Model.CurrentPerspective, but no
            // branch uses it, so callers get no perspective-specific text from this
            // implementation.
            IValueWrapper<string> result = null;
            PageRedirectionDetailPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return result;
        }

        /// <summary>
        /// Gets perspective related text element's help text value.
        /// </summary>
        /// <param name="key">Sentence code.</param>
        /// <returns>Returns the help text.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Like the value helper, this always returns null, so no perspective-specific help
            // text is supplied for any key.
            IValueWrapper<string> result = null;
            PageRedirectionDetailPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return result;
        }

        /// <summary>
        /// Gets perspective related text element's tooltip value.
        /// </summary>
        /// <param name="key">Sentence code.</param>
        /// <returns>Returns the tool tip.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Always returns null as well, so no perspective-specific tooltip is supplied for any
            // key.
            IValueWrapper<string> result = null;
            PageRedirectionDetailPerspectiveEnum currentPerspective = Model.CurrentPerspective;
            return result;
        }
    }
}
