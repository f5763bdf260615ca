/*
 * Builds part of the user display form as a tree of view elements: the ID card number text box,
 * the rest of table row 15, a row 16 holding the issue-date label and date box, and a row 17. Each
 * Initialize method creates its element only while its backing field is null, so repeated calls
 * reuse the existing instance. A row method stores its row in the field first, then calls each
 * cell method and adds the cell to the row. Cell methods build their label or input the same way,
 * because every child reads its parent's field as ParentElement at creation. Inputs read from
 * Model.UserToDisplay.Value.IDCard.Value and tag enabled model nodes with an identifier carrying
 * the field's name, label and sentence code.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        /// <summary>
        /// Creates the ID number text box, capped at 20 characters. ValueNode is a lambda evaluated
        /// whenever it is invoked, while Value reads Number once, here. ParentElement and
        /// AssociatedLabel copy the current values of the row 15 cell 2 field and the label field.
        /// If either has not been built yet, the box holds null for it.
        /// </summary>
        public virtual void InitializeIdentificationCardIdElement()
        {
            if (this._txtIdentificationCardId == null)
            {
                // A single wrapper around an empty string serves as both HelpText and Title, so
                // both properties refer to the same object.
                StringValueWrapper tooltip = new StringValueWrapper("");
                this._txtIdentificationCardId = new MVCViewTextBox("Community.Users.UserDisplay.txtIdentificationCardId")
                {
                    Controller = this,
                    Id = "txtIdentificationCardId",
                    Name = "txtIdentificationCardId",
                    ValueNode = () => Model.UserToDisplay.Value.IDCard.Value.Number,
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2,
                    HelpText = tooltip,
                    Title = tooltip,
                    Value = Model.UserToDisplay.Value.IDCard.Value.Number,
                    MaxLength = 20
                };

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase) this._txtIdentificationCardId).AssociatedLabel = this._lblIdentificationCardIdLabel;
                // The model node is tagged only when the user and the ID card both have values and
                // the Number node exists and is enabled. A missing or disabled node is left
                // without a NodeId.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.IDCard.HasValue && Model.UserToDisplay.Value.IDCard.Value.Number != null && (Model.UserToDisplay.Value.IDCard.Value.Number).IsEnabled)
                {
                    // The identifier's Name matches the text box Name, and its SentenceCode
                    // matches the code passed to the text box constructor, so all three strings
                    // must change together.
                    MVCViewElementNodeIdentifier fieldIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.IDCard.Value.Number);
                    fieldIdentifier.Name = "txtIdentificationCardId";
                    fieldIdentifier.Label = new StringValueWrapper("ID Number");
                    fieldIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtIdentificationCardId");
                    (Model.UserToDisplay.Value.IDCard.Value.Number).NodeId = fieldIdentifier;
                }

            }
        }

        /// <summary>
        /// Validation cell of row 15. It gets no child collection and no children here, only its
        /// CSS class and its parent row.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow15Cell3Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell3 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow15_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15
                }
                ;
            }
        }

        /// <summary>
        /// Row 16's IsVisible is a delegate that always yields false, yet the row and its cells are
        /// still created. The row is stored in its field before the cell methods run, because each
        /// cell copies this field as its ParentElement.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow16",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
                }
                ;
                // The Cells collection must exist before the Add calls below. The cells are added
                // in order: label cell, field cell, validation cell.
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16.Cells = new MVCViewTableCellCollection();

                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell3);
            }
        }

        /// <summary>
        /// Label cell of row 16. The child collection is created before the label method runs, so
        /// the Add that follows has a target.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell1Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow16_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16
                }
                ;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label was built earlier, this call leaves it unchanged, and the existing
                // instance is added here with whatever parent it already had.
                InitializeIssueDateLabelElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1.ChildElements.Add(_lblIssueDateLabel);
            }
        }

        public virtual void InitializeIssueDateLabelElement()
        {
            if (this._lblIssueDateLabel == null)
            {
                // Adds the screen's code to IncludedScreenCodes before the label is created,
                // through AddIfNew rather than a plain add.
                this.IncludedScreenCodes.AddIfNew(@"Community.Users.UserDisplay");
                // The label shares its sentence code with the date box. Its AssociatedElementId
                // names the date box's Id, which links the two elements by string.
                this._lblIssueDateLabel = new MVCViewLabel(@"Community.Users.UserDisplay.dtmbIssueDate")
                {
                    Controller = this,
                    Id = "lblIssueDateLabel",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1,
                    AssociatedElementId = "dtmbIssueDate",
                    Text = new StringValueWrapper("Issue Date")
                }
                ;
                // The block runs only when Text is a StringFormatValueWrapper. Each entry in
                // Values becomes an object with an empty SentenceCode and either the entry's value
                // or an empty string when it has none. For example, values "a" and an unset value
                // produce entries with Value "a" and Value "". The list is then serialized into
                // the data-sentencevalues attribute.
                if (this._lblIssueDateLabel.Text is StringFormatValueWrapper textAsExpr)
                {
                    List<object> tmpAttr = new List<object>();
                    foreach (IValueWrapper<string> tmpV in textAsExpr.Values)
                    {
                        tmpAttr.Add(new { SentenceCode = string.Empty, Value = tmpV.HasValue ? tmpV.Value : string.Empty });
                    }
                    this._lblIssueDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpAttr);
                }
            }
        }

        /// <summary>
        /// Field cell of row 16. Its child collection is prepared before the date box is built and
        /// added, in the same way as the label cell.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell2Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow16_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16
                }
                ;
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIssueDateElement();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2.ChildElements.Add(_dtmbIssueDate);
            }
        }

        /// <summary>
        /// Creates the issue-date box with IsEnabled set to false. Value reads IssueDate once,
        /// here, while ValueNode reads it again each time the lambda runs. AssociatedLabel copies
        /// the label field as it stands at this point.
        /// </summary>
        public virtual void InitializeIssueDateElement()
        {
            if (this._dtmbIssueDate == null)
            {
                StringValueWrapper tooltip = new StringValueWrapper("");
                this._dtmbIssueDate = new MVCViewDateTimeBox("Community.Users.UserDisplay.dtmbIssueDate")
                {
                    Controller = this,
                    Id = "dtmbIssueDate",
                    Name = "dtmbIssueDate",
                    ValueNode = () => Model.UserToDisplay.Value.IDCard.Value.IssueDate,
                    IsEnabled = false,
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2,
                    HelpText = tooltip,
                    Title = tooltip,
                    Value = Model.UserToDisplay.Value.IDCard.Value.IssueDate
                }
                ;

                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInputBase) this._dtmbIssueDate).AssociatedLabel = this._lblIssueDateLabel;
                // ValidateWorkingHours is evaluated once, here, with this box and the model path
                // key. Its boolean result is stored in a fixed wrapper, so later changes do not
                // update it.
                this._dtmbIssueDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbIssueDate, @"Model_UserToDisplay_IDCard_IssueDate"));
                // Uses the same guard as the ID number: the user, the card and an enabled
                // IssueDate node must all be present before the node gets an identifier.
                if (Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.IDCard.HasValue && Model.UserToDisplay.Value.IDCard.Value.IssueDate != null && (Model.UserToDisplay.Value.IDCard.Value.IssueDate).IsEnabled)
                {
                    MVCViewElementNodeIdentifier fieldIdentifier = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.IDCard.Value.IssueDate);
                    // The identifier's Name carries a "_txt" suffix, unlike the element's Name
                    // "dtmbIssueDate". The Label and SentenceCode repeat the values given to the
                    // label.
                    fieldIdentifier.Name = "dtmbIssueDate_txt";
                    fieldIdentifier.Label = new StringValueWrapper("Issue Date");
                    fieldIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.dtmbIssueDate");
                    (Model.UserToDisplay.Value.IDCard.Value.IssueDate).NodeId = fieldIdentifier;
                }

            }
        }

        /// <summary>
        /// Validation cell of row 16. It holds only its CSS class and its parent row, with no child
        /// elements.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow16Cell3Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell3 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow16_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16
                }
                ;
            }
        }

        /// <summary>
        /// Row 17 follows the row 16 pattern: IsVisible yields false, and the row field is assigned
        /// before its three cells are built and added in order.
        /// </summary>
        public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Element()
        {
            if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17 == null)
            {
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow17",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
                }
                ;
                // The collection is created before the three cell methods so each returned cell
                // can be appended in place.
                this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17.Cells = new MVCViewTableCellCollection();

                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell1Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell2Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2);
                InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow17Cell3Element();
                _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell3);
            }
        }
    }
}
