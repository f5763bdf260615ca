/*
 * Builds, on demand, the view element tree for a table of user details, in which the table holds
 * rows and each row holds label, field and validation cells. The first row carries a code label
 * and a text box bound to the displayed user's code. Each initializer fills its own field only
 * while that field is null, then calls its children's initializers and adds their now-filled
 * fields to its collection. Children take their ParentElement from the parent's field, so a parent
 * must be assigned before its children are built, and the label must exist before the text box
 * links to it.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Collections.Generic;
using System.Web.UI.WebControls.WebParts;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated base controller for view UserDisplay.
    /// </summary>
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        #region Initializers
    
        /// <summary>
        /// Creates a view element for UserInformationSectionTable with Id tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing table
            // and its rows untouched, so rows are not added twice through this method.
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable == null)
            {    
                // ParentElement is read from the fieldset field at this moment; if the fieldset
                // initializer has not run yet, the table gets a null parent and nothing here sets
                // it later.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable",
                    CssClass = "Form",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSet,
                };
                // The collection must exist before the Add calls below, and it is created only
                // inside the null check, so an already built table keeps its children.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // Each row initializer runs before its field is added, because the Add reads the
                // field and would otherwise add null. The table field is already assigned, so each
                // row picks it up as its parent. Rows are added in index order, 0 through 19,
                // which fixes their order in ChildElements.
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Element();
                // If a row field was filled by an earlier direct call, its initializer returns
                // without change and that existing row is added, keeping whatever parent it was
                // given at that time.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow6Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow11Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow14Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow18Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow19Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable.ChildElements.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19);
            }
        }
    
        /// <summary>
        /// Creates a row view element for UserInformationSectionTable with Id tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Element()
        {
            // Guarded like the table, so calling this row initializer alone or from the table
            // initializer yields one shared row instance.
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0 == null)
            {
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable,
                };
                // Rows hold their cells in Cells rather than ChildElements; the collection is
                // created before the three cell initializers so their fields can be appended.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Cells are appended in the order 1, 2, 3, whose CSS classes are Label, Field and
                // Validation. Cell 1 must be built before cell 2 so the code label exists when the
                // text box in cell 2 links to it.
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell3);
            }
        }
    
        /// <summary>
        /// Creates a cell view element for UserInformationSectionTable with Id tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell1.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell1Element()
        {
            // The row field must already be set, since it becomes this cell's ParentElement.
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1 == null)
            {    
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0,
                };
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after the cell field is assigned, because the label takes
                // this cell as its parent.
                InitializeCodeLabelElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1.ChildElements.Add(_lblCodeLabel);
            }
        }
        
        /// <summary>
        /// Initializes label element with Id lblCodeLabel
        /// </summary>
        public virtual void InitializeCodeLabelElement()
        {
            // Label setup, including the screen code registration below, runs only on the first
            // call for this controller instance.
            if (_lblCodeLabel == null)
            {
                // Registers the screen code that prefixes the label's sentence code on the
                // controller's IncludedScreenCodes collection.
                IncludedScreenCodes.AddIfNew<string>(
                        "Community.Users.UserDisplay"
                    );
                // The constructor argument is the sentence code, the same string given to the text
                // box and to its node identifier below; AssociatedElementId points at the text box
                // by its Id.
                _lblCodeLabel = new MVCViewLabel("Community.Users.UserDisplay.txtCode")
                {
                    Controller = this,
                    Id = "lblCodeLabel",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1,
                    AssociatedElementId = "txtCode",
                };
                // The fixed text "User Code" matches the Label placed on the node identifier in
                // InitializeCodeElement.
                _lblCodeLabel.Text = new StringValueWrapper("User Code");
                // The sentence values attribute is written only when Text is a format wrapper; for
                // any other wrapper type the label gets no data-sentencevalues attribute.
                if (_lblCodeLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatWrapper = _lblCodeLabel.Text as StringFormatValueWrapper;
                    // Values are copied in their stored order, one entry per inner wrapper.
                    foreach (var innerWrapper in stringFormatWrapper.Values)
                    {
                        // Every entry gets an empty Name, and a wrapper without a value
                        // contributes an empty string, so the list length equals the number of
                        // inner wrappers. For example, inner wrappers holding 5 and nothing give
                        // two entries whose Values are 5 and an empty string.
                        sentenceValues.Add(new { Name = string.Empty, Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty });
                    }
                    // The library helper serializes the anonymous-object list into a value
                    // suitable for an HTML attribute on the label element.
                    _lblCodeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates a cell view element for UserInformationSectionTable with Id tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell2.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell2Element()
        {
            // Follows the same pattern as cell 1; this cell's CssClass is Field, and it hosts the
            // code text box.
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2 == null)
            {    
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0,
                };
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeCodeElement reads _lblCodeLabel for AssociatedLabel, so it relies on
                // cell 1 having already built the label; called on its own first, it would link to
                // null.
                InitializeCodeElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2.ChildElements.Add(_txtCode);
            }
        }
        
        /// <summary>
        /// Initializes textbox element with Id txtCode
        /// </summary>
        public virtual void InitializeCodeElement()
        {
            // Runs once per controller instance, so the node identifier below is attached to the
            // model's Code node only on this first call.
            if (_txtCode == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both start from the
                // same empty string wrapper.
                var emptyStringValueWrapper = new StringValueWrapper("");
                // Value is read from the model once, here. ValueNode is a delegate that reads
                // Model.UserToDisplay.Value.Code again each time it is invoked, so the two can
                // differ if the model changes afterwards. MaxLength caps the input at 100.
                _txtCode = new MVCViewTextBox("Community.Users.UserDisplay.txtCode")
                {
                    Controller = this,
                    Id = "txtCode",
                    Name = "txtCode",
                    ValueNode = () => (( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code,
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2,
                    HelpText = emptyStringValueWrapper,
                    Title = emptyStringValueWrapper,
                    Value = (( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code,
                    MaxLength = 100,
                };
    
                // Links the text box back to the label, which already points at it through
                // AssociatedElementId, giving a two-way pairing.
                _txtCode.AssociatedLabel = _lblCodeLabel;
                // The three checks short-circuit in order. A user node without a value, a null
                // Code node or a disabled Code node each skip the identifier, and the null test
                // keeps the IsEnabled read from failing.
                if ((( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).HasValue && (( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code != null && (( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code.IsEnabled) 
                {
                    // The identifier wraps the Code node itself, cast to INode, and is then stored
                    // back on that same node through its NodeBase type.
                    var nodeId = new MVCViewElementNodeIdentifier((INode)(( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code);
                    // Name matches the text box's Name, and Label and SentenceCode repeat the
                    // label's text and sentence code, so the node carries the same identity as the
                    // rendered field.
                    nodeId.Name = "txtCode";
                    nodeId.Label = new StringValueWrapper(
                            "User Code"
                        );
                    // Both values are wrapped in StringValueWrapper, the same type the label uses
                    // for its own text.
                    nodeId.SentenceCode = new StringValueWrapper(
                            "Community.Users.UserDisplay.txtCode"
                        );
                    (( NodeBase<INode> )(( ValueNodeBase<AlneDex.Mvc.Community.Users.Models.UserModel, INode> )Model.UserToDisplay).Value.Code).NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates a cell view element for UserInformationSectionTable with Id tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell3.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow0Cell3Element()
        {
            // Uses the same guarded pattern as the other cells, keyed on the cell 3 field.
            if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell3 == null)
            {
                // Unlike cells 1 and 2, this Validation cell is given no ChildElements collection
                // and no children, so the collection stays as the constructor leaves it.
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0,
                };
            }
        }
        #endregion    
    }
}
