/*
 * Builds part of a user-edit form as a tree of view elements: rows 8 and 9 of a user information
 * table, with label, field and validation cells, an educational level drop-down and a gender
 * drop-down. Each Initialize method creates its element only while the backing field is still null
 * and then fills in its children, so repeated calls return early. A row method calls the cell
 * methods in order, and a cell method calls the method for its child. Each child reads its
 * parent's field as its ParentElement, so the parent must be assigned first. Each drop-down binds
 * to the model's current user and can attach a node identifier to that user's model node.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Users;
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.MvcBase;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Builds the field cell of row 8 and places the educational level drop-down in it. Its
        /// ParentElement reads the row 8 field, which must already be set for the link to hold.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell2Element()
        {
            // The null check makes this method idempotent: once the cell exists, later calls
            // neither rebuild it nor add the drop-down to it a second time.
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2 == null)
            {
                // The id joins the fieldset, table, row and cell parts, and the "Field" CSS class
                // marks this as the input column, between the "Label" and "Validation" cells.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2 = new MVCViewTableCell()
                                                                                                     {
                                                                                                             Controller = this,
                                                                                                             Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow8_tdCell2",
                                                                                                             CssClass = "Field",
                                                                                                             ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8
                                                                                                     };
                // The child collection has to exist before the Add call below, which appends to
                // it.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The drop-down is built before it is added, and its ParentElement reads this
                // cell's field, which was assigned just above.
                this.InitializeEducationalLevelCodeElement();
                // If the drop-down already existed from an earlier direct call, the same instance
                // is added here, because its initializer returns early.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2.ChildElements.Add(
                    this._selEducationalLevelCode);
            }
        }

        /// <summary>
        /// Creates the educational level drop-down, binds it to the current user's EducationalLevel
        /// node, builds one option per entry of the model's EducationalLevelList, links it to its
        /// label, and gives the model node an identifier when that node is present and enabled.
        /// </summary>
        public virtual void InitializeEducationalLevelCodeElement()
        {
            // Returns without doing anything when the drop-down already exists, so a second call
            // keeps both the options and the node identifier from the first.
            if (this._selEducationalLevelCode == null)
            {
                // One empty-text wrapper object is used for both HelpText and Title below.
                var _selEducationalLevelCodeHelpText = new StringValueWrapper("");
                var controller = this;
                // ValueNode is a lambda, so the current user is read each time it is called, not
                // here. EducationalLevelList, by contrast, is passed to the item creator now. Each
                // option gets an id of "Community.Users.EducationalLevelType." plus the member
                // name, display text equal to the member name, and a value from ToString("D"),
                // which is the enum's underlying number. For example, a member numbered 3 gives
                // value "3". An option is selected only when the user's level has a value equal to
                // that item. With no level set, no option is selected.
                var educationalLevelSelect = new MVCViewSelect("Community.Users.UserEdit.selEducationalLevelCode")
                                 {
                                         Controller = this,
                                         Id = "selEducationalLevelCode",
                                         Name = "selEducationalLevelCode",
                                         ValueNode = () => this.Model.CurrentUser.Value.EducationalLevel,
                                         ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2,
                                         HelpText = _selEducationalLevelCodeHelpText,
                                         Title = _selEducationalLevelCodeHelpText,
                                         LoadMSDropdownScript = false,
                                         DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                                         ItemCreator =
                                                 new
                                                 MVCViewOptionPrimitiveValueNodeCollectionCreator
                                                 <EducationalLevelTypeValueNode, EducationalLevelTypeDataContract?>(
                                                 this.Model.EducationalLevelList,
                                                 itemEducationalLevelCode => new MVCViewOption(
                                                                                     "Community.Users.EducationalLevelType."
                                                                                     + itemEducationalLevelCode
                                                                                     .Value.ToString())
                                                                             {
                                                                                 Text =
                                                                                         new
                                                                                         StringValueWrapper(
                                                                                         itemEducationalLevelCode
                                                                                         .Value.ToString()),
                                                                                 Value =
                                                                                         new
                                                                                         StringValueWrapper(
                                                                                         ((EducationalLevelTypeDataContract
                                                                                           )itemEducationalLevelCode
                                                                                               .Value).ToString("D")),
                                                                                 Selected =
                                                                                         this.Model.CurrentUser.Value
                                                                                         .EducationalLevel
                                                                                         .HasValue
                                                                                         && this.Model.CurrentUser
                                                                                                 .Value
                                                                                                 .EducationalLevel
                                                                                                 .Value
                                                                                                 .Equals(
                                                                                                 itemEducationalLevelCode
                                                                                                 .Value)
                                                                             })
                                 };
                // The field is assigned only after the whole initializer has run, so the null
                // guard above stays true until the element is complete. The local named controller
                // is this same instance.
                controller._selEducationalLevelCode = educationalLevelSelect;
                // The code added here matches the prefix of every option id built above.
                this.IncludedScreenCodes.AddIfNew("Community.Users.EducationalLevelType");
                // This reads the label field as it stands at this moment. The label has to be
                // built before this point, or AssociatedLabel is set to null and stays that way.
                this._selEducationalLevelCode.AssociatedLabel = this._lblEducationalLevelCodeLabel;
                // All three conditions must hold before a node identifier is attached: the user is
                // present, the EducationalLevel node is not null, and the node is enabled.
                // object.ReferenceEquals is used for the null check because it ignores any
                // overloaded == operator.
                if (this.Model.CurrentUser.HasValue
                    && !object.ReferenceEquals(
                            this.Model.CurrentUser.Value.EducationalLevel,
                            null)
                    && this.Model.CurrentUser.Value.EducationalLevel.IsEnabled)
                {
                    // The node is cast to INode to build an identifier that ties the model node
                    // back to this drop-down.
                    var nodeIdForselEducationalLevelCode =
                            new MVCViewElementNodeIdentifier(
                            (INode)this.Model.CurrentUser.Value.EducationalLevel);
                    // The Name and sentence code repeat the drop-down's Name and the sentence code
                    // passed to its constructor, so the identifier points at the same element. The
                    // label text is fixed English.
                    nodeIdForselEducationalLevelCode.Name = "selEducationalLevelCode";
                    nodeIdForselEducationalLevelCode.Label = new StringValueWrapper("Educational Level");
                    nodeIdForselEducationalLevelCode.SentenceCode =
                            new StringValueWrapper("Community.Users.UserEdit.selEducationalLevelCode");
                    // The identifier is written onto the model node itself, so code that later
                    // reads the node can find the matching view element.
                    this.Model.CurrentUser.Value.EducationalLevel.NodeId =
                            nodeIdForselEducationalLevelCode;
                }
            }
        }

        /// <summary>
        /// Builds the third cell of row 8 with the "Validation" class. It gets no children here.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow8Cell3Element()
        {
            // As with the other cells, the cell is created only once, and its ParentElement reads
            // the row 8 field at that time.
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell3 == null)
            {
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell3 = new MVCViewTableCell()
                                                                                                     {
                                                                                                             Controller = this,
                                                                                                             Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow8_tdCell3",
                                                                                                             CssClass = "Validation",
                                                                                                             ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8
                                                                                                     };
            }
        }

        /// <summary>
        /// Builds row 9 of the user information table and its three cells, in the order label,
        /// field, validation.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow9Element()
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9 == null)
            {
                // The row's ParentElement reads the table field, so the table has to exist first
                // for this link to be non-null.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9 = new MVCViewTableRow()
                                                                                             {
                                                                                                     Controller=this,
                                                                                                     Id ="tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow9",
                                                                                                     ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTable
                                                                                             };
                // The Cells collection is created before any Add, and the row field is already
                // assigned, so each cell method below finds its parent.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9.Cells = new MVCViewTableCellCollection();
                // The label cell comes first. This matters beyond display order, because it builds
                // the gender label that the drop-down in cell 2 reads as its AssociatedLabel.
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell1Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9.Cells.Add(
                    this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1);
                // The field cell builds the gender drop-down. By this point the gender label
                // already exists.
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell2Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9.Cells.Add(
                    this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2);
                // The validation cell is added last, which makes it the third column.
                this.Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell3Element();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9.Cells.Add(
                    this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 9 and puts the gender label in it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell1Element()
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1 == null)
            {
                // The "Label" CSS class marks the first column. ParentElement reads the row 9
                // field, which the row method assigns before calling here.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1 = new MVCViewTableCell()
                                                                                                     {
                                                                                                             Controller = this,
                                                                                                             Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow9_tdCell1",
                                                                                                             CssClass = "Label",
                                                                                                             ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9
                                                                                                     };
                // The collection must exist before the label is added to it.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label's ParentElement reads this cell's field, which was just assigned.
                this.InitializeUserGenderListLabelElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1.ChildElements.Add(
                    this._lblUserGenderListLabel);
            }
        }

        /// <summary>
        /// Creates the gender label once, with text "Gender" and AssociatedElementId
        /// "selUserGenderList", which matches the drop-down's Id. When the text is a format
        /// wrapper, its parameters are also written out as an HTML data attribute.
        /// </summary>
        public virtual void InitializeUserGenderListLabelElement()
        {
            if (this._lblUserGenderListLabel == null)
            {
                // Registers the screen code whose prefix matches the sentence code passed to the
                // label constructor.
                this.IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId links the label to the drop-down by id string, so renaming
                // the drop-down's Id means changing this value too.
                this._lblUserGenderListLabel = new MVCViewLabel(
                        "Community.Users.UserEdit.selUserGenderList")
                                                   {
                                                           Controller = this,
                                                           Id = "lblUserGenderListLabel",
                                                           ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1,
                                                           AssociatedElementId = "selUserGenderList"
                                                   };
                // The text is assigned after construction, so the type check below tests this
                // assigned wrapper.
                this._lblUserGenderListLabel.Text = new StringValueWrapper("Gender");
                // The parameter serialization runs only when the text is a
                // StringFormatValueWrapper. Otherwise the label gets no data-sentencevalues
                // attribute.
                if (this._lblUserGenderListLabel.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty Id and a text, in the same
                    // order as the format values.
                    var helpListAttribute = new List<object>();
                    var helpString = this._lblUserGenderListLabel.Text as StringFormatValueWrapper;
                    // A missing parameter becomes an empty string, so the number of entries always
                    // equals the number of values. For example, the values "a" and one with no
                    // value give two entries, with text "a" and "".
                    foreach (var currentParam in helpString.Values)
                    {
                        helpListAttribute.Add(
                                new
                                {
                                        Id = string.Empty,
                                        text = currentParam.HasValue
                                                       ? currentParam.Value
                                                       : string.Empty
                                });
                    }
                    // The list is serialized with a helper meant for HTML attribute values, then
                    // stored under the data-sentencevalues key.
                    this._lblUserGenderListLabel.Attributes["data-sentencevalues"] =
                            JsonHelper.SerializeToHtmlAttribute(helpListAttribute);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of row 9 and places the gender drop-down in it.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell2Element()
        {
            if (this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2 == null)
            {
                // ParentElement reads the row 9 field, which the row method has already set.
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2 = new MVCViewTableCell()
                                                                                                     {
                                                                                                             Controller = this,
                                                                                                             Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow9_tdCell2",
                                                                                                             CssClass = "Field",
                                                                                                             ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9
                                                                                                     };
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The drop-down is built here, after cell 1 has built the label, so its
                // AssociatedLabel link gets a non-null label when called through the row method.
                this.InitializeUserGenderListElement();
                this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2.ChildElements.Add(
                    this._selUserGenderList);
            }
        }

        /// <summary>
        /// Creates the gender drop-down in the same way as the educational level one. It binds to
        /// the current user's Gender node, builds options from the model's UserGender list, links
        /// the label, and attaches a node identifier when the node is present and enabled.
        /// </summary>
        public virtual void InitializeUserGenderListElement()
        {
            if (this._selUserGenderList == null)
            {
                // One empty-text wrapper object serves as both HelpText and Title.
                var _selUserGenderListHelpText = new StringValueWrapper("");
                var controller = this;
                // Option ids take the form "Community.Users.Genders." plus the member name, and
                // option values are the enum's underlying number from ToString("D"). An option is
                // selected only when the user's gender has a value equal to that item, so a user
                // with no gender set shows no option selected. The UserGender list is passed now,
                // while ValueNode reads the user each time it is called.
                var userGenderSelect = new MVCViewSelect("Community.Users.UserEdit.selUserGenderList")
                                {
                                        Controller = this,
                                        Id = "selUserGenderList",
                                        Name = "selUserGenderList",
                                        ValueNode = () => this.Model.CurrentUser.Value.Gender,
                                        ParentElement = this._tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2,
                                        HelpText = _selUserGenderListHelpText,
                                        Title = _selUserGenderListHelpText,
                                        LoadMSDropdownScript = false,
                                        DropDownOrientation = MVCViewEnumDropDownOrientation.DropDown,
                                        ItemCreator =
                                                new
                                                MVCViewOptionPrimitiveValueNodeCollectionCreator
                                                <GendersValueNode, GendersDataContract?>(
                                                this.Model.UserGender,
                                                itemUserGenderList => new MVCViewOption(
                                                                              "Community.Users.Genders."
                                                                              + itemUserGenderList
                                                                              .Value.ToString())
                                                                          {
                                                                              Text =
                                                                                      new
                                                                                      StringValueWrapper(
                                                                                      itemUserGenderList
                                                                                      .Value.ToString()),
                                                                              Value =
                                                                                      new
                                                                                      StringValueWrapper(
                                                                                      ((GendersDataContract)
                                                                                       itemUserGenderList
                                                                                               .Value).ToString(
                                                                                               "D")),
                                                                              Selected =
                                                                                      this.Model.CurrentUser.Value
                                                                                      .Gender.HasValue
                                                                                      && this.Model.CurrentUser
                                                                                              .Value.Gender.Value
                                                                                              .Equals(
                                                                                              itemUserGenderList
                                                                                              .Value)
                                                                          })
                                };
                // The field is assigned after construction, so the null guard does not let a
                // half-built element through.
                controller._selUserGenderList = userGenderSelect;
                // The code added here is the prefix of every gender option id built above.
                this.IncludedScreenCodes.AddIfNew("Community.Users.Genders");
                // This reads the label field now. It is non-null only if
                // InitializeUserGenderListLabelElement has already run.
                this._selUserGenderList.AssociatedLabel = this._lblUserGenderListLabel;
                // The identifier is attached only when the user is present, the Gender node is not
                // null by reference, and the node is enabled. Otherwise the node keeps whatever
                // NodeId it had before.
                if (this.Model.CurrentUser.HasValue
                    && !object.ReferenceEquals(
                            this.Model.CurrentUser.Value.Gender,
                            null)
                    && this.Model.CurrentUser.Value.Gender.IsEnabled)
                {
                    // The identifier's Name and sentence code match the drop-down's Name and
                    // constructor code, and its label is the fixed text "Gender".
                    var nodeIdForselUserGenderList =
                            new MVCViewElementNodeIdentifier(
                            (INode)this.Model.CurrentUser.Value.Gender);
                    nodeIdForselUserGenderList.Name = "selUserGenderList";
                    nodeIdForselUserGenderList.Label = new StringValueWrapper("Gender");
                    nodeIdForselUserGenderList.SentenceCode =
                            new StringValueWrapper("Community.Users.UserEdit.selUserGenderList");
                    // Storing the identifier on the model's Gender node lets code working from
                    // that node find this drop-down by name.
                    this.Model.CurrentUser.Value.Gender.NodeId = nodeIdForselUserGenderList;
                }
            }
        }
    }
}
