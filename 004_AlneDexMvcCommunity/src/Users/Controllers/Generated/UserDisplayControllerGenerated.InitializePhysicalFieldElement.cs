/*
 * Builds parts of a user display page's view tree for a disabilities table: the physical radio
 * group in row 2, all of row 3 (intellectual) and all of row 4 (multiple). Each Initialize method
 * creates its element only while its backing field is null and links it to its parent through
 * ParentElement. Row and cell methods create their child collection, call the child initializers
 * and add the fields those calls fill. Because ParentElement is read from the parent's field when
 * a child is created, a parent must be assigned before its children are initialized, or the
 * child's ParentElement is left null.
 */
using System.Web;
using System.Collections.Generic;
using System.Security.Authentication;
using System.Security.Principal;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
{
    #region ASSEMBLER UPDATE CONTROLLER 2
    public virtual void InitializePhysicalFieldElement()
    {
        // The null check makes later calls no-ops, so the radio group is built once per controller
        // instance and keeps its first configuration.
        if (_rdbgPhysicalField == null)
        {
            // One empty wrapper is shared by HelpText and Title, so the group shows no help or
            // title text.
            StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
            // ValueNode is a lambda, so the physical node is looked up each time the lambda is
            // invoked, not when the group is created; the constructor argument is the false-text
            // resource key.
            _rdbgPhysicalField = new MVCViewRadioButtonGroup("Community.Users.UserDisplay.rdbgPhysicalFieldFalseText") { Controller = this, Id = "rdbgPhysicalField", Name = "rdbgPhysicalField", ValueNode = () => this.Model.UserToDisplay.Value.Disabilities.Value.Physical, CssClass = "Width50", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow2TdCell2, HelpText = emptyValueWrapper, Title = emptyValueWrapper };
            // Unlike ValueNode, this argument reads the physical node now, before the HasValue
            // checks below. The item creator gets the "Yes" and "No" default texts plus the true
            // and false resource keys for the two boolean options.
            _rdbgPhysicalField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgPhysicalField, Model.UserToDisplay.Value.Disabilities.Value.Physical, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.UserDisplay.rdbgPhysicalFieldTrueText", "Community.Users.UserDisplay.rdbgPhysicalFieldFalseText");
            // The node identifier is attached only when the user and disabilities values exist,
            // the physical node is not null and it is enabled; otherwise the node's NodeId is left
            // as it was.
            if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.Disabilities.HasValue && this.Model.UserToDisplay.Value.Disabilities.Value.Physical != null && this.Model.UserToDisplay.Value.Disabilities.Value.Physical.IsEnabled)
            {
                // The identifier wraps the model node itself and takes the element's Id as its
                // Name, so the model node and the radio group share the name "rdbgPhysicalField".
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Disabilities.Value.Physical);
                nodeId.Name = "rdbgPhysicalField";
                this.Model.UserToDisplay.Value.Disabilities.Value.Physical.NodeId = nodeId;
            }
        }
    }
    #endregion
    public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell3Element()
    {
        // Third cell of row 2, styled "Validation"; it is created empty, with no child elements.
        if (_divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 == null) _divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 = new MVCViewTableCell() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow2_tdCell3", CssClass = "Validation", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow2 };
    }
    public virtual void InitializeDisabilitiesTableDisabilitiesRow3Element()
    {
        // Builds row 3 and its three cells in one pass; a second call does nothing because the row
        // field is already set.
        if (_divDisabilitiesTblTableDisabilitiesTrRow3 == null)
        {
            // The row is stored in its field before any cell is built, because each cell copies
            // this field into its ParentElement.
            _divDisabilitiesTblTableDisabilitiesTrRow3 = new MVCViewTableRow() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3", ParentElement = this._divDisabilitiesTblTableDisabilities };
            // Cells are added in the order label cell, field cell, validation cell; each
            // initializer call must come before its Add, since Add reads the field that call
            // fills.
            this._divDisabilitiesTblTableDisabilitiesTrRow3.Cells = new MVCViewTableCellCollection();
            InitializeDisabilitiesTableDisabilitiesRow3Cell1Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell1);
            InitializeDisabilitiesTableDisabilitiesRow3Cell2Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell2);
            InitializeDisabilitiesTableDisabilitiesRow3Cell3Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow3.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow3TdCell3);
        }
    }
    public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell1Element()
    {
        if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 == null)
        {
            // The "Label" cell of row 3 is stored before its label is created, so the label's
            // ParentElement points to this cell.
            _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 = new MVCViewTableCell() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell1", CssClass = "Label", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow3 };
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeIntellectualElement();
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell1.ChildElements.Add(_lblIntellectual);
        }
    }
    public virtual void InitializeIntellectualElement()
    {
        if (_lblIntellectual == null)
        {
            // This one wrapper supplies the label's Text, HelpText and Title, so all three read
            // "Intellectual"; the constructor argument is the label's resource key.
            StringValueWrapper intellectualHelpTextValueWrapper = new StringValueWrapper(@"Intellectual");
            _lblIntellectual = new MVCViewLabel("Community.Users.UserDisplay.lblIntellectual") { Controller = this, Id = "lblIntellectual", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell1, HelpText = intellectualHelpTextValueWrapper, Title = intellectualHelpTextValueWrapper, Text = intellectualHelpTextValueWrapper };
            // The sentence-values attribute is written only when the label text is a
            // StringFormatValueWrapper; for any other wrapper type the label keeps no such
            // attribute.
            if (_lblIntellectual.Text != null && _lblIntellectual.Text is StringFormatValueWrapper)
            {
                List<object> data = new List<object>();
                StringFormatValueWrapper formatValues = _lblIntellectual.Text as StringFormatValueWrapper;

                // One entry is produced per format value, in order, each with an empty
                // ResourceKey.
                foreach (IValueWrapper<string> value in formatValues.Values)
                {
                    // A wrapper without a value becomes an empty string; for example, values "3"
                    // and an unset value give entries with Value "3" and Value "".
                    data.Add(new
                    {
                        ResourceKey = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty,
                    });
                }

                // The list is serialized by JsonHelper into the data-sentencevalues HTML
                // attribute, replacing any earlier value under that key.
                _lblIntellectual.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }
    }
    public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell2Element()
    {
        if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 == null)
        {
            // The "Field" cell of row 3 is assigned before its radio group is built, so the
            // group's ParentElement points to this cell.
            _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 = new MVCViewTableCell() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell2", CssClass = "Field", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow3 };
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeIntellectualFieldElement();
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell2.ChildElements.Add(_rdbgIntellectualField);
        }
    }
    #region ASSEMBLER UPDATE CONTROLLER 5
    /// <summary>
    /// Same steps as the physical radio group, bound to the intellectual node of the user's
    /// disabilities.
    /// </summary>
    public virtual void InitializeIntellectualFieldElement()
    {
        if (_rdbgIntellectualField == null)
        {
            StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
            // The lambda defers the lookup of the intellectual node until ValueNode is invoked;
            // Width50 is the CSS class on the group.
            _rdbgIntellectualField = new MVCViewRadioButtonGroup("Community.Users.UserDisplay.rdbgIntellectualFieldFalseText") { Controller = this, Id = "rdbgIntellectualField", Name = "rdbgIntellectualField", ValueNode = () => this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual, CssClass = "Width50", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell2, HelpText = emptyValueWrapper, Title = emptyValueWrapper };
            // This argument reads the intellectual node immediately, ahead of the HasValue checks
            // that follow.
            _rdbgIntellectualField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgIntellectualField, Model.UserToDisplay.Value.Disabilities.Value.Intellectual, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Users.UserDisplay.rdbgIntellectualFieldTrueText", "Community.Users.UserDisplay.rdbgIntellectualFieldFalseText");
            // A NodeId is set only when every link in the chain has a value and the intellectual
            // node is enabled.
            if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.Disabilities.HasValue && this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual != null && this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual.IsEnabled)
            {
                // The identifier is named "rdbgIntellectualField", matching the group's Id and
                // Name.
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual);
                nodeId.Name = "rdbgIntellectualField";
                this.Model.UserToDisplay.Value.Disabilities.Value.Intellectual.NodeId = nodeId;
            }
        }
    }
    #endregion
    public virtual void InitializeDisabilitiesTableDisabilitiesRow3Cell3Element()
    {
        // Third cell of row 3, styled "Validation"; like the row 2 version it gets no children.
        if (_divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 == null) _divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 = new MVCViewTableCell() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow3_tdCell3", CssClass = "Validation", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow3 };
    }
    /// <summary>
    /// Builds row 4 and its three cells with the same ordering rules as row 3: row field first,
    /// then each cell initializer followed by its Add.
    /// </summary>
    public virtual void InitializeDisabilitiesTableDisabilitiesRow4Element()
    {
        if (_divDisabilitiesTblTableDisabilitiesTrRow4 == null)
        {
            // Row 4 is parented to the disabilities table field, so that table must already be
            // assigned for the link to be set.
            _divDisabilitiesTblTableDisabilitiesTrRow4 = new MVCViewTableRow() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow4", ParentElement = this._divDisabilitiesTblTableDisabilities };
            this._divDisabilitiesTblTableDisabilitiesTrRow4.Cells = new MVCViewTableCellCollection();
            InitializeDisabilitiesTableDisabilitiesRow4Cell1Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell1);
            InitializeDisabilitiesTableDisabilitiesRow4Cell2Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell2);
            InitializeDisabilitiesTableDisabilitiesRow4Cell3Element();
            this._divDisabilitiesTblTableDisabilitiesTrRow4.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow4TdCell3);
        }
    }
    public virtual void InitializeDisabilitiesTableDisabilitiesRow4Cell1Element()
    {
        if (_divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 == null)
        {
            // The "Label" cell of row 4 is stored before the "Multiple" label is created so the
            // label can reference it as its parent.
            _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 = new MVCViewTableCell() { Controller = this, Id = "divDisabilities_tblTableDisabilities_trRow4_tdCell1", CssClass = "Label", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow4 };
            this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMultipleElement();
            this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell1.ChildElements.Add(_lblMultiple);
        }
    }
    public virtual void InitializeMultipleElement()
    {
        if (_lblMultiple == null)
        {
            // This one wrapper supplies the label's Text, HelpText and Title, so all three read
            // "Multiple".
            StringValueWrapper multipleHelpTextValueWrapper = new StringValueWrapper(@"Multiple");
            _lblMultiple = new MVCViewLabel("Community.Users.UserDisplay.lblMultiple") { Controller = this, Id = "lblMultiple", ParentElement = this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell1, HelpText = multipleHelpTextValueWrapper, Title = multipleHelpTextValueWrapper, Text = multipleHelpTextValueWrapper };
            // The same format-value step as the intellectual label: the attribute is added only
            // for a StringFormatValueWrapper text.
            if (_lblMultiple.Text != null && _lblMultiple.Text is StringFormatValueWrapper)
            {
                List<object> data = new List<object>();
                StringFormatValueWrapper formatValues = _lblMultiple.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> value in formatValues.Values)
                {
                    // Each format value becomes an entry with an empty ResourceKey and its value,
                    // or an empty string when the value is unset.
                    data.Add(new
                    {
                        ResourceKey = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty,
                    });
                }

                // The entries, in format-value order, are stored as JSON in the label's
                // data-sentencevalues attribute.
                _lblMultiple.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
            }
        }
    }
}
}
