/*
 * Lazily builds the view-element tree for a disabilities table on a user display page: a table
 * element, its rows, each row's label, field and validation cells, and the label and radio-group
 * controls inside them. Each Initialize method creates its element only while its backing field is
 * null. It then calls the initializers of its children and adds the resulting fields to its own
 * collection, so one call on the table method builds the whole subtree. A parent field is always
 * assigned before its children are initialized, because each child reads that field for its
 * ParentElement. Labels carry fixed text, while the radio groups read a boolean-like node of the
 * controller's Model and tag that node with an identifier.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<Models.UserDisplayModel> {
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesElement
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesElement() {
            // The null guard makes repeated calls do nothing, so the table is never rebuilt and
            // rows are never added to its ChildElements twice.
            if (_divDisabilitiesTblTableDisabilities == null)
            {
                // The table is stored in its field before any row initializer runs, since every
                // row takes _divDisabilitiesTblTableDisabilities as its ParentElement; building
                // the rows first would leave their parent null. ParentElement takes whatever
                // _divDisabilities holds at this moment.
                _divDisabilitiesTblTableDisabilities = new MVCViewTable(null) {
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities",
                    CssClass = "Form",
                    ParentElement = _divDisabilities};
                // A new collection is created and then filled in row order 1 to 7, so the order of
                // these calls is the order of the rows in ChildElements.
                _divDisabilitiesTblTableDisabilities.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer writes the row field that the following Add reads; if that row
                // was already built by an earlier direct call, the initializer skips it and the
                // existing instance is still added here.
                InitializeDisabilitiesTableDisabilitiesRow1Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow1);
                InitializeDisabilitiesTableDisabilitiesRow2Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow2);
                InitializeDisabilitiesTableDisabilitiesRow3Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow3);
                InitializeDisabilitiesTableDisabilitiesRow4Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow4);
                InitializeDisabilitiesTableDisabilitiesRow5Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow5);
                InitializeDisabilitiesTableDisabilitiesRow6Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow6);
                InitializeDisabilitiesTableDisabilitiesRow7Element();
                _divDisabilitiesTblTableDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilitiesTrRow7);
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow1  
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Element() {
            // Same lazy pattern as the table: a row already built is left as it is, together with
            // its cells.
            if (_divDisabilitiesTblTableDisabilitiesTrRow1 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow1 = new MVCViewTableRow(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow1",
                    ParentElement = _divDisabilitiesTblTableDisabilities};
                // Rows keep their cells in a dedicated Cells collection rather than in
                // ChildElements, in the order label, field, validation.
                _divDisabilitiesTblTableDisabilitiesTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeDisabilitiesTableDisabilitiesRow1Cell1Element();
                _divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1);
                InitializeDisabilitiesTableDisabilitiesRow1Cell2Element();
                _divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2);
                InitializeDisabilitiesTableDisabilitiesRow1Cell3Element();
                _divDisabilitiesTblTableDisabilitiesTrRow1.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell1Element() {
            // The label cell uses the Label CSS class and holds a single child, the caption label
            // for this row.
            if (_divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1};
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 as its parent,
                // so the cell must already be assigned when this runs, which the line above
                // guarantees.
                InitializeAuditoryGenElement();
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1.ChildElements.Add(_lblAuditoryGen);
            }
        }
        /// <summary>
        /// Initializes lblAuditory element
        /// </summary>    
        public virtual void InitializeAuditoryGenElement() {
            if (_lblAuditoryGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same string.
                StringValueWrapper strValueWrap6 = new StringValueWrapper(@"Auditory");
                
                // The string passed to the constructor follows the Community.Users.UserDisplay
                // prefix plus the element id, a pattern used by every label and radio group in
                // this class.
                MVCViewLabel widgetTemp4 = new MVCViewLabel(@"Community.Users.UserDisplay.lblAuditoryGen") {
                    Controller = this,
                    Id = "lblAuditoryGen",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1,
                    HelpText = strValueWrap6,
                    Title = strValueWrap6,
                    Text = strValueWrap6};
                _lblAuditoryGen = widgetTemp4;
                // For a format wrapper, each of its values becomes an object with an empty Name
                // and its Value, with a missing value written as an empty string. For example, the
                // values "3" and one without a value give
                // [{Name:"",Value:"3"},{Name:"",Value:""}]. The result is serialized into the
                // data-sentencevalues HTML attribute.
                if (_lblAuditoryGen.Text is StringFormatValueWrapper){
                    List<object> sValues = new List<object>();
                    StringFormatValueWrapper sValueFormat = (StringFormatValueWrapper) _lblAuditoryGen.Text;
                    foreach (IValueWrapper<string> val in sValueFormat.Values){
                        sValues.Add(new {
                            Name = "",
                            Value = val.HasValue ? val.Value : ""
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces the attribute text; the
                    // attribute is set only in this branch, so a plain text label gets no
                    // data-sentencevalues attribute.
                    _lblAuditoryGen.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sValues);
                }
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell2Element() {
            // The field cell uses the Field CSS class and holds the radio group bound to the
            // Auditory value.
            if (_divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1};
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAuditoryFieldElement();
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2.ChildElements.Add(_rdbgAuditoryField);
            }
        }
        /// <summary>
        /// Initializes rdbgAuditoryField element
        /// </summary>    
        public virtual void InitializeAuditoryFieldElement() {
            if (_rdbgAuditoryField == null)
            {
                // The radio group gets an empty help text and title, unlike the labels, which
                // repeat their caption.
                StringValueWrapper strValueWrap21 = new StringValueWrapper(@"");
                
                UserDisplayControllerGenerated parentObject = this;
                
                // The constructor receives the false-text key, while both the true-text and
                // false-text keys are passed to the item creator below.
                parentObject._rdbgAuditoryField = new MVCViewRadioButtonGroup(@"Community.Users.UserDisplay.rdbgAuditoryFieldFalseText") {
                    Controller = this,
                    Id = "rdbgAuditoryField",
                    Name = "rdbgAuditoryField",
                    ValueNode = () =>{
                        // The lambda runs each time ValueNode is invoked, so it reads the Model as
                        // it is then, not as it was when the group was built.
                        return base.Model.UserToDisplay.Value.Disabilities.Value.Auditory;
                    },
                    CssClass = "Width50",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2,
                    HelpText = strValueWrap21,
                    Title = strValueWrap21};
                // The boolean creator gets the group, the Auditory node as read now, the Yes and
                // No captions and the true and false keys. It is assigned after the group is
                // stored, because it takes _rdbgAuditoryField as its first argument.
                _rdbgAuditoryField.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgAuditoryField, base.Model.UserToDisplay.Value.Disabilities.Value.Auditory, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), @"Community.Users.UserDisplay.rdbgAuditoryFieldTrueText", @"Community.Users.UserDisplay.rdbgAuditoryFieldFalseText");
                // The node is tagged only when the user, the disabilities value and the Auditory
                // node are all present and the node is enabled; otherwise the node's NodeId is
                // left untouched.
                if (base.Model.UserToDisplay.HasValue && base.Model.UserToDisplay.Value.Disabilities.HasValue && base.Model.UserToDisplay.Value.Disabilities.Value.Auditory != null && base.Model.UserToDisplay.Value.Disabilities.Value.Auditory.IsEnabled){
                    // The identifier wraps the model node and is named like the radio group's
                    // Name, which links this model node to the rdbgAuditoryField control.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.UserToDisplay.Value.Disabilities.Value.Auditory);
                    nodeIdentifier.Name = "rdbgAuditoryField";
                    base.Model.UserToDisplay.Value.Disabilities.Value.Auditory.NodeId = nodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow1TdCell3
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow1Cell3Element() {
            // The validation cell uses the Validation CSS class and gets no child collection and
            // no children here.
            if (_divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow1};
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow2  
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Element() {
            // Row 2 repeats the row 1 layout, a label cell, a field cell and a validation cell,
            // for the Physical value.
            if (_divDisabilitiesTblTableDisabilitiesTrRow2 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow2 = new MVCViewTableRow(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow2",
                    ParentElement = _divDisabilitiesTblTableDisabilities};
                _divDisabilitiesTblTableDisabilitiesTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeDisabilitiesTableDisabilitiesRow2Cell1Element();
                _divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1);
                InitializeDisabilitiesTableDisabilitiesRow2Cell2Element();
                _divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2);
                InitializeDisabilitiesTableDisabilitiesRow2Cell3Element();
                _divDisabilitiesTblTableDisabilitiesTrRow2.Cells.Add(_divDisabilitiesTblTableDisabilitiesTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell1Element() {
            // Same label cell pattern as row 1, parented to row 2.
            if (_divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2};
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePhysicalGenElement();
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1.ChildElements.Add(_lblPhysicalGen);
            }
        }
        /// <summary>
        /// Initializes lblPhysical element
        /// </summary>    
        public virtual void InitializePhysicalGenElement() {
            if (_lblPhysicalGen == null)
            {
                // As with Auditory, one wrapper serves as text, title and help text.
                StringValueWrapper strValueWrap26 = new StringValueWrapper(@"Physical");
                
                MVCViewLabel widgetTemp11 = new MVCViewLabel(@"Community.Users.UserDisplay.lblPhysicalGen") {
                    Controller = this,
                    Id = "lblPhysicalGen",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1,
                    HelpText = strValueWrap26,
                    Title = strValueWrap26,
                    Text = strValueWrap26};
                _lblPhysicalGen = widgetTemp11;
                // Same sentence-values handling as the Auditory label: format values, with a
                // missing value written as "", are serialized into data-sentencevalues.
                if (_lblPhysicalGen.Text is StringFormatValueWrapper){
                    List<object> sValues = new List<object>();
                    StringFormatValueWrapper sValueFormat = (StringFormatValueWrapper) _lblPhysicalGen.Text;
                    foreach (IValueWrapper<string> val in sValueFormat.Values){
                        sValues.Add(new {
                            Name = "",
                            Value = val.HasValue ? val.Value : ""
                        });
                    }
                    _lblPhysicalGen.Attributes["data-sentencevalues"]= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sValues);
                }
            }
        }
        /// <summary>
        /// Initializes _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2
        /// </summary>    
        public virtual void InitializeDisabilitiesTableDisabilitiesRow2Cell2Element() {
            // Same field cell pattern as row 1, holding the Physical radio group.
            if (_divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 == null)
            {
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 = new MVCViewTableCell(null){
                    Controller = this,
                    Id = "divDisabilities_tblTableDisabilities_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _divDisabilitiesTblTableDisabilitiesTrRow2};
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Physical field initializer fills _rdbgPhysicalField, which the next line
                // adds to this cell, in the same way as the Auditory field in row 1.
                InitializePhysicalFieldElement();
                _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2.ChildElements.Add(_rdbgPhysicalField);
            }
        }
    }
}
