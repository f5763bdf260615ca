/*
 * Builds part of a user-edit form's view-element tree: the deafblindness label and yes/no radio
 * group in the second disabilities table's sixth row, and all of the seventh row with its visual
 * question. Each row holds three cells: a "Label" cell, a "Field" cell and a "Validation" cell.
 * Every Initialize method creates its element only while the backing field is null, links it to
 * this controller and its parent, and runs the child initializers before adding the children to
 * its collection. Running a row initializer builds its whole subtree top-down. The radio groups
 * read the Model.CurrentUser disability nodes, so the model must be loaded before they run.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common.DataTypes;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Comparers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    
    
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Creates the row-6 label once; a second call returns at once because the field is already
        /// set, so the label keeps the parent and text from the first call.
        /// </summary>
        public virtual void InitializeDeafblindnessElement()
        {
            if ((_lblDeafblindness == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deafblindness");
                _lblDeafblindness = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.lblDeafblindness");
                _lblDeafblindness.Controller = this;
                _lblDeafblindness.Id = "lblDeafblindness";
                // The parent is read from the cell field at this moment, so if this method runs
                // before the row-6 first cell exists, ParentElement stays null and is not set
                // again later.
                _lblDeafblindness.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6TdCell1;
                // HelpText, Title and Text share one wrapper instance, so all three show the same
                // "Deafblindness" string.
                _lblDeafblindness.HelpText = labelValue;
                _lblDeafblindness.Title = labelValue;
                _lblDeafblindness.Text = labelValue;
                // setup for rich text
                if ((_lblDeafblindness.Text is StringFormatValueWrapper))
                {
                    // Builds one entry per format value, with an empty key and the value's text,
                    // or an empty string when it has none; for values "a" and an empty wrapper the
                    // list is ("", "a"), ("", "").
                    List<object> richValues = new List<object>();
                    StringFormatValueWrapper strFwrapper = ((StringFormatValueWrapper)(_lblDeafblindness.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in strFwrapper.Values)
                    {
                        richValues.Add(new KeyValuePair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    // The list is stored as JSON in the data-sentencevalues HTML attribute,
                    // replacing any earlier value under that key.
                    _lblDeafblindness.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richValues);
                }
                // end setup
            }
        }
        
        /// <summary>
        /// Builds the row-6 "Field" cell and puts the deafblindness radio group in it as its only
        /// child.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell2Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.Id = "divDisabilities_tblTableDisabilities_trRow6_tdCell2";
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.CssClass = "Field";
                // Like the other cells, it points at the row field as it stands now; the cell is
                // not added to that row's Cells here.
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6;
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the radio group created inside
                // sees a non-null parent cell.
                InitializeDeafblindnessFieldElement();
                // Adds whatever the field holds, so if the radio group already existed it is
                // re-added without rebuilding and keeps its old ParentElement.
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2.ChildElements.Add(_rdbgDeafblindnessField);
            }
        }
        
        /// <summary>
        /// Creates the yes/no radio group bound to the user's Deafblindness disability node and,
        /// when that node is present and enabled, records this group's name on the node.
        /// </summary>
        public virtual void InitializeDeafblindnessFieldElement()
        {
            if ((_rdbgDeafblindnessField == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _rdbgDeafblindnessField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgDeafblindnessFieldFalseText");
                _rdbgDeafblindnessField.Controller = this;
                _rdbgDeafblindnessField.Id = "rdbgDeafblindnessField";
                _rdbgDeafblindnessField.Name = "rdbgDeafblindnessField";
                // The lambda defers the read, so the node is looked up each time the group asks
                // for its value rather than only now.
                _rdbgDeafblindnessField.ValueNode = () => Model.CurrentUser.Value.Disabilities.Value.Deafblindness;
                _rdbgDeafblindnessField.CssClass = "Width50";
                _rdbgDeafblindnessField.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2;
                // Help text and title share one wrapper holding an empty string.
                _rdbgDeafblindnessField.HelpText = helpValue;
                _rdbgDeafblindnessField.Title = helpValue;
                // The item creator gets the node itself, read now, along with "Yes" and "No"
                // display wrappers and the resource keys for the true and false items.
                _rdbgDeafblindnessField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgDeafblindnessField, Model.CurrentUser.Value.Disabilities.Value.Deafblindness, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Users.UserEdit.rdbgDeafblindnessFieldTrueText", "Community.Users.UserEdit.rdbgDeafblindnessFieldFalseText");
                // Each link of the chain is checked in order (user present, disabilities present,
                // node not null, node enabled), so a missing or disabled node gets no identifier.
                if ((Model.CurrentUser.HasValue && (Model.CurrentUser.Value.Disabilities.HasValue && (!object.ReferenceEquals(Model.CurrentUser.Value.Disabilities.Value.Deafblindness, null) && Model.CurrentUser.Value.Disabilities.Value.Deafblindness.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier identifier;
                    identifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Disabilities.Value.Deafblindness);
                    identifier.Name = "rdbgDeafblindnessField";
                    // The identifier's name matches the group's Id and Name, which ties the model
                    // node to this element.
                    Model.CurrentUser.Value.Disabilities.Value.Deafblindness.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// The row-6 "Validation" cell gets no child collection here, only its CSS class and
        /// parent.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow6Cell3Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3.Id = "divDisabilities_tblTableDisabilities_trRow6_tdCell3";
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3.CssClass = "Validation";
                _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow6;
            }
        }
        
        /// <summary>
        /// Builds the seventh row and its three cells, adding them to Cells in order: label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow7 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _divDisabilitiesTblTableDisabilitiesTrRow7.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow7.Id = "divDisabilities_tblTableDisabilities_trRow7";
                _divDisabilitiesTblTableDisabilitiesTrRow7.ParentElement = _divDisabilitiesTblTableDisabilities;
                // A fresh collection is made only on first creation, so later calls cannot add the
                // cells twice.
                _divDisabilitiesTblTableDisabilitiesTrRow7.Cells = new MVCViewTableCellCollection();
                // Each cell is created before being added, and the row field is already set, so
                // every cell receives this row as its parent.
                InitializeDisabilitiesTableDisabilitiesRow7Cell1Element();
                _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1);
                InitializeDisabilitiesTableDisabilitiesRow7Cell2Element();
                _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2);
                InitializeDisabilitiesTableDisabilitiesRow7Cell3Element();
                _divDisabilitiesTblTableDisabilitiesTrRow7.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow7TdCell3);
            }
        }
        
        /// <summary>
        /// Row-7 "Label" cell; it follows the same pattern as the row-6 label cell, with the Visual
        /// label as its only child.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell1Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell1";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.CssClass = "Label";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7;
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is set, so the label's ParentElement is this cell.
                InitializeVisualElement();
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1.ChildElements.Add(_lblVisual);
            }
        }
        
        /// <summary>
        /// Creates the "Visual" label once, with the same shared-wrapper setup as the deafblindness
        /// label.
        /// </summary>
        public virtual void InitializeVisualElement()
        {
            if ((_lblVisual == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Visual");
                _lblVisual = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.lblVisual");
                _lblVisual.Controller = this;
                _lblVisual.Id = "lblVisual";
                _lblVisual.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1;
                _lblVisual.HelpText = labelValue;
                _lblVisual.Title = labelValue;
                // One wrapper backs help text, title and text, so replacing one of them later does
                // not change the other two.
                _lblVisual.Text = labelValue;
                // setup for rich text
                if ((_lblVisual.Text is StringFormatValueWrapper))
                {
                    // Collects the format values for the data-sentencevalues attribute, mapping a
                    // value without content to an empty string.
                    List<object> richValues = new List<object>();
                    StringFormatValueWrapper strFwrapper = ((StringFormatValueWrapper)(_lblVisual.Text));
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in strFwrapper.Values)
                    {
                        richValues.Add(new KeyValuePair<string, string>(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _lblVisual.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(richValues);
                }
                // end setup
            }
        }
        
        /// <summary>
        /// Row-7 "Field" cell, holding only the visual radio group.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell2Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell2";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.CssClass = "Field";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7;
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell exists before the group is built, so the group's parent reference is
                // not null.
                InitializeVisualFieldElement();
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2.ChildElements.Add(_rdbgVisualField);
            }
        }
        
        /// <summary>
        /// Same binding pattern as the deafblindness group, pointed at the Visual node of the
        /// user's disabilities.
        /// </summary>
        public virtual void InitializeVisualFieldElement()
        {
            if ((_rdbgVisualField == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _rdbgVisualField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgVisualFieldFalseText");
                _rdbgVisualField.Controller = this;
                _rdbgVisualField.Id = "rdbgVisualField";
                _rdbgVisualField.Name = "rdbgVisualField";
                // The lambda reads the node again on every evaluation, so replacing the Visual
                // node on the model is picked up here.
                _rdbgVisualField.ValueNode = () => Model.CurrentUser.Value.Disabilities.Value.Visual;
                _rdbgVisualField.CssClass = "Width50";
                _rdbgVisualField.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2;
                _rdbgVisualField.HelpText = helpValue;
                _rdbgVisualField.Title = helpValue;
                // This argument reads the node now, and unlike the check below it does not test
                // CurrentUser or Disabilities for a value first.
                _rdbgVisualField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgVisualField, Model.CurrentUser.Value.Disabilities.Value.Visual, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Users.UserEdit.rdbgVisualFieldTrueText", "Community.Users.UserEdit.rdbgVisualFieldFalseText");
                // The identifier is set only when the user and disabilities are present and the
                // Visual node exists and is enabled; otherwise NodeId is left unchanged.
                if ((Model.CurrentUser.HasValue && (Model.CurrentUser.Value.Disabilities.HasValue && (!object.ReferenceEquals(Model.CurrentUser.Value.Disabilities.Value.Visual, null) && Model.CurrentUser.Value.Disabilities.Value.Visual.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier identifier;
                    identifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.Disabilities.Value.Visual);
                    identifier.Name = "rdbgVisualField";
                    Model.CurrentUser.Value.Disabilities.Value.Visual.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// Row-7 "Validation" cell: CSS class and parent only, with no child collection created.
        /// </summary>
        public virtual void InitializeDisabilitiesTableDisabilitiesRow7Cell3Element()
        {
            if ((_divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 == null))
            {
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3.Controller = this;
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3.Id = "divDisabilities_tblTableDisabilities_trRow7_tdCell3";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3.CssClass = "Validation";
                _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3.ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow7;
            }
        }
    }
}
