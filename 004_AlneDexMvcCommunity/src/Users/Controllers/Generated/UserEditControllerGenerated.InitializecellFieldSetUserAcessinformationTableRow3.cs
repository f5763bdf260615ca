/*
 * Builds, on demand, rows three and four of the user access information table on the user edit
 * screen, which hold the security question and the security answer. Each initializer creates its
 * view element only while the backing field is still null, ties it to this controller and to its
 * parent, then calls the initializers of its children and adds what they build. Work runs
 * top-down: a row builds itself, then each cell, and each cell builds its label or text box, so
 * every ParentElement read during construction already holds its parent. Both rows are shown only
 * while the model's current perspective is Update.
 */
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Users.Models;
    #pragma warning disable 1591
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Builds the security question row and its three cells (label, field, validation), in that
        /// order. A second call does nothing because the null check guards the whole body, so cells
        /// are never added twice.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Element()
        {
            // The row's ParentElement is copied from the table field at this moment, so the table
            // field must be set before this runs or the row gets a null parent.
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3 == null)
            {
                // IsVisible wraps a lambda, so the perspective check runs each time visibility is
                // read, not once here; the row is visible only while CurrentPerspective equals
                // Update.
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow3",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, global::AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update)),
                    ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is assigned before the cell initializers run, which lets each cell
                // take this row as its ParentElement.
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell1Element();
                // If the cell field was built earlier by another caller, its initializer returns
                // at once and the existing cell is added here.
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1);
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell2Element();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2);
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell3Element();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row three and places the security question label inside it.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell1Element()
        {
            // Calling this before the row initializer would leave the cell's ParentElement null,
            // since the row field is read when the cell is built.
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1 == null)
            {
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1 = new MVCViewTableCell()
                                                                                                        {
                                                                                                            Controller = this,
                                                                                                            Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow3_tdCell1",
                                                                                                            CssClass = "Label",
                                                                                                            ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3,
                                                                                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                                        };
                // The cell field is already assigned at this point, so the label built next picks
                // up this cell as its parent.
                InitializetxtSecurityQuestionLabelElement();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1.ChildElements.Add(_lbltxtSecurityQuestionLabel);
            }
        }

        /// <summary>
        /// Builds the caption for the security question box, keyed by the same sentence code the
        /// text box and its node identifier use, with default text "Security Question".
        /// </summary>
        public virtual void InitializetxtSecurityQuestionLabelElement()
        {
            if (_lbltxtSecurityQuestionLabel == null)
            {
                // Both labels in this file register the same screen code through AddIfNew.
                IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId names the text box built in cell two, linking the caption to
                // that input by id.
                _lbltxtSecurityQuestionLabel = new MVCViewLabel("Community.Users.UserEdit.txttxtSecurityQuestion")
                                              {
                                                  Controller = this,
                                                  Id = "lbltxtSecurityQuestionLabel",
                                                  ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1,
                                                  AssociatedElementId = "txttxtSecurityQuestion",
                                                  Text = new StringValueWrapper("Security Question")
                                              };
                
                // This block runs only when the label text is a format wrapper with placeholder
                // values; the default assigned above is a plain StringValueWrapper.
                if (_lbltxtSecurityQuestionLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceText = (_lbltxtSecurityQuestionLabel.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> value in sentenceText.Values)
                    {
                        // Each placeholder becomes an entry with an empty name, and a wrapper
                        // without a value yields an empty string; for two values, one holding
                        // "abc" and one empty, the list is
                        // [{name:"",value:"abc"},{name:"",value:""}].
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    // The list goes into the data-sentencevalues attribute in a form made for
                    // embedding in an HTML attribute.
                    _lbltxtSecurityQuestionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of row three and places the security question text box inside it.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell2Element()
        {
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2 == null)
            {
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2 = new MVCViewTableCell()
                                                                                                        {
                                                                                                            Controller = this,
                                                                                                            Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow3_tdCell2",
                                                                                                            CssClass = "Field",
                                                                                                            ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3,
                                                                                                            ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                                                                                        };
                // Row three builds cell one first, so by this call the label field is set and the
                // text box below can link to it.
                InitializetxtSecurityQuestionElement();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2.ChildElements.Add(_txttxtSecurityQuestion);
            }
        }

        /// <summary>
        /// Builds the security question text box, bound to the current user's SecurityQuestion
        /// node, and limits input to 200 characters.
        /// </summary>
        public virtual void InitializetxtSecurityQuestionElement()
        {
            if (_txttxtSecurityQuestion == null)
            {
                // One wrapper instance serves as both HelpText and Title, so the two always show
                // the same text.
                var helpValue = new StringValueWrapper("");
                // ValueNode is a lambda that fetches the node each time it is read, while Value
                // takes the node as it stands at this moment.
                _txttxtSecurityQuestion = new MVCViewTextBox("Community.Users.UserEdit.txttxtSecurityQuestion")
                               {
                                   Controller = this,
                                   Id = "txttxtSecurityQuestion",
                                   Name = "txttxtSecurityQuestion",
                                   ValueNode = () => Model.CurrentUser.Value.SecurityQuestion,
                                   ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2,
                                   HelpText = helpValue,
                                   Title = helpValue,
                                   Value = Model.CurrentUser.Value.SecurityQuestion,
                                   MaxLength = 200
                               };
                // Links the box to the label built in cell one; the result depends on that label
                // already existing, as the row's build order ensures.
                _txttxtSecurityQuestion.AssociatedLabel = _lbltxtSecurityQuestionLabel;
                // The node identifier is set only when a current user exists, its SecurityQuestion
                // node is not null and that node is enabled; otherwise NodeId is left as it was.
                if (Model.CurrentUser.HasValue && 
                    Model.CurrentUser.Value.SecurityQuestion != null && 
                    Model.CurrentUser.Value.SecurityQuestion.IsEnabled)
                {
                    // The identifier carries the same name, caption and sentence code as the text
                    // box and its label, tying the model node back to this field.
                    var id = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.SecurityQuestion);
                    id.Name = "txttxtSecurityQuestion";
                    id.Label = new StringValueWrapper("Security Question");
                    id.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.txttxtSecurityQuestion");
                    Model.CurrentUser.Value.SecurityQuestion.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Builds the validation cell of row three; no ChildElements collection is created and
        /// nothing is added to it.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow3Cell3Element()
        {
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell3 == null)
            {
                // ParentElement is taken from the row field as it is now, so this cell must be
                // built after its row.
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell3 = new MVCViewTableCell()
                                                                                                        {
                                                                                                            Controller = this,
                                                                                                            Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow3_tdCell3",
                                                                                                            CssClass = "Validation",
                                                                                                            ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3,
                                                                                                        };
            }
        }

        /// <summary>
        /// Builds the security answer row with label, field and validation cells, in that order,
        /// following the same once-only guard as row three.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Element()
        {
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4 == null)
            {
                // Visibility is the same lazily checked rule as row three: shown only while
                // CurrentPerspective equals Update.
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, global::AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum.Update)),
                    ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is assigned first so each cell initializer can read it as the
                // cell's parent.
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell1Element();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1);
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell2Element();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2);
                Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell3Element();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4.Cells.Add(_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row four and places the security answer label inside it.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell1Element()
        {
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1 == null)
            {
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is set before this call, so the answer label receives this cell
                // as its parent.
                InitializetxtSecurityAnswerLabelElement();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1.ChildElements.Add(_lbltxtSecurityAnswerLabel);
            }
        }

        /// <summary>
        /// Builds the caption for the security answer box with default text "Security Answer",
        /// linked by id to txttxtSecurityAnswer.
        /// </summary>
        public virtual void InitializetxtSecurityAnswerLabelElement()
        {
            if (_lbltxtSecurityAnswerLabel == null)
            {
                // Registers the same screen code as the question label; the order of the two calls
                // depends on which row is built first.
                IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                _lbltxtSecurityAnswerLabel = new MVCViewLabel("Community.Users.UserEdit.txttxtSecurityAnswer")
                                              {
                                                  Controller = this,
                                                  Id = "lbltxtSecurityAnswerLabel",
                                                  ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1,
                                                  AssociatedElementId = "txttxtSecurityAnswer",
                                                  Text = new StringValueWrapper("Security Answer")
                                              };
                
                // As with the question label, placeholder values are serialized only when the text
                // is a format wrapper.
                if (_lbltxtSecurityAnswerLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceText = (_lbltxtSecurityAnswerLabel.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> value in sentenceText.Values)
                    {
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    // Stores the placeholder list in data-sentencevalues for use on the page.
                    _lbltxtSecurityAnswerLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of row four and places the security answer text box inside it.
        /// </summary>
        public virtual void Initializecell1234UserAcess_informationFieldSetUserAcess_informationTableRow4Cell2Element()
        {
            if (_tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2 == null)
            {
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserAcess_informationFieldSet_tblUserAcess_informationTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The cell field is assigned before this call, so the text box built here can use
                // this cell as its parent; the box is then added as the cell's only child.
                InitializetxtSecurityAnswerElement();
                _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2.ChildElements.Add(_txttxtSecurityAnswer);
            }
        }
    }
    #pragma warning restore 1591
}
