/*
 * Lazily builds part of a user edit form's view tree: the last cell of table row 9, row 10 with a
 * disabilities question, and row 11 holding a container that shows only when that question is
 * answered yes. Each Initialize method returns at once if its backing field is already set;
 * otherwise it creates the element with this controller and its parent, then builds each child and
 * adds it in order. A parent is always assigned to its field before its children are built,
 * because each child copies the parent field into ParentElement when it is constructed. Clicking
 * the radio group sends an AJAX request back to the controller.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow9Cell3 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow9Cell3Element()
        {
            // The null check caches the cell, so repeated calls are no-ops. ParentElement copies
            // whatever the row 9 field holds right now, so calling this before that row exists
            // leaves the cell without a parent.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell3 == null)
            {
                // A Validation cell has no child elements and ends row 9.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow9_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9,
                };
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow10 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow10Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10 == null)
            {
                // The row is stored in its field before any cell is built, so each cell created
                // below can point its ParentElement at this row.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow10",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable,
                };
                // The cells are added in a fixed order: label, field, then validation. That order
                // sets their column positions in the row.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                {
                };
                // If a cell field was already set by an earlier call, its initializer skips
                // creation, and the existing cell is added here with the parent it was first
                // given.
                Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell1Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1);
                Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell2Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2);
                Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell3Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell3);
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow10_Cell1 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell1Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1 == null)
            {
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow10_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10,
                };
                // The child collection must exist before the Add call below.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                {
                };
                // The label is built first so that the radio group, built in the next cell, can
                // find it in _lblHasDisabilitiesLabel and link to it as its associated label.
                InitializeHasDisabilitiesLabelElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1.ChildElements.Add(_lblHasDisabilitiesLabel);
            }
        }
        /// <summary>
        /// Initialize HasDisabilitiesLabel instance
        /// </summary>
        public virtual void InitializeHasDisabilitiesLabelElement()
        {
            if (_lblHasDisabilitiesLabel == null)
            {
                // AddIfNew keeps the screen code from being listed twice when several elements on
                // the same screen register it.
                IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // The constructor argument is the label's sentence code, which starts with the
                // screen code registered above. AssociatedElementId matches the Id given to the
                // radio group, tying the label to that control.
                _lblHasDisabilitiesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Users.UserEdit.rdbgHasDisabilities")
                {
                    Controller = this,
                    Id = "lblHasDisabilitiesLabel",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1,
                    AssociatedElementId = "rdbgHasDisabilities",
                };
                // The empty verbatim strings on either side add nothing, so the text is just the
                // question itself.
                _lblHasDisabilitiesLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"" +
                        @"Do you have any incapacities?" +
                        @"");
                // Only a format wrapper gets the data-sentencevalues attribute. A plain text
                // wrapper leaves the attributes unchanged.
                if (_lblHasDisabilitiesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fmt = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_lblHasDisabilitiesLabel.Text;
                    // Each format value becomes one entry, in order. For example, values "A" and
                    // one with no value give [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> param in fmt.Values)
                    {
                        // An anonymous object is used so the JSON has exactly the property names
                        // Key and Value. The key is always empty here.
                        sentenceParams.Add(new
                        {
                            Key = string.Empty,
                            Value = param.HasValue ? param.Value : string.Empty
                        });
                    }
                    // The list is serialized by a helper meant for HTML attribute values and
                    // stored under the data- attribute for client-side use.
                    _lblHasDisabilitiesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceParams);
                }
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow10_Cell2 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell2Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2 == null)
            {
                // A Field cell holds the input control between the label and validation cells.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow10_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10,
                };
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                {
                };
                InitializeHasDisabilitiesElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2.ChildElements.Add(_rdbgHasDisabilities);
            }
        }
        /// <summary>
        /// Initialize HasDisabilities instance
        /// </summary>
        public virtual void InitializeHasDisabilitiesElement()
        {
            if (_rdbgHasDisabilities == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
                // ValueNode is a lambda, so the model is read each time the value is needed, not
                // at construction.
                _rdbgHasDisabilities = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Users.UserEdit.rdbgHasDisabilitiesFalseText")
                {
                    Controller = this,
                    Id = "rdbgHasDisabilities",
                    Name = "rdbgHasDisabilities",
                    ValueNode = () => Model.CurrentUser.Value.HasDisabilities,
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText
                };
                // This copies the label field as it stands now. It is set only if
                // InitializeHasDisabilitiesLabelElement ran first, as it does through the row 10
                // method.
                _rdbgHasDisabilities.AssociatedLabel = _lblHasDisabilitiesLabel;
                // On click, the form is blocked while a GET request goes over AJAX to the
                // HasDisabilitiesChanged action of the UserEdit controller in this controller's
                // area.
                _rdbgHasDisabilities.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserEdit",
                    ActionName = "HasDisabilitiesChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The one argument, named value, is taken from the radio group's
                            // current form value and URI-encoded. Element is a lambda, so the
                            // field is looked up when the trigger fires.
                            Name = "value",
                            Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                            {
                                Element = () => _rdbgHasDisabilities,
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                // Unlike ValueNode, this reads HasDisabilities once, now. It supplies the Yes and
                // No captions with their true and false sentence codes, in that order.
                _rdbgHasDisabilities.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgHasDisabilities, Model.CurrentUser.Value.HasDisabilities, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"No"), "Community.Users.UserEdit.rdbgHasDisabilitiesTrueText", "Community.Users.UserEdit.rdbgHasDisabilitiesFalseText");
                // The node identifier is attached only when there is a current user, the
                // HasDisabilities node is not null and that node is enabled. Otherwise the model
                // node keeps its existing NodeId.
                if ((Model.CurrentUser.HasValue) && (Model.CurrentUser.Value.HasDisabilities != null) && (Model.CurrentUser.Value.HasDisabilities.IsEnabled))
                {
                    // The identifier ties the model node back to this control by name, label text
                    // and sentence code. Its label repeats the label element's question and
                    // sentence code.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier rdbgHasDisabilitiesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentUser.Value.HasDisabilities);
                    rdbgHasDisabilitiesId.Name = "rdbgHasDisabilities";
                    rdbgHasDisabilitiesId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Do you have any incapacities?");
                    rdbgHasDisabilitiesId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Community.Users.UserEdit.rdbgHasDisabilities");
                    Model.CurrentUser.Value.HasDisabilities.NodeId = rdbgHasDisabilitiesId;
                }
                // The service action key and the radio group are passed to
                // GetServiceActionConfiguration once, when the element is first created.
                GetServiceActionConfiguration(new[]
                {
                    "UserEdit.HasDisabilitiesChanged"
                }, _rdbgHasDisabilities);
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow10_Cell3 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow10Cell3Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell3 == null)
            {
                // This Validation cell gets no children here, unlike the label and field cells of
                // this row.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow10_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10,
                };
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow11 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow11Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11 == null)
            {
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow11",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable,
                };
                // Row 11 holds a single cell, so only one initializer is called.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                {
                };
                Initializecell1234UserInformationFieldSetUserInformationTableRow11Cell1Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1);
            }
        }
        /// <summary>
        /// Initialize cell1234_UserInformationFieldSet_UserInformationTableRow11_Cell1 instance
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow11Cell1Element()
        {
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1 == null)
            {
                // A span of 3 lets this one cell cover the label, field and validation columns
                // used by the rows above.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow11_tdCell1",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                };
                // The collection is created before the div is added to it.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                {
                };
                InitializeDisabilitiesElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1.ChildElements.Add(_divDisabilities);
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Initialize Disabilities instance
        /// </summary>
        public virtual void InitializeDisabilitiesElement()
        {
            if (_divDisabilities == null)
            {
                // IsVisible wraps a delegate, so visibility is worked out again each time it is
                // read. HasDisabilities true shows the div, while false or no value hides it.
                // Because the row 10 click posts to the server, the result can change after the
                // user answers.
                _divDisabilities = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDisabilities",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentUser.Value.HasDisabilities.HasValue && Model.CurrentUser.Value.HasDisabilities.Value == true),
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1,
                };
                // The div's only child is the nested disabilities table added below.
                _divDisabilities.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                {
                };
                // The table's initializer runs after _divDisabilities is assigned, so if it uses
                // the div field as the parent, that field is already set.
                InitializeDisabilitiesTableDisabilitiesElement();
                _divDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilities);
            }
        }
    }
}
