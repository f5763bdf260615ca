/*
 * Builds, on demand, part of the view-element tree for the disabilities table of a user edit page:
 * radio button groups bound to the current user's physical and intellectual disability values, the
 * labels beside them, and the rows and cells that hold them. Each Initialize method creates its
 * element only while its backing field is null and stores it there, so repeated calls change
 * nothing. A row method creates the row, then calls its three cell initializers in order and adds
 * each cell. A cell method likewise calls the initializer of the element it contains. Children
 * read their parent's field when they are created, so a parent must exist first or its children
 * get a null ParentElement.
 */
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region Controller

    /// <summary>Class <c>UserEditControllerGenerated</c>.
    /// </summary>
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Initialize rdbgPhysicalField Element.
        /// </summary>
        public virtual void InitializePhysicalFieldElement()
        {
            // Lazy guard: the group is built once, and later calls keep the existing instance and
            // its item creator.
            if (_rdbgPhysicalField == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both start as the same
                // empty text.
                var _empty = new StringValueWrapper("");

                (this)._rdbgPhysicalField = new MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgPhysicalFieldFalseText"){Controller = this, Id = "rdbgPhysicalField", Name = "rdbgPhysicalField", ValueNode = () => base.Model.CurrentUser.Value.Disabilities.Value.Physical, CssClass = "Width50", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2, HelpText = _empty, Title = _empty};
                // The creator receives the group, the bound Physical node, the "Yes" and "No"
                // display wrappers, and then the true and false resource keys, in that order.
                // Unlike ValueNode, which is a lambda read later, this argument reads the model
                // path now, at initialization time.
                _rdbgPhysicalField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgPhysicalField,base.Model.CurrentUser.Value.Disabilities.Value.Physical, new StringValueWrapper("Yes"), new StringValueWrapper("No"),"Community.Users.UserEdit.rdbgPhysicalFieldTrueText","Community.Users.UserEdit.rdbgPhysicalFieldFalseText");
                // A node identifier is attached only when CurrentUser and Disabilities both have
                // values, Physical is not null and Physical is enabled. Otherwise the node keeps
                // whatever NodeId it already had.
                if(base.Model.CurrentUser.HasValue && base.Model.CurrentUser.Value.Disabilities.HasValue && !ReferenceEquals(base.Model.CurrentUser.Value.Disabilities.Value.Physical, null) && base.Model.CurrentUser.Value.Disabilities.Value.Physical.IsEnabled)
                {
                    // The identifier wraps the model node and takes the element's Id as its Name,
                    // which links the bound value back to the radio group named
                    // "rdbgPhysicalField".
                    var _nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentUser.Value.Disabilities.Value.Physical);
                    _nodeId.Name = "rdbgPhysicalField";
                    base.Model.CurrentUser.Value.Disabilities.Value.Physical.NodeId = _nodeId;
                }
            }
        }
    
        
        /// <summary>
        /// Initialize _divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell3Element()
        {
            // Validation cells get no child collection here. They only carry the "Validation" CSS
            // class under row 2.
            if (_divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 = new MVCViewTableCell{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow2_tdCell3", CssClass = "Validation", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2};
            }
        }

        /// <summary>
        /// Initialize divDisabilities_tblTableDisabilities_trRow3 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow3Element()
        {
            // Row 3 is parented to the table field, so the table must be initialized before this
            // runs.
            if (_divDisabilitiesTblTableDisabilitiesTrRow3 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow3 = new MVCViewTableRow{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3", ParentElement = _divDisabilitiesTblTableDisabilities};
                // The collection is created before any Add call. The row field is already assigned
                // at this point, so each cell initializer below can read it as its ParentElement.
                _divDisabilitiesTblTableDisabilitiesTrRow3.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order Label, Field, Validation, and that order is the
                // order they are stored in the row.
                this.InitializeDisabilitiesTableDisabilitiesRow3Cell1Element();
                _divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell1);
                this.InitializeDisabilitiesTableDisabilitiesRow3Cell2Element();
                _divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell2);
                this.InitializeDisabilitiesTableDisabilitiesRow3Cell3Element();
                _divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell3);

            }
        }

        /// <summary>
        /// Initialize divDisabilities_tblTableDisabilities_trRow3_tdCell1 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell1Element()
        {
            if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 = new MVCViewTableCell{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell1", CssClass = "Label", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow3};
                // The child collection must exist before the label is added.
                // InitializeIntellectualElement reads this cell's field as the label's parent, and
                // the field is already set here.
                _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIntellectualElement();
                _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1.ChildElements.Add(_lblIntellectual);
            }
        }
        /// <summary>
        /// Initialize lblIntellectual Element.
        /// </summary>
        public virtual void InitializeIntellectualElement()
        {
            // Lazy guard: once the label exists, the text wrapper and the data attribute below are
            // not rebuilt.
            if (_lblIntellectual == null)
            {
                // Despite its name, this wrapper holds "Intellectual", and the same instance
                // becomes the label's HelpText, Title and Text.
                var _empty = new StringValueWrapper("Intellectual");

                (this)._lblIntellectual = new MVCViewLabel("Community.Users.UserEdit.lblIntellectual"){Controller = this, Id = "lblIntellectual", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1, HelpText = _empty, Title = _empty, Text = _empty};
        
                // The sentence-values block runs only when the label's Text wrapper is a
                // StringFormatValueWrapper. For a plain StringValueWrapper no attribute is
                // written.
                if (_lblIntellectual.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentenceValue = (_lblIntellectual.Text as StringFormatValueWrapper);
                    // Each format value becomes one entry, in the same order as Values.
                    foreach (var _item in _sentenceValue.Values)
                    {
                        // ResourceId is always empty, and Text falls back to an empty string when
                        // the value is missing. For example, values "a" and a missing value give
                        // the entries {ResourceId "", Text "a"} and {ResourceId "", Text ""}.
                        _sentenceValues.Add(new
                        {
                            ResourceId = string.Empty,
                            Text = _item.HasValue ? _item.Value : string.Empty
                        });
                    }
                    // The whole list is serialized into one HTML attribute. This overwrites any
                    // earlier "data-sentencevalues" entry on the label.
                    _lblIntellectual.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        /// <summary>
        /// Initialize _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell2Element()
        {
            if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 = new MVCViewTableCell{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell2", CssClass = "Field", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow3};
                // Same pattern as the label cell: the collection is created, then the radio group
                // is initialized with this cell as its parent and added.
                _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIntellectualFieldElement();
                _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2.ChildElements.Add(_rdbgIntellectualField);
            }
        }
        
        
        /// <summary>
        /// Initialize rdbgIntellectualField Element.
        /// </summary>
        public virtual void InitializeIntellectualFieldElement()
        {
            // Lazy guard, mirroring the physical group: it is built once, bound to the
            // Intellectual node, and placed in row 3's field cell.
            if (_rdbgIntellectualField == null)
            {
                var _empty = new StringValueWrapper("");

                (this)._rdbgIntellectualField = new MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgIntellectualFieldFalseText"){Controller = this, Id = "rdbgIntellectualField", Name = "rdbgIntellectualField", ValueNode = () => base.Model.CurrentUser.Value.Disabilities.Value.Intellectual, CssClass = "Width50", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2, HelpText = _empty, Title = _empty};
                // The creator arguments follow the same order as for the physical group. The
                // Intellectual node is read from the model eagerly here, while ValueNode reads it
                // lazily.
                _rdbgIntellectualField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIntellectualField,base.Model.CurrentUser.Value.Disabilities.Value.Intellectual, new StringValueWrapper("Yes"), new StringValueWrapper("No"),"Community.Users.UserEdit.rdbgIntellectualFieldTrueText","Community.Users.UserEdit.rdbgIntellectualFieldFalseText");
                // The NodeId is set only when the full model path has values and Intellectual is
                // enabled. When linked, its Name is "rdbgIntellectualField", matching the element
                // Id.
                if(base.Model.CurrentUser.HasValue && base.Model.CurrentUser.Value.Disabilities.HasValue && !ReferenceEquals(base.Model.CurrentUser.Value.Disabilities.Value.Intellectual, null) && base.Model.CurrentUser.Value.Disabilities.Value.Intellectual.IsEnabled)
                {
                    var _nodeId = new MVCViewElementNodeIdentifier(base.Model.CurrentUser.Value.Disabilities.Value.Intellectual);
                    _nodeId.Name = "rdbgIntellectualField";
                    base.Model.CurrentUser.Value.Disabilities.Value.Intellectual.NodeId = _nodeId;
                }
            }
        }
    
        
        /// <summary>
        /// Initialize _divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell3Element()
        {
            // Row 3's validation cell stays empty apart from its CSS class.
            if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 = new MVCViewTableCell{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell3", CssClass = "Validation", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow3};
            }
        }

        /// <summary>
        /// Initialize divDisabilities_tblTableDisabilities_trRow4 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow4Element()
        {
            // Row 4 follows the same steps as row 3 and depends on the table field already being
            // set.
            if (_divDisabilitiesTblTableDisabilitiesTrRow4 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow4 = new MVCViewTableRow{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow4", ParentElement = _divDisabilitiesTblTableDisabilities};
                // The collection must exist before the three Add calls below.
                _divDisabilitiesTblTableDisabilitiesTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeDisabilitiesTableDisabilitiesRow4Cell1Element();
                _divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell1);
                this.InitializeDisabilitiesTableDisabilitiesRow4Cell2Element();
                _divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2);
                // Row 4's validation cell is initialized and added last, keeping the Label, Field,
                // Validation order.
                this.InitializeDisabilitiesTableDisabilitiesRow4Cell3Element();
                _divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3);

            }
        }

        /// <summary>
        /// Initialize divDisabilities_tblTableDisabilities_trRow4_tdCell1 Element.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell1Element()
        {
            // Row 4's label cell holds only the "Multiple" label. No field cell initializer for
            // this row appears among these methods.
            if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 == null)
            {
                (this)._divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 = new MVCViewTableCell{Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow4_tdCell1", CssClass = "Label", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4};
                // The collection is created before the label initializer runs, so the Add call has
                // a target.
                _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultipleElement();
                _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1.ChildElements.Add(_lblMultiple);
            }
        }
        /// <summary>
        /// Initialize lblMultiple Element.
        /// </summary>
        public virtual void InitializeMultipleElement()
        {
            // Lazy guard: the label and its optional sentence-values attribute are built only
            // once.
            if (_lblMultiple == null)
            {
                // The wrapper holds "Multiple" and is shared as HelpText, Title and Text, as with
                // the intellectual label.
                var _empty = new StringValueWrapper("Multiple");

                (this)._lblMultiple = new MVCViewLabel("Community.Users.UserEdit.lblMultiple"){Controller = this, Id = "lblMultiple", ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1, HelpText = _empty, Title = _empty, Text = _empty};
        
                // The same conditional serialization as the intellectual label: it applies only
                // when Text is a StringFormatValueWrapper.
                if (_lblMultiple.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var _sentenceValue = (_lblMultiple.Text as StringFormatValueWrapper);
                    foreach (var _item in _sentenceValue.Values)
                    {
                        _sentenceValues.Add(new
                        {
                            ResourceId = string.Empty,
                            Text = _item.HasValue ? _item.Value : string.Empty
                        });
                    }
                    // Missing values serialize as empty Text, and every ResourceId is empty.
                    _lblMultiple.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }

        
    }

        #endregion


}
